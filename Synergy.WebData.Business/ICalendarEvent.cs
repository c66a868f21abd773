/*
 * Holds one calendar appointment and renders it as an iCalendar VEVENT block through Output, which
 * ToString also returns. The constructor sets the text fields to empty strings, turns the alarm on
 * and uses normal priority, so a default instance renders without null text. Times are converted
 * to UTC before formatting, and lines end in a bare line feed.
 */
using System;
using System.Linq;
using System.Text;

namespace Synergy.WebData.Business
{
    public class ICalendarEvent
    {
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public string Location { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public bool UseAlarm { get; set; }
        public PriorityLevel Priority { get; set; }
        public string Category { get; set; }
        //see http://www.kanzaki.com/docs/ical/dtstart.html for format specifications

        public ICalendarEvent()
        {
            this.Location = string.Empty;
            this.Title = string.Empty;
            this.Description = string.Empty;
            this.UseAlarm = true;
            this.Priority = PriorityLevel.Normal;
            this.Category = string.Empty;
        }

        /// <summary>
        /// The pattern gives eight date digits, a literal T, six time digits and a literal Z. The Z
        /// is correct only because every value is converted with ToUniversalTime before formatting.
        /// </summary>
        const string _DATEFORMAT = @"yyyyMMdd\THHmmss\Z";

        public override string ToString()
        {
            return this.Output;
        }

        public string Output
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                //see http://tools.ietf.org/html/rfc5545 for specifications
                sb.Append("BEGIN:VEVENT\n\n");
                sb.Append("DTSTART:");
                // ToUniversalTime treats a DateTime of unspecified kind as local time, so a value
                // that is already shifted to UTC but not marked as UTC would be shifted twice.
                sb.Append(this.StartTime.ToUniversalTime().ToString(_DATEFORMAT));
                sb.Append("\nDTEND:");
                sb.Append(this.EndTime.ToUniversalTime().ToString(_DATEFORMAT));
                sb.Append("\nLOCATION:");
                sb.Append(this.Location);
                sb.Append("\nCATEGORIES:");
                sb.Append(this.Category);
                sb.Append("\nTRANSP:OPAQUE\n");
                sb.Append("SEQUENCE:0\n");
                // The UID comes from the tick count of Utility.Now, so it changes on every read of
                // Output.
                sb.AppendFormat("UID:RFCALITEM{0}\n", Utility.Now.Ticks.ToString());
                sb.Append("DTSTAMP:");
                sb.Append(this.StartTime.ToUniversalTime().ToString(_DATEFORMAT));
                sb.Append("\nDESCRIPTION:");
                sb.Append(this.Description);
                sb.Append("\nSUMMARY:");
                sb.Append(this.Title);
                sb.Append("\n\nPRIORITY:");
                // The enum is written as its numeric value.
                sb.Append((int)this.Priority);
                sb.Append("\nCLASS:PUBLIC\n");
                // When UseAlarm is false, the whole VALARM block is left out.
                if (this.UseAlarm)
                {
                    sb.Append("BEGIN:VALARM\n");
                    // The negative offset makes the reminder fire fifteen minutes before the start.
                    sb.Append("TRIGGER:-PT15M\n");
                    sb.Append("ACTION:DISPLAY\n");
                    sb.Append("DESCRIPTION:Reminder\n");
                    sb.Append("PRIORITY:5\n");
                    sb.Append("END:VALARM\n");
                }
                sb.Append("END:VEVENT\n");

                return sb.ToString();
            }
        }
    }
}
