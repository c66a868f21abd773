using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// View for TimeRecord data.
	/// </summary>
	public class TimeRecordView : SynergyViewBase
	{
		/// <summary>
		/// Implements the TimeRecordPk property.
		/// </summary>
		public int TimeRecordPk
		{
			get{return this._timeRecordPk;}
			set
			{
				// The event is raised only when the value really changes, so binding the same
				// value twice makes no noise.
				if (this._timeRecordPk != value)
				{
					this._timeRecordPk = value;
					OnPropertyChanged("TimeRecordPk");
				}
			}
		}
		
		/// <summary>
		/// Implements the StaffId property.
		/// </summary>
		public int StaffId
		{
			get{return this._staffId;}
			set
			{
				if (this._staffId != value)
				{
					this._staffId = value;
					OnPropertyChanged("StaffId");
				}
			}
		}

		/// <summary>
		/// Implements the Staff's Name field.
		/// </summary>
		public string StaffName
		{
			get{return this._staffName;}
			set
			{
				if (this._staffName != value)
				{
					this._staffName = value;
					OnPropertyChanged("StaffName");
				}
			}
		}

		/// <summary>
		/// Implements the EventId property.
		/// </summary>
		public int? EventId
		{
			get{return this._eventId;}
			set
			{
				// Comparing nullable ints treats null as a value, so changing between null and a
				// number raises the event.
				if (this._eventId != value)
				{
					this._eventId = value;
					OnPropertyChanged("EventId");
				}
			}
		}

		/// <summary>
		/// Implements the EventName field.
		/// </summary>
		public string EventName
		{
			get{return this._eventName;}
			set
			{
				if (this._eventName != value)
				{
					this._eventName = value;
					OnPropertyChanged("EventName");
				}
			}
		}

		/// <summary>
		/// Implements the Date property.
		/// </summary>
		public DateTime Date
		{
			get{return this._date;}
			set
			{
				if (this._date != value)
				{
					this._date = value;
					OnPropertyChanged("Date");
				}
			}
		}

		/// <summary>
		/// Implements the TimeStart property.
		/// </summary>
		public DateTime? TimeStart
		{
			get{return this._timeStart;}
			set
			{
				if (this._timeStart != value)
				{
					this._timeStart = value;
					OnPropertyChanged("TimeStart");
				}
			}
		}

		/// <summary>
		/// Implements the TimeEnd property.
		/// </summary>
		public DateTime? TimeEnd
		{
			// TimeEnd is stored in the _endTime field; the field name differs from the property
			// name.
			get{return this._endTime;}
			set
			{
				if (this._endTime != value)
				{
					this._endTime = value;
					OnPropertyChanged("TimeEnd");
				}
			}
		}

		/// <summary>
		/// Implements the Hours property.
		/// </summary>
		public decimal? Hours
		{
			get{return this._hours;}
			set
			{
				// Null and zero count as different values here, so switching between them raises
				// the event.
				if (this._hours != value)
				{
					this._hours = value;
					OnPropertyChanged("Hours");
				}
			}
		}

		/// <summary>
		/// Implements the Department field.
		/// </summary>
		public string Department
		{
			get{return this._department;}
			set
			{
				if (this._department != value)
				{
					this._department = value;
					OnPropertyChanged("Department");
				}
			}
		}

		/// <summary>
		/// Implements the Type field.
		/// </summary>
		public string Type
		{
			get{return this._type;}
			set
			{
				if (this._type != value)
				{
					this._type = value;
					OnPropertyChanged("Type");
				}
			}
		}

		/// <summary>
		/// Implements the Notes field.
		/// </summary>
		public string Notes
		{
			get{return this._notes;}
			set
			{
				if (this._notes != value)
				{
					this._notes = value;
					OnPropertyChanged("Notes");
				}
			}
		}

		/// <summary>
		/// Implements the Created field.
		/// </summary>
		public DateTime Created
		{
			get{return this._created;}
			set
			{
				if (this._created != value)
				{
					this._created = value;
					OnPropertyChanged("Created");
				}
			}
		}

		/// <summary>
		/// Implements the CreatedBy field.
		/// </summary>
		public string CreatedBy
		{
			get{return this._createdBy;}
			set
			{
				if (this._createdBy != value)
				{
					this._createdBy = value;
					OnPropertyChanged("CreatedBy");
				}
			}
		}

		/// <summary>
		/// Implements the Edited field.
		/// </summary>
		public DateTime? Edited
		{
			get{return this._edited;}
			set
			{
				if (this._edited != value)
				{
					this._edited = value;
					OnPropertyChanged("Edited");
				}
			}
		}

		/// <summary>
		/// Implements the EditedBy field.
		/// </summary>
		public string EditedBy
		{
			get{return this._editedBy;}
			set
			{
				if (this._editedBy != value)
				{
					this._editedBy = value;
					OnPropertyChanged("EditedBy");
				}
			}
		}

		#region "Attributes"
		private int _timeRecordPk;
		private int _staffId;
		private string _staffName;
		private int? _eventId;
		private string _eventName;
		private DateTime _date;
		private DateTime? _timeStart;
		/// <summary>
		/// This is the backing field for the TimeEnd property.
		/// </summary>
		private DateTime? _endTime;
		private decimal? _hours;
		private string _department;
		private string _type;
		private string _notes;
		private DateTime _created;
		private string _createdBy;
		private DateTime? _edited;
		private string _editedBy;
		#endregion
	}
}
