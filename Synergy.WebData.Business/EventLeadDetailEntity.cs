/*
 * Holds one event lead detail record, either in private fields or as a view over an attached data
 * row. Every property getter reads from Row when one is attached and falls back to its backing
 * field otherwise. Every setter writes the row first when there is one, then the field, and
 * finally raises PropertyChanged with the property's name. Nullable columns go through mmType's
 * nullable get and set helpers. Non-nullable columns are read with GetNonNullableDbValue plus a
 * type-name string and are written to the row unchanged. The rules class reads these properties to
 * validate rows that are added or modified.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// The backing fields let the entity be filled and read before any row exists. While Row is
	/// non-null, the row is the store that every getter reads.
	/// </summary>
	public class EventLeadDetailEntity : ABusinessEntity
	{
		#region data container
		/// <summary>
		/// Each setter updates these fields even when a row is attached, but values placed in the
		/// row some other way never reach them. The fields can therefore differ from the row's
		/// contents, and they are read only when Row is null.
		/// </summary>
		private DateTime _created;
		private string _createdBy;
		/// <summary>
		/// The nullable key and date fields start as null in field-only mode, while _eventFk,
		/// _eventLeadDetailsPk and _guestCount start at 0 and every flag starts false.
		/// </summary>
		private int? _customerFk;
		private DateTime? _edited;
		private string _editedBy;
		private DateTime? _eventDate;
		private int _eventFk;
		private int _eventLeadDetailsPk;
		/// <summary>
		/// The event time is kept as a string rather than a time value, so this class enforces no
		/// format on it.
		/// </summary>
		private string _eventTime;
		private int? _eventTypeFk;
		private int _guestCount;
		/// <summary>
		/// Each of the ten flags has a remarks string, and there is a separate set of ten optional
		/// notes. All of them follow the same read and write pattern below.
		/// </summary>
		private bool _option1;
		private bool _option10;
		private string _option10Remarks;
		private string _option1Remarks;
		private bool _option2;
		private string _option2Remarks;
		private bool _option3;
		private string _option3Remarks;
		private bool _option4;
		private string _option4Remarks;
		private bool _option5;
		private string _option5Remarks;
		private bool _option6;
		private string _option6Remarks;
		private bool _option7;
		private string _option7Remarks;
		private bool _option8;
		private string _option8Remarks;
		private bool _option9;
		private string _option9Remarks;
		private string _optionalNote1;
		private string _optionalNote10;
		private string _optionalNote2;
		private string _optionalNote3;
		private string _optionalNote4;
		private string _optionalNote5;
		private string _optionalNote6;
		private string _optionalNote7;
		private string _optionalNote8;
		private string _optionalNote9;
		private string _otherLocation;
		private int? _roomFk;
		#endregion // data container

		#region properties

		public DateTime Created
		{
			get
			{
				// For non-nullable columns, the type-name string passed with the cell must agree
				// with the cast on this line. Changing a property's type means changing both.
				if (Row != null)
					return (DateTime)mmType.GetNonNullableDbValue(Row["Created"], "System.DateTime");

				// With no row attached, the backing field answers, so a detached entity still
				// reports whatever was last set through this property.
				return this._created;
			}
			set
			{
				// Non-nullable values go into the row as they are, with no SetNullableDbValue
				// step.
				if (Row != null)
					Row["Created"] = value;
				
				// The field is written even when a row exists, so it always holds the last value
				// assigned through the property.
				this._created = value;
				// The event is raised only after both stores are written, so a handler that reads
				// Created sees the new value whichever store the getter uses. The string must
				// match the property name exactly, or binding listeners will not match the change.
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Created"));
			}
		}

		public string CreatedBy
		{
			get
			{
				// Reference and nullable columns pass through GetNullableDbValue before the cast,
				// unlike the non-nullable pattern used by Created.
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["CreatedBy"]);

				return this._createdBy;
			}
			set
			{
				// The row receives SetNullableDbValue's result while the field below keeps the raw
				// value, so the two stores need not hold the same object.
				if (Row != null)
					Row["CreatedBy"] = mmType.SetNullableDbValue(value);
				
				this._createdBy = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CreatedBy"));
			}
		}

		public Int32? CustomerFk
		{
			get
			{
				// Unboxing to Int32? succeeds for null or a boxed int. A boxed value of any other
				// numeric type would throw InvalidCastException on this cast.
				if (Row != null)
					return (Int32?)mmType.GetNullableDbValue(Row["CustomerFk"]);

				return this._customerFk;
			}
			set
			{
				if (Row != null)
					Row["CustomerFk"] = mmType.SetNullableDbValue(value);
				
				this._customerFk = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CustomerFk"));
			}
		}

		public DateTime? Edited
		{
			get
			{
				// The same unboxing rule applies here with DateTime?: the helper's result must be
				// null or a boxed DateTime.
				if (Row != null)
					return (DateTime?)mmType.GetNullableDbValue(Row["Edited"]);

				return this._edited;
			}
			set
			{
				if (Row != null)
					Row["Edited"] = mmType.SetNullableDbValue(value);
				
				this._edited = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Edited"));
			}
		}

		public string EditedBy
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["EditedBy"]);

				return this._editedBy;
			}
			set
			{
				if (Row != null)
					Row["EditedBy"] = mmType.SetNullableDbValue(value);
				
				this._editedBy = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("EditedBy"));
			}
		}

		public DateTime? EventDate
		{
			get
			{
				// EventDate is a nullable date, kept apart from the string EventTime. The two are
				// read and written independently, and nothing here combines them.
				if (Row != null)
					return (DateTime?)mmType.GetNullableDbValue(Row["EventDate"]);

				return this._eventDate;
			}
			set
			{
				if (Row != null)
					Row["EventDate"] = mmType.SetNullableDbValue(value);
				
				this._eventDate = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("EventDate"));
			}
		}

		public Int32 EventFk
		{
			get
			{
				// Because EventFk goes through the non-nullable path and a cast to Int32, it can
				// never come back as null. The validation rules check it with mmType.IsEmpty
				// instead.
				if (Row != null)
					return (Int32)mmType.GetNonNullableDbValue(Row["EventFk"], "System.Int32");

				return this._eventFk;
			}
			set
			{
				if (Row != null)
					Row["EventFk"] = value;
				
				this._eventFk = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("EventFk"));
			}
		}

		public Int32 EventLeadDetailsPk
		{
			get
			{
				if (Row != null)
					return (Int32)mmType.GetNonNullableDbValue(Row["EventLeadDetailsPk"], "System.Int32");

				return this._eventLeadDetailsPk;
			}
			set
			{
				// Setting the key through this property also writes it into the attached row, so
				// changing it on an attached entity changes the row's key column.
				if (Row != null)
					Row["EventLeadDetailsPk"] = value;
				
				this._eventLeadDetailsPk = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("EventLeadDetailsPk"));
			}
		}

		public string EventTime
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["EventTime"]);

				return this._eventTime;
			}
			set
			{
				if (Row != null)
					Row["EventTime"] = mmType.SetNullableDbValue(value);
				
				this._eventTime = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("EventTime"));
			}
		}

		public Int32? EventTypeFk
		{
			get
			{
				if (Row != null)
					return (Int32?)mmType.GetNullableDbValue(Row["EventTypeFk"]);

				return this._eventTypeFk;
			}
			set
			{
				if (Row != null)
					Row["EventTypeFk"] = mmType.SetNullableDbValue(value);
				
				this._eventTypeFk = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("EventTypeFk"));
			}
		}

		public Int32 GuestCount
		{
			get
			{
				// GuestCount is a plain int, so in field-only mode it reads 0 until it is
				// assigned.
				if (Row != null)
					return (Int32)mmType.GetNonNullableDbValue(Row["GuestCount"], "System.Int32");

				return this._guestCount;
			}
			set
			{
				if (Row != null)
					Row["GuestCount"] = value;
				
				this._guestCount = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("GuestCount"));
			}
		}

		public bool Option1
		{
			get
			{
				// Each OptionN flag reads a Boolean column through the non-nullable path and is
				// cast to bool, so the getter can only return true or false.
				if (Row != null)
					return (bool)mmType.GetNonNullableDbValue(Row["Option1"], "System.Boolean");

				return this._option1;
			}
			set
			{
				if (Row != null)
					Row["Option1"] = value;
				
				this._option1 = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Option1"));
			}
		}

		public bool Option10
		{
			get
			{
				// Option10 is declared here, next to Option1, but it reads and writes exactly like
				// the other nine flags. The order of the properties has no effect.
				if (Row != null)
					return (bool)mmType.GetNonNullableDbValue(Row["Option10"], "System.Boolean");

				return this._option10;
			}
			set
			{
				if (Row != null)
					Row["Option10"] = value;
				
				this._option10 = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Option10"));
			}
		}

		public string Option10Remarks
		{
			get
			{
				// Remarks use the same nullable string path as CreatedBy. In field-only mode, a
				// remark that was never set reads as null.
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["Option10Remarks"]);

				return this._option10Remarks;
			}
			set
			{
				if (Row != null)
					Row["Option10Remarks"] = mmType.SetNullableDbValue(value);
				
				this._option10Remarks = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Option10Remarks"));
			}
		}

		public string Option1Remarks
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["Option1Remarks"]);

				return this._option1Remarks;
			}
			set
			{
				if (Row != null)
					Row["Option1Remarks"] = mmType.SetNullableDbValue(value);
				
				this._option1Remarks = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Option1Remarks"));
			}
		}

		public bool Option2
		{
			get
			{
				if (Row != null)
					return (bool)mmType.GetNonNullableDbValue(Row["Option2"], "System.Boolean");

				return this._option2;
			}
			set
			{
				if (Row != null)
					Row["Option2"] = value;
				
				this._option2 = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Option2"));
			}
		}

		public string Option2Remarks
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["Option2Remarks"]);

				return this._option2Remarks;
			}
			set
			{
				if (Row != null)
					Row["Option2Remarks"] = mmType.SetNullableDbValue(value);
				
				this._option2Remarks = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Option2Remarks"));
			}
		}

		public bool Option3
		{
			get
			{
				if (Row != null)
					return (bool)mmType.GetNonNullableDbValue(Row["Option3"], "System.Boolean");

				return this._option3;
			}
			set
			{
				if (Row != null)
					Row["Option3"] = value;
				
				this._option3 = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Option3"));
			}
		}

		public string Option3Remarks
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["Option3Remarks"]);

				return this._option3Remarks;
			}
			set
			{
				if (Row != null)
					Row["Option3Remarks"] = mmType.SetNullableDbValue(value);
				
				this._option3Remarks = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Option3Remarks"));
			}
		}

		public bool Option4
		{
			get
			{
				if (Row != null)
					return (bool)mmType.GetNonNullableDbValue(Row["Option4"], "System.Boolean");

				return this._option4;
			}
			set
			{
				if (Row != null)
					Row["Option4"] = value;
				
				this._option4 = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Option4"));
			}
		}

		public string Option4Remarks
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["Option4Remarks"]);

				return this._option4Remarks;
			}
			set
			{
				if (Row != null)
					Row["Option4Remarks"] = mmType.SetNullableDbValue(value);
				
				this._option4Remarks = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Option4Remarks"));
			}
		}

		public bool Option5
		{
			get
			{
				if (Row != null)
					return (bool)mmType.GetNonNullableDbValue(Row["Option5"], "System.Boolean");

				return this._option5;
			}
			set
			{
				// As with every flag, the value goes into the row as a plain bool, so the row
				// never receives a converted value from the nullable helper.
				if (Row != null)
					Row["Option5"] = value;
				
				this._option5 = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Option5"));
			}
		}

		public string Option5Remarks
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["Option5Remarks"]);

				return this._option5Remarks;
			}
			set
			{
				if (Row != null)
					Row["Option5Remarks"] = mmType.SetNullableDbValue(value);
				
				this._option5Remarks = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Option5Remarks"));
			}
		}

		public bool Option6
		{
			get
			{
				if (Row != null)
					return (bool)mmType.GetNonNullableDbValue(Row["Option6"], "System.Boolean");

				return this._option6;
			}
			set
			{
				if (Row != null)
					Row["Option6"] = value;
				
				this._option6 = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Option6"));
			}
		}

		public string Option6Remarks
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["Option6Remarks"]);

				return this._option6Remarks;
			}
			set
			{
				if (Row != null)
					Row["Option6Remarks"] = mmType.SetNullableDbValue(value);
				
				this._option6Remarks = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Option6Remarks"));
			}
		}

		public bool Option7
		{
			get
			{
				if (Row != null)
					return (bool)mmType.GetNonNullableDbValue(Row["Option7"], "System.Boolean");

				return this._option7;
			}
			set
			{
				if (Row != null)
					Row["Option7"] = value;
				
				this._option7 = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Option7"));
			}
		}

		public string Option7Remarks
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["Option7Remarks"]);

				return this._option7Remarks;
			}
			set
			{
				if (Row != null)
					Row["Option7Remarks"] = mmType.SetNullableDbValue(value);
				
				this._option7Remarks = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Option7Remarks"));
			}
		}

		public bool Option8
		{
			get
			{
				if (Row != null)
					return (bool)mmType.GetNonNullableDbValue(Row["Option8"], "System.Boolean");

				return this._option8;
			}
			set
			{
				if (Row != null)
					Row["Option8"] = value;
				
				this._option8 = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Option8"));
			}
		}

		public string Option8Remarks
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["Option8Remarks"]);

				return this._option8Remarks;
			}
			set
			{
				if (Row != null)
					Row["Option8Remarks"] = mmType.SetNullableDbValue(value);
				
				this._option8Remarks = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Option8Remarks"));
			}
		}

		public bool Option9
		{
			get
			{
				if (Row != null)
					return (bool)mmType.GetNonNullableDbValue(Row["Option9"], "System.Boolean");

				return this._option9;
			}
			set
			{
				if (Row != null)
					Row["Option9"] = value;
				
				this._option9 = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Option9"));
			}
		}

		public string Option9Remarks
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["Option9Remarks"]);

				return this._option9Remarks;
			}
			set
			{
				// The remarks are not tied to their flag in code: clearing Option9 leaves
				// Option9Remarks as it was, and the reverse is also true.
				if (Row != null)
					Row["Option9Remarks"] = mmType.SetNullableDbValue(value);
				
				this._option9Remarks = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Option9Remarks"));
			}
		}

		/// <summary>
		/// The optional notes have no matching flag and no rule in the validation class. They are
		/// plain nullable text.
		/// </summary>
		public string OptionalNote1
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["OptionalNote1"]);

				return this._optionalNote1;
			}
			set
			{
				if (Row != null)
					Row["OptionalNote1"] = mmType.SetNullableDbValue(value);
				
				this._optionalNote1 = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("OptionalNote1"));
			}
		}

		public string OptionalNote10
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["OptionalNote10"]);

				return this._optionalNote10;
			}
			set
			{
				// Note strings are keyed by their exact column names, so OptionalNote10 must match
				// the row's column spelling or the indexer will fail.
				if (Row != null)
					Row["OptionalNote10"] = mmType.SetNullableDbValue(value);
				
				this._optionalNote10 = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("OptionalNote10"));
			}
		}

		public string OptionalNote2
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["OptionalNote2"]);

				return this._optionalNote2;
			}
			set
			{
				if (Row != null)
					Row["OptionalNote2"] = mmType.SetNullableDbValue(value);
				
				this._optionalNote2 = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("OptionalNote2"));
			}
		}

		public string OptionalNote3
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["OptionalNote3"]);

				return this._optionalNote3;
			}
			set
			{
				if (Row != null)
					Row["OptionalNote3"] = mmType.SetNullableDbValue(value);
				
				this._optionalNote3 = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("OptionalNote3"));
			}
		}

		public string OptionalNote4
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["OptionalNote4"]);

				return this._optionalNote4;
			}
			set
			{
				if (Row != null)
					Row["OptionalNote4"] = mmType.SetNullableDbValue(value);
				
				this._optionalNote4 = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("OptionalNote4"));
			}
		}

		public string OptionalNote5
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["OptionalNote5"]);

				return this._optionalNote5;
			}
			set
			{
				if (Row != null)
					Row["OptionalNote5"] = mmType.SetNullableDbValue(value);
				
				this._optionalNote5 = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("OptionalNote5"));
			}
		}

		public string OptionalNote6
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["OptionalNote6"]);

				return this._optionalNote6;
			}
			set
			{
				if (Row != null)
					Row["OptionalNote6"] = mmType.SetNullableDbValue(value);
				
				this._optionalNote6 = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("OptionalNote6"));
			}
		}

		public string OptionalNote7
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["OptionalNote7"]);

				return this._optionalNote7;
			}
			set
			{
				if (Row != null)
					Row["OptionalNote7"] = mmType.SetNullableDbValue(value);
				
				this._optionalNote7 = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("OptionalNote7"));
			}
		}

		public string OptionalNote8
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["OptionalNote8"]);

				return this._optionalNote8;
			}
			set
			{
				if (Row != null)
					Row["OptionalNote8"] = mmType.SetNullableDbValue(value);
				
				this._optionalNote8 = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("OptionalNote8"));
			}
		}

		public string OptionalNote9
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["OptionalNote9"]);

				return this._optionalNote9;
			}
			set
			{
				if (Row != null)
					Row["OptionalNote9"] = mmType.SetNullableDbValue(value);
				
				this._optionalNote9 = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("OptionalNote9"));
			}
		}

		/// <summary>
		/// OtherLocation is free text stored alongside RoomFk. Nothing in this class makes one
		/// depend on the other.
		/// </summary>
		public string OtherLocation
		{
			get
			{
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["OtherLocation"]);

				return this._otherLocation;
			}
			set
			{
				if (Row != null)
					Row["OtherLocation"] = mmType.SetNullableDbValue(value);
				
				this._otherLocation = value;
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("OtherLocation"));
			}
		}

		public Int32? RoomFk
		{
			get
			{
				// The same Int32? unboxing rule as CustomerFk applies: the helper must hand back
				// null or a boxed int.
				if (Row != null)
					return (Int32?)mmType.GetNullableDbValue(Row["RoomFk"]);

				return this._roomFk;
			}
			set
			{
				if (Row != null)
					Row["RoomFk"] = mmType.SetNullableDbValue(value);
				
				this._roomFk = value;
				// Like every setter here, this one makes no equality check, so assigning the
				// current value again still writes both stores and raises the event.
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("RoomFk"));
			}
		}

		#endregion // properties

		#region constructor
		#endregion // constructor
	}
}
