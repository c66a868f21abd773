using System;
using System.Collections.Generic;
using System.Text;
using Newtonsoft.Json;

namespace iCalLibrary
{
	#region Alarm

	/// <summary>
	/// Renders one VALARM block. Trigger is the lead time before the event start.
	/// </summary>
	public class iAlarm
	{
		#region Properties

		public TimeSpan Trigger { get; set; }

		public string Description { get; set; }

		#endregion

		#region Private variables

		private readonly string Action = "DISPLAY";

		#endregion

		#region Public methods

		public iAlarm(string description = "Reminder")
		{
			// Default lead time is ten minutes.
			this.Trigger = new TimeSpan(0, 10, 0);
			this.Description = description;
		}

		public iAlarm(TimeSpan trigger, string description = "Reminder")
		{
			this.Trigger = trigger;
			this.Description = description;
		}

		public override string ToString()
		{
			var sb = new StringBuilder();
			sb.AppendFormat("BEGIN:VALARM{0}", Environment.NewLine);
			// Seconds are dropped. A trigger of 1 day 2 h 30 min 45 s renders as -P1DT2H30M, before the start.
			sb.AppendFormat("TRIGGER:-P{0}DT{1}H{2}M{3}", Trigger.Days, Trigger.Hours, Trigger.Minutes,
				Environment.NewLine);
			sb.AppendFormat("ACTION:{0}{1}", Action, Environment.NewLine);
			sb.AppendFormat("DESCRIPTION:{0}{1}", iCalendar.Format(Description), Environment.NewLine);
			sb.AppendFormat("END:VALARM{0}", Environment.NewLine);

			return sb.ToString();
		}

		#endregion
	}

	#endregion

	#region iCalendar

	/// <summary>
	/// Holds the events and renders them inside one VCALENDAR block, in the order they were added.
	/// </summary>
	public class iCalendar
	{
		#region Private variables

		private List<iEvent> _events;

		#endregion

		#region Public methods

		public iCalendar()
		{
			_events = new List<iEvent>();
		}

		public iCalendar(iEvent iEvent)
			: this()
		{
			_events.Add(iEvent);
		}

		public iCalendar(string summary, DateTime start, TimeSpan? duration, string description, string location = "", string url = "")
			: this()
		{
			// A null duration makes the event one hour long.
			var iEvent = new iEvent
			{
				Summary = summary,
				Description = description,
				DTStart = start,
				DTEnd = start.Add(duration ?? new TimeSpan(1, 0, 0)),
				Location = location,
				URL = url
			};

			// The reminder text is the summary, and it fires ten minutes before the start.
			iEvent.Add(new iAlarm(summary));

			_events.Add(iEvent);
		}

		public void Add(iEvent iEvent)
		{
			_events.Add(iEvent);
		}

		public void Remove(iEvent iEvent)
		{
			if (_events.Contains(iEvent))
			{
				_events.Remove(iEvent);
			}
		}

		public override string ToString()
		{
			var sb = new StringBuilder();
			sb.AppendFormat("BEGIN:VCALENDAR{0}", Environment.NewLine);
			sb.AppendFormat("VERSION:2.0{0}", Environment.NewLine);
			sb.AppendFormat("METHOD:PUBLISH{0}", Environment.NewLine);
			foreach (var ievent in _events)
			{
				sb.Append(ievent.ToString());
			}
			sb.AppendFormat("END:VCALENDAR{0}", Environment.NewLine);

			return sb.ToString();
		}

		public string WriteToFile(string path)
		{
			// A missing directory throws, while failures during writing return null instead.
			if (!System.IO.Directory.Exists(path))
				throw new ArgumentException("Invalid directory " + path);
			// The file name is always iCal.ics, so each call replaces the previous file in that
			// directory.
			var filename = System.IO.Path.Combine(path, "iCal.ics");
			try
			{
				System.IO.File.Delete(filename);
				using (var sw = new System.IO.StreamWriter(filename))
				{
					sw.WriteLine(this.ToString());
				}
				return filename;
			}
			catch
			{
				// Callers must check for null. Any I/O error is swallowed here.
				return null;
			}
		}

		#endregion

		#region Internal methods

