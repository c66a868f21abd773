/*
 * Holds one time record's values either in an attached data row or, when no row is attached, in
 * private fields. Every property getter checks Row first and falls back to its field only when Row
 * is null. Every setter writes the row when there is one, then always copies the value into the
 * field and raises PropertyChanged, so the field mirrors the last value set but not values loaded
 * into the row. Hours has no setter and no field. TimeRecordRules reads these properties to
 * require Created, CreatedBy, Date, DepartmentFk, StaffFk and TypeFk, and to check TimeEnd against
 * TimeStart.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Business entity/guts for the TimeRecord business object.
	/// </summary>
	public class TimeRecordEntity: ABusinessEntity
	{
		/// <summary>
		/// Implements the ClockInStoredFilesFk property.
		/// </summary>
		public int? ClockInStoredFilesFk
		{
			get
			{
				// Row decides the source. After setting ClockInStoredFilesFk to 5 while detached,
				// this returns 5; once a row is attached the field is ignored and the row column
				// is read instead.
				if (this.Row == null)
				{
					return this._clockInStoredFilesFk;
				}
				else
				{
					return (int?)mmType.GetNullableDbValue(this.Row["ClockInStoredFilesFk"]);
				}
			}
			set
			{
				if (this.Row != null)
				{
					// Nullable values go through SetNullableDbValue before reaching the column,
					// unlike the non-nullable properties such as Date and StaffFk, which assign
					// the value to the column directly.
					this.Row["ClockInStoredFilesFk"] = mmType.SetNullableDbValue(value);
				}
				// The field is updated even when a row is present, so if the row is later detached
				// the getter returns this last set value rather than anything the row held.
				this._clockInStoredFilesFk = (int?)value;
				// The event fires after both stores are written, so a handler that reads the
				// property back sees the new value; it fires on every set, with no check for an
				// unchanged value.
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ClockInStoredFilesFk"));
			}
		}

		/// <summary>
		/// Implements the ClockOutStoredFilesFk property.
		/// </summary>
		public int? ClockOutStoredFilesFk
		{
			get
			{
				if (this.Row == null)
				{
					return this._clockOutStoredFilesFk;
				}
				else
				{
					return (int?)mmType.GetNullableDbValue(this.Row["ClockOutStoredFilesFk"]);
				}
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["ClockOutStoredFilesFk"] = mmType.SetNullableDbValue(value);
				}
				this._clockOutStoredFilesFk = (int?)value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ClockOutStoredFilesFk"));
			}
		}

		/// <summary>
		/// Implements the Created property.
		/// </summary>
		public System.DateTime Created
		{
			get
			{
				if (this.Row == null)
				{
					return this._created;
				}
				else
				{
					// Non-nullable columns are read through GetNonNullableDbValue, which takes the
					// target type name as a string; that name has to stay in step with the cast in
					// front of the call.
					return (System.DateTime)mmType.GetNonNullableDbValue(this.Row["Created"]
																			, "System.DateTime");
				}
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["Created"] = value;
				}
				this._created = (System.DateTime)value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Created"));
			}
		}

		/// <summary>
		/// Implements the CreatedBy property.
		/// </summary>
		public string CreatedBy
		{
			get
			{
				if (this.Row == null)
				{
					return this._createdBy;
				}
				else
				{
					return (string)mmType.GetNullableDbValue(this.Row["CreatedBy"]);
				}
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["CreatedBy"] = mmType.SetNullableDbValue(value);
				}
				this._createdBy = (string)value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CreatedBy"));
			}
		}

		/// <summary>
		/// Implements the Date property.
		/// </summary>
		public System.DateTime Date
		{
			get
			{
				if (this.Row == null)
				{
					return this._date;
				}
				else
				{
					return (System.DateTime)mmType.GetNonNullableDbValue(this.Row["Date"]
																			, "System.DateTime");
				}
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["Date"] = value;
				}
				this._date = (System.DateTime)value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Date"));
			}
		}

		/// <summary>
		/// Implements the DepartmentFk property.
		/// </summary>
		public int DepartmentFk
		{
			get
			{
				if (this.Row == null)
				{
					return this._departmentFk;
				}
				else
				{
					// TimeRecordRules passes DepartmentFk, StaffFk and TypeFk to mmType.IsEmpty
					// and records a broken rule for each one it reports as empty.
					return (int)mmType.GetNonNullableDbValue(this.Row["DepartmentFk"]
																			, "System.Int32");
				}
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["DepartmentFk"] = value;
				}
				this._departmentFk = (int)value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("DepartmentFk"));
			}
		}

		/// <summary>
		/// Implements the Edited property.
		/// </summary>
		public System.DateTime? Edited
		{
			get
			{
				if (this.Row == null)
				{
					return this._edited;
				}
				else
				{
					return (System.DateTime?)mmType.GetNullableDbValue(this.Row["Edited"]);
				}
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["Edited"] = mmType.SetNullableDbValue(value);
				}
				this._edited = (System.DateTime?)value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Edited"));
			}
		}

		/// <summary>
		/// Implements the EditedBy property.
		/// </summary>
		public string EditedBy
		{
			get
			{
				if (this.Row == null)
				{
					return this._editedBy;
				}
				else
				{
					return (string)mmType.GetNullableDbValue(this.Row["EditedBy"]);
				}
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["EditedBy"] = mmType.SetNullableDbValue(value);
				}
				this._editedBy = (string)value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("EditedBy"));
			}
		}

		/// <summary>
		/// Implements the EventFk property.
		/// </summary>
		public int? EventFk
		{
			get
			{
				if (this.Row == null)
				{
					return this._eventFk;
				}
				else
				{
					return (int?)mmType.GetNullableDbValue(this.Row["EventFk"]);
				}
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["EventFk"] = mmType.SetNullableDbValue(value);
				}
				this._eventFk = (int?)value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("EventFk"));
			}
		}

		/// <summary>
		/// Implements the Hours property.
		/// </summary>
		public decimal? Hours
		{
			get
			{
				if (this.Row == null)
				{
					// Hours has no setter and no field, so a detached entity always reports null
					// here; a value appears only when the attached row's Hours column holds one.
					return null;
				}
				else
				{
					return (decimal?)mmType.GetNullableDbValue(this.Row["Hours"]);
				}
			}
		}

		/// <summary>
		/// Implements the Notes property.
		/// </summary>
		public string Notes
		{
			get
			{
				if (this.Row == null)
				{
					return this._notes;
				}
				else
				{
					return (string)mmType.GetNullableDbValue(this.Row["Notes"]);
				}
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["Notes"] = mmType.SetNullableDbValue(value);
				}
				this._notes = (string)value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Notes"));
			}
		}

		/// <summary>
		/// Implements the StaffFk property.
		/// </summary>
		public int StaffFk
		{
			get
			{
				if (this.Row == null)
				{
					return this._staffFk;
				}
				else
				{
					return (int)mmType.GetNonNullableDbValue(this.Row["StaffFk"]
																			, "System.Int32");
				}
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["StaffFk"] = value;
				}
				this._staffFk = (int)value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("StaffFk"));
			}
		}

		/// <summary>
		/// Implements the TimeEnd property.
		/// </summary>
		public System.DateTime? TimeEnd
		{
			get
			{
				if (this.Row == null)
				{
					return this._timeEnd;
				}
				else
				{
					// TimeRecordRules flags a TimeEnd that is set while TimeStart is null, or that
					// is not strictly later than TimeStart, so a start and end both at 09:00 is
					// rejected.
					return (System.DateTime?)mmType.GetNullableDbValue(this.Row["TimeEnd"]);
				}
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["TimeEnd"] = mmType.SetNullableDbValue(value);
				}
				this._timeEnd = (System.DateTime?)value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("TimeEnd"));
			}
		}

		/// <summary>
		/// Implements the TimeRecordPk property.
		/// </summary>
		public int TimeRecordPk
		{
			get
			{
				if (this.Row == null)
				{
					return this._timeRecordPk;
				}
				else
				{
					// The key is read like any other non-nullable int column; while detached it is
					// the field, which stays 0 until set.
					return (int)mmType.GetNonNullableDbValue(this.Row["TimeRecordPk"]
																			, "System.Int32");
				}
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["TimeRecordPk"] = value;
				}
				this._timeRecordPk = (int)value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("TimeRecordPk"));
			}
		}

		/// <summary>
		/// Implements the TimeStart property.
		/// </summary>
		public System.DateTime? TimeStart
		{
			get
			{
				if (this.Row == null)
				{
					return this._timeStart;
				}
				else
				{
					return (System.DateTime?)mmType.GetNullableDbValue(this.Row["TimeStart"]);
				}
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["TimeStart"] = mmType.SetNullableDbValue(value);
				}
				this._timeStart = (System.DateTime?)value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("TimeStart"));
			}
		}

		/// <summary>
		/// Implements the TypeFk property.
		/// </summary>
		public int TypeFk
		{
			get
			{
				if (this.Row == null)
				{
					return this._typeFk;
				}
				else
				{
					return (int)mmType.GetNonNullableDbValue(this.Row["TypeFk"]
																			, "System.Int32");
				}
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["TypeFk"] = value;
				}
				this._typeFk = (int)value;
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("TypeFk"));
			}
		}

		#region "Attributes"
		/// <summary>
		/// These fields back each settable property only while no row is attached; Hours has none.
		/// </summary>
		private int? _clockInStoredFilesFk;
		private int? _clockOutStoredFilesFk;
		private DateTime _created;
		private string _createdBy;
		private DateTime _date;
		private int _departmentFk;
		private DateTime? _edited;
		private string _editedBy;
		private int? _eventFk;
		private string _notes;
		private int _staffFk;
		private DateTime? _timeEnd;
		private int _timeRecordPk;
		private DateTime? _timeStart;
		private int _typeFk;
		#endregion		
	}
}