		/// <summary>
		/// Escapes a text value and folds it into continuation lines that each start with a space.
		/// Null gives an empty string.
		/// </summary>
		internal static string Format(string s)
		{
			var lineFeed = Environment.NewLine + " ";
			var maxLineLength = 75;

			if (s == null)
			{
				return string.Empty;
			}

			// Newlines become a placeholder before backslashes are doubled. Otherwise the
			// backslash of a literal \n would be doubled too. The placeholder becomes \n before
			// folding, so a fold never splits it.
			s = s.Trim()
				.Replace(@"\n", ">|<")
				.Replace(@"\", @"\\")
				.Replace(Environment.NewLine, ">|<")
				.Replace(",", @"\,")
				.Replace(";", @"\;")
				.Replace(">|<", @"\n");

			var sb = new StringBuilder();
			// Folds after the last space at or before index 74, which ends the line, so unfolding
			// (the line break and one space go) keeps it. Example: a 100-character value with a
			// space at index 60 gives a 61-character line, then 39 characters.
			while (s.Length > maxLineLength)
			{
				var position = s.LastIndexOf(' ', maxLineLength - 1);
				if (position == -1)
				{
					// With no space in range, the value is cut at exactly 75 characters and
					// nothing is dropped.
					position = maxLineLength; // Simply split it
					sb.Append(s.Substring(0, position) + lineFeed);
					s = s.Substring(position); // Don't remove the first character
				}
				else
				{
					sb.Append(s.Substring(0, position + 1) + lineFeed);
					s = s.Substring(position + 1); // The space stays on the line before the fold
				}
			}
			sb.Append(s);

			return sb.ToString();
		}

		#endregion
	}

	#endregion

	#region iCalendarEvent

	/// <summary>
	/// Renders one VEVENT with its alarms. All dates are written in UTC.
	/// </summary>
	public class iEvent
	{
		#region Properties

		public DateTime DTStart { get; set; }
		public DateTime DTEnd { get; set; }
		public string Summary { get; set; }
		public string Organizer { get; set; }
		public string Location { get; set; }
		public string Description { get; set; }
		public string URL{get;set;}

		#endregion

		#region Private variables

		private List<iAlarm> _alarms;

		#endregion

		#region Public methods

		public iEvent()
		{
			_alarms = new List<iAlarm>();
		}

		public void Add(iAlarm iAlarm)
		{
			_alarms.Add(iAlarm);
		}

		public void Remove(iAlarm iAlarm)
		{
			if (_alarms.Contains(iAlarm))
			{
				_alarms.Remove(iAlarm);
			}
		}

		public override string ToString()
		{
			var sb = new StringBuilder();
			sb.AppendFormat("BEGIN:VEVENT{0}", Environment.NewLine);
			// A new UID is generated on every render, so rendering the same event twice gives two
			// different UIDs.
			sb.AppendFormat("UID:{0}{1}", System.Guid.NewGuid(), Environment.NewLine);
			sb.AppendFormat("SUMMARY:{0}{1}", iCalendar.Format(Summary), Environment.NewLine);
			sb.AppendFormat("ORGANIZER:{0}{1}", iCalendar.Format(Organizer), Environment.NewLine);
			sb.AppendFormat("LOCATION:{0}{1}", iCalendar.Format(Location), Environment.NewLine);
			// NB Calendars like Apple require dates to go in UTC and in the format "yyyyMMdd\THHmmss\Z".
			sb.AppendFormat("DTSTART:{0}{1}", DTStart.ToUniversalTime().ToString("yyyyMMdd\\THHmmss\\Z"), Environment.NewLine);
			// ToUniversalTime treats a DateTime of Unspecified kind as local time.
			sb.AppendFormat("DTEND:{0}{1}", DTEnd.ToUniversalTime().ToString("yyyyMMdd\\THHmmss\\Z"), Environment.NewLine);
			sb.AppendFormat("DTSTAMP:{0}{1}", DateTime.Now.ToUniversalTime().ToString("yyyyMMdd\\THHmmss\\Z"), Environment.NewLine);
			sb.AppendFormat("DESCRIPTION:{0}{1}", iCalendar.Format(Description), Environment.NewLine);
			// The URL line is left out when the URL is null or empty. Other text fields render
			// empty instead.
			if (!string.IsNullOrEmpty(URL))
			{
				sb.AppendFormat("URL:{0}{1}", iCalendar.Format(URL), Environment.NewLine);
			}

			foreach (var alarm in _alarms)
			{
				sb.Append(alarm.ToString());
			}

			sb.AppendFormat("END:VEVENT{0}", Environment.NewLine);

			return sb.ToString();
		}

		#endregion
	}
	#endregion

}
