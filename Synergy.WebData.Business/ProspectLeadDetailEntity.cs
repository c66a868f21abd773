/*
 * Wraps one record of the ProspectLeadDetails table as a bindable entity whose properties each
 * read and write the column of the same name. Every property follows one pattern. While the
 * inherited Row is null, it works only on its private backing field. Once a Row is present, the
 * getter reads the column and the setter writes the column and then the field. Nullable columns
 * pass through mmType.GetNullableDbValue and SetNullableDbValue, while non-nullable ones are read
 * with GetNonNullableDbValue plus a type name and written as given. Each setter then raises
 * PropertyChanged with the property's own name, so bound listeners hear of every assignment.
 */
using System;
using System.ComponentModel;
using MiraLix.MM;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Entity class that maps "ProspectLeadDetailEntity" to the "ProspectLeadDetails" database table
	/// </summary>
	public class ProspectLeadDetailEntity : ABusinessEntity
	{
        //==========================================
        // Private Data Members
        //==========================================
        private System.DateTime _created;
        /// <summary>
        /// The backing fields serve only while Row is null. Once a row is attached, every getter
        /// reads the column instead, so a value assigned before that is not returned unless it was
        /// also written into the row.
        /// </summary>
        private string _createdBy;
        /// <summary>
        /// Nullable fields pair with columns that accept null, and their properties route values
        /// through mmType's nullable helpers in both directions.
        /// </summary>
        private Nullable<int> _customerFk;
        private Nullable<System.DateTime> _edited;
        private string _editedBy;
        private Nullable<System.DateTime> _eventDate;
        private string _eventTime;
        private Nullable<int> _eventTypeFk;
        /// <summary>
        /// A plain int with no null state, so with no row and no assignment GuestCount reads as 0.
        /// </summary>
        private int _guestCount;
        /// <summary>
        /// The ten Option flags are plain bools, so without a row each reads false until it is
        /// assigned.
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
        /// <summary>
        /// Both key fields are non-nullable ints, matching their properties' use of
        /// GetNonNullableDbValue with "System.Int32"; with no row they read as 0 until set.
        /// </summary>
        private int _prospectFk;
        private int _prospectLeadDetailsPk;
        private Nullable<int> _roomFk;

	    //=====================================
        // Table Field Properties
        //=====================================
        /// <summary>
        /// Get/Set - Created 
        /// </summary>
        public System.DateTime Created
        {
            // Created maps a non-nullable column, so the getter unboxes the object from
            // GetNonNullableDbValue straight to DateTime; that cast throws if the returned object
            // is null or not a boxed DateTime.
            get
            {
                // Without a row there is no column to read, so the field from the last assignment
                // is returned, or default(DateTime) if none was made.
                if (Row == null) return _created;
                return (System.DateTime)mmType.GetNonNullableDbValue(Row["Created"], "System.DateTime");
            }
            set
            {
                // The non-nullable value goes into the row directly, without SetNullableDbValue.
                // The row is written before the field, so if the row write throws, neither the
                // field nor any listener sees the new value.
                if (Row != null) Row["Created"] = value;
                // The event fires on every assignment, including one that repeats the current
                // value, because no comparison with the old value is made.
                _created = value; OnPropertyChanged(new PropertyChangedEventArgs("Created"));
            }
        }

        /// <summary>
        /// Get/Set - CreatedBy 
        /// </summary>
        public string CreatedBy
        {
            // Strings are reference types, so this cast accepts a null result from
            // GetNullableDbValue as well as text, and callers must allow for a null CreatedBy.
            get
            {
                if (Row == null) return _createdBy;
                return (string)mmType.GetNullableDbValue(Row["CreatedBy"]);
            }
            set
            {
                // The helper converts the value only for the row. The field keeps the value
                // exactly as assigned, so with no row a null assignment reads back as null.
                if (Row != null) Row["CreatedBy"] = mmType.SetNullableDbValue(value);
                _createdBy = value; OnPropertyChanged(new PropertyChangedEventArgs("CreatedBy"));
            }
        }

        /// <summary>
        /// Get/Set - CustomerFk 
        /// </summary>
        public Nullable<int> CustomerFk
        {
            // The cast to Nullable<int> succeeds for a null result or a boxed int: a boxed 42
            // yields 42, and null yields a CustomerFk whose HasValue is false.
            get
            {
                if (Row == null) return _customerFk;
                return (Nullable<int>)mmType.GetNullableDbValue(Row["CustomerFk"]);
            }
            set
            {
                // A null assignment passes through SetNullableDbValue, so the row receives
                // whatever that helper produces for null rather than a raw C# null.
                if (Row != null) Row["CustomerFk"] = mmType.SetNullableDbValue(value);
                _customerFk = value; OnPropertyChanged(new PropertyChangedEventArgs("CustomerFk"));
            }
        }

        /// <summary>
        /// Get/Set - Edited 
        /// </summary>
        public Nullable<System.DateTime> Edited
        {
            // Edited is nullable, unlike Created, so a null from GetNullableDbValue gives an
            // Edited with no value where Created's non-nullable cast would throw.
            get
            {
                if (Row == null) return _edited;
                return (Nullable<System.DateTime>)mmType.GetNullableDbValue(Row["Edited"]);
            }
            set
            {
                // Clearing Edited means assigning null. The helper converts it for the row, and
                // the field holds null for the no-row case.
                if (Row != null) Row["Edited"] = mmType.SetNullableDbValue(value);
                _edited = value; OnPropertyChanged(new PropertyChangedEventArgs("Edited"));
            }
        }

        /// <summary>
        /// Get/Set - EditedBy 
        /// </summary>
        public string EditedBy
        {
            get
            {
                if (Row == null) return _editedBy;
                // EditedBy reads like CreatedBy, but nothing in this class sets one from the other
                // or fills either automatically on change.
                return (string)mmType.GetNullableDbValue(Row["EditedBy"]);
            }
            set
            {
                if (Row != null) Row["EditedBy"] = mmType.SetNullableDbValue(value);
                _editedBy = value; OnPropertyChanged(new PropertyChangedEventArgs("EditedBy"));
            }
        }

        /// <summary>
        /// Get/Set - EventDate 
        /// </summary>
        public Nullable<System.DateTime> EventDate
        {
            // EventDate is an optional date, so a record may hold an event with no date yet.
            get
            {
                if (Row == null) return _eventDate;
                return (Nullable<System.DateTime>)mmType.GetNullableDbValue(Row["EventDate"]);
            }
            set
            {
                // The date goes through the nullable helper, so a DateTime? without a value is
                // stored in the row in the helper's null form.
                if (Row != null) Row["EventDate"] = mmType.SetNullableDbValue(value);
                _eventDate = value; OnPropertyChanged(new PropertyChangedEventArgs("EventDate"));
            }
        }

        /// <summary>
        /// Get/Set - EventTime 
        /// </summary>
        public string EventTime
        {
            // EventTime is held as text, not as a time type, so this property does no parsing or
            // format checking.
            get
            {
                if (Row == null) return _eventTime;
                return (string)mmType.GetNullableDbValue(Row["EventTime"]);
            }
            set
            {
                // Any string, including an empty one, is written as given after the helper's
                // conversion; whether it counts as missing is decided only in the rules class.
                if (Row != null) Row["EventTime"] = mmType.SetNullableDbValue(value);
                _eventTime = value; OnPropertyChanged(new PropertyChangedEventArgs("EventTime"));
            }
        }

        /// <summary>
        /// Get/Set - EventTypeFk 
        /// </summary>
        public Nullable<int> EventTypeFk
        {
            get
            {
                if (Row == null) return _eventTypeFk;
                // The event type link is optional; a null result leaves EventTypeFk without a
                // value.
                return (Nullable<int>)mmType.GetNullableDbValue(Row["EventTypeFk"]);
            }
            set
            {
                if (Row != null) Row["EventTypeFk"] = mmType.SetNullableDbValue(value);
                _eventTypeFk = value; OnPropertyChanged(new PropertyChangedEventArgs("EventTypeFk"));
            }
        }

        /// <summary>
        /// Get/Set - GuestCount 
        /// </summary>
        public int GuestCount
        {
            get
            {
                if (Row == null) return _guestCount;
                // The type name passed and the int cast both name Int32; the cast throws unless
                // the returned object is a boxed int.
                return (int)mmType.GetNonNullableDbValue(Row["GuestCount"], "System.Int32");
            }
            set
            {
                // Written without conversion or range checks, so a zero or negative count goes
                // into the row exactly as assigned.
                if (Row != null) Row["GuestCount"] = value;
                _guestCount = value; OnPropertyChanged(new PropertyChangedEventArgs("GuestCount"));
            }
        }

        /// <summary>
        /// Get/Set - Option1 
        /// </summary>
        public bool Option1
        {
            get
            {
                if (Row == null) return _option1;
                // Each flag has an OptionNRemarks string property that is independent of it, so
                // setting a flag never touches its remarks.
                return (bool)mmType.GetNonNullableDbValue(Row["Option1"], "System.Boolean");
            }
            set
            {
                if (Row != null) Row["Option1"] = value;
                _option1 = value; OnPropertyChanged(new PropertyChangedEventArgs("Option1"));
            }
        }

        /// <summary>
        /// Get/Set - Option10 
        /// </summary>
        public bool Option10
        {
            get
            {
                if (Row == null) return _option10;
                // Option10 reads with the same "System.Boolean" type name as the other nine flags;
                // only the column name differs.
                return (bool)mmType.GetNonNullableDbValue(Row["Option10"], "System.Boolean");
            }
            set
            {
                if (Row != null) Row["Option10"] = value;
                _option10 = value; OnPropertyChanged(new PropertyChangedEventArgs("Option10"));
            }
        }

        /// <summary>
        /// Get/Set - Option10Remarks 
        /// </summary>
        public string Option10Remarks
        {
            get
            {
                if (Row == null) return _option10Remarks;
                // Remarks are stored separately from the flag, so text can remain in
                // Option10Remarks while Option10 is false.
                return (string)mmType.GetNullableDbValue(Row["Option10Remarks"]);
            }
            set
            {
                if (Row != null) Row["Option10Remarks"] = mmType.SetNullableDbValue(value);
                _option10Remarks = value; OnPropertyChanged(new PropertyChangedEventArgs("Option10Remarks"));
            }
        }

        /// <summary>
        /// Get/Set - Option1Remarks 
        /// </summary>
        public string Option1Remarks
        {
            get
            {
                if (Row == null) return _option1Remarks;
                // Option1Remarks may be null, since the string cast accepts a null result from the
                // nullable helper.
                return (string)mmType.GetNullableDbValue(Row["Option1Remarks"]);
            }
            set
            {
                if (Row != null) Row["Option1Remarks"] = mmType.SetNullableDbValue(value);
                _option1Remarks = value; OnPropertyChanged(new PropertyChangedEventArgs("Option1Remarks"));
            }
        }

        /// <summary>
        /// Get/Set - Option2 
        /// </summary>
        public bool Option2
        {
            get
            {
                if (Row == null) return _option2;
                return (bool)mmType.GetNonNullableDbValue(Row["Option2"], "System.Boolean");
            }
            set
            {
                // The order of row, then field, then event means a handler that reads Option2
                // during PropertyChanged sees the new value whether or not a row is attached.
                if (Row != null) Row["Option2"] = value;
                _option2 = value; OnPropertyChanged(new PropertyChangedEventArgs("Option2"));
            }
        }

        /// <summary>
        /// Get/Set - Option2Remarks 
        /// </summary>
        public string Option2Remarks
        {
            get
            {
                if (Row == null) return _option2Remarks;
                return (string)mmType.GetNullableDbValue(Row["Option2Remarks"]);
            }
            set
            {
                // Clearing the remarks while a row exists writes the helper's null form into the
                // column, and the field also becomes null.
                if (Row != null) Row["Option2Remarks"] = mmType.SetNullableDbValue(value);
                _option2Remarks = value; OnPropertyChanged(new PropertyChangedEventArgs("Option2Remarks"));
            }
        }

        /// <summary>
        /// Get/Set - Option3 
        /// </summary>
        public bool Option3
        {
            get
            {
                if (Row == null) return _option3;
                return (bool)mmType.GetNonNullableDbValue(Row["Option3"], "System.Boolean");
            }
            set
            {
                // The flag is boxed into the row as a plain bool, with no helper conversion,
                // because the column is non-nullable.
                if (Row != null) Row["Option3"] = value;
                _option3 = value; OnPropertyChanged(new PropertyChangedEventArgs("Option3"));
            }
        }

        /// <summary>
        /// Get/Set - Option3Remarks 
        /// </summary>
        public string Option3Remarks
        {
            get
            {
                if (Row == null) return _option3Remarks;
                return (string)mmType.GetNullableDbValue(Row["Option3Remarks"]);
            }
            set
            {
                if (Row != null) Row["Option3Remarks"] = mmType.SetNullableDbValue(value);
                _option3Remarks = value; OnPropertyChanged(new PropertyChangedEventArgs("Option3Remarks"));
            }
        }

        /// <summary>
        /// Get/Set - Option4 
        /// </summary>
        public bool Option4
        {
            get
            {
                if (Row == null) return _option4;
                return (bool)mmType.GetNonNullableDbValue(Row["Option4"], "System.Boolean");
            }
            set
            {
                // The same write applies to every flag: an assignment of false is stored and
                // announced just like true.
                if (Row != null) Row["Option4"] = value;
                _option4 = value; OnPropertyChanged(new PropertyChangedEventArgs("Option4"));
            }
        }

        /// <summary>
        /// Get/Set - Option4Remarks 
        /// </summary>
        public string Option4Remarks
        {
            get
            {
                if (Row == null) return _option4Remarks;
                return (string)mmType.GetNullableDbValue(Row["Option4Remarks"]);
            }
            set
            {
                if (Row != null) Row["Option4Remarks"] = mmType.SetNullableDbValue(value);
                _option4Remarks = value; OnPropertyChanged(new PropertyChangedEventArgs("Option4Remarks"));
            }
        }

        /// <summary>
        /// Get/Set - Option5 
        /// </summary>
        public bool Option5
        {
            get
            {
                if (Row == null) return _option5;
                return (bool)mmType.GetNonNullableDbValue(Row["Option5"], "System.Boolean");
            }
            set
            {
                // If the Row indexer rejects the value, the exception escapes before _option5
                // changes and before the event is raised.
                if (Row != null) Row["Option5"] = value;
                _option5 = value; OnPropertyChanged(new PropertyChangedEventArgs("Option5"));
            }
        }

        /// <summary>
        /// Get/Set - Option5Remarks 
        /// </summary>
        public string Option5Remarks
        {
            get
            {
                if (Row == null) return _option5Remarks;
                return (string)mmType.GetNullableDbValue(Row["Option5Remarks"]);
            }
            set
            {
                if (Row != null) Row["Option5Remarks"] = mmType.SetNullableDbValue(value);
                _option5Remarks = value; OnPropertyChanged(new PropertyChangedEventArgs("Option5Remarks"));
            }
        }

        /// <summary>
        /// Get/Set - Option6 
        /// </summary>
        public bool Option6
        {
            get
            {
                if (Row == null) return _option6;
                return (bool)mmType.GetNonNullableDbValue(Row["Option6"], "System.Boolean");
            }
            set
            {
                // Without a row, only _option6 changes, and the event still fires, so bound views
                // update even for a detached entity.
                if (Row != null) Row["Option6"] = value;
                _option6 = value; OnPropertyChanged(new PropertyChangedEventArgs("Option6"));
            }
        }

        /// <summary>
        /// Get/Set - Option6Remarks 
        /// </summary>
        public string Option6Remarks
        {
            get
            {
                if (Row == null) return _option6Remarks;
                return (string)mmType.GetNullableDbValue(Row["Option6Remarks"]);
            }
            set
            {
                if (Row != null) Row["Option6Remarks"] = mmType.SetNullableDbValue(value);
                _option6Remarks = value; OnPropertyChanged(new PropertyChangedEventArgs("Option6Remarks"));
            }
        }

        /// <summary>
        /// Get/Set - Option7 
        /// </summary>
        public bool Option7
        {
            get
            {
                if (Row == null) return _option7;
                return (bool)mmType.GetNonNullableDbValue(Row["Option7"], "System.Boolean");
            }
            set
            {
                // PropertyChangedEventArgs carries the literal "Option7", so renaming the property
                // requires editing this string to keep bindings working.
                if (Row != null) Row["Option7"] = value;
                _option7 = value; OnPropertyChanged(new PropertyChangedEventArgs("Option7"));
            }
        }

        /// <summary>
        /// Get/Set - Option7Remarks 
        /// </summary>
        public string Option7Remarks
        {
            get
            {
                if (Row == null) return _option7Remarks;
                return (string)mmType.GetNullableDbValue(Row["Option7Remarks"]);
            }
            set
            {
                if (Row != null) Row["Option7Remarks"] = mmType.SetNullableDbValue(value);
                _option7Remarks = value; OnPropertyChanged(new PropertyChangedEventArgs("Option7Remarks"));
            }
        }

        /// <summary>
        /// Get/Set - Option8 
        /// </summary>
        public bool Option8
        {
            get
            {
                if (Row == null) return _option8;
                return (bool)mmType.GetNonNullableDbValue(Row["Option8"], "System.Boolean");
            }
            set
            {
                // Each setter builds a new PropertyChangedEventArgs on every call, so each event
                // carries a fresh argument object.
                if (Row != null) Row["Option8"] = value;
                _option8 = value; OnPropertyChanged(new PropertyChangedEventArgs("Option8"));
            }
        }

        /// <summary>
        /// Get/Set - Option8Remarks 
        /// </summary>
        public string Option8Remarks
        {
            get
            {
                if (Row == null) return _option8Remarks;
                return (string)mmType.GetNullableDbValue(Row["Option8Remarks"]);
            }
            set
            {
                if (Row != null) Row["Option8Remarks"] = mmType.SetNullableDbValue(value);
                _option8Remarks = value; OnPropertyChanged(new PropertyChangedEventArgs("Option8Remarks"));
            }
        }

        /// <summary>
        /// Get/Set - Option9 
        /// </summary>
        public bool Option9
        {
            get
            {
                if (Row == null) return _option9;
                return (bool)mmType.GetNonNullableDbValue(Row["Option9"], "System.Boolean");
            }
            set
            {
                // The column name "Option9" in the indexer and the name in the event must stay
                // identical for reads and notifications to agree.
                if (Row != null) Row["Option9"] = value;
                _option9 = value; OnPropertyChanged(new PropertyChangedEventArgs("Option9"));
            }
        }

        /// <summary>
        /// Get/Set - Option9Remarks 
        /// </summary>
        public string Option9Remarks
        {
            get
            {
                if (Row == null) return _option9Remarks;
                return (string)mmType.GetNullableDbValue(Row["Option9Remarks"]);
            }
            set
            {
                if (Row != null) Row["Option9Remarks"] = mmType.SetNullableDbValue(value);
                _option9Remarks = value; OnPropertyChanged(new PropertyChangedEventArgs("Option9Remarks"));
            }
        }

        /// <summary>
        /// Get/Set - OptionalNote1 
        /// </summary>
        public string OptionalNote1
        {
            get
            {
                if (Row == null) return _optionalNote1;
                // The ten OptionalNote strings are nullable text columns and use the same nullable
                // helpers as the remarks.
                return (string)mmType.GetNullableDbValue(Row["OptionalNote1"]);
            }
            set
            {
                if (Row != null) Row["OptionalNote1"] = mmType.SetNullableDbValue(value);
                _optionalNote1 = value; OnPropertyChanged(new PropertyChangedEventArgs("OptionalNote1"));
            }
        }

        /// <summary>
        /// Get/Set - OptionalNote10 
        /// </summary>
        public string OptionalNote10
        {
            get
            {
                if (Row == null) return _optionalNote10;
                // The notes exist only as ten separately named properties, so no loop or index can
                // reach them through this class.
                return (string)mmType.GetNullableDbValue(Row["OptionalNote10"]);
            }
            set
            {
                if (Row != null) Row["OptionalNote10"] = mmType.SetNullableDbValue(value);
                _optionalNote10 = value; OnPropertyChanged(new PropertyChangedEventArgs("OptionalNote10"));
            }
        }

        /// <summary>
        /// Get/Set - OptionalNote2 
        /// </summary>
        public string OptionalNote2
        {
            get
            {
                if (Row == null) return _optionalNote2;
                // A null result or a string comes back unchanged through the reference cast.
                return (string)mmType.GetNullableDbValue(Row["OptionalNote2"]);
            }
            set
            {
                if (Row != null) Row["OptionalNote2"] = mmType.SetNullableDbValue(value);
                _optionalNote2 = value; OnPropertyChanged(new PropertyChangedEventArgs("OptionalNote2"));
            }
        }

        /// <summary>
        /// Get/Set - OptionalNote3 
        /// </summary>
        public string OptionalNote3
        {
            get
            {
                if (Row == null) return _optionalNote3;
                return (string)mmType.GetNullableDbValue(Row["OptionalNote3"]);
            }
            set
            {
                if (Row != null) Row["OptionalNote3"] = mmType.SetNullableDbValue(value);
                _optionalNote3 = value; OnPropertyChanged(new PropertyChangedEventArgs("OptionalNote3"));
            }
        }

        /// <summary>
        /// Get/Set - OptionalNote4 
        /// </summary>
        public string OptionalNote4
        {
            get
            {
                if (Row == null) return _optionalNote4;
                return (string)mmType.GetNullableDbValue(Row["OptionalNote4"]);
            }
            set
            {
                if (Row != null) Row["OptionalNote4"] = mmType.SetNullableDbValue(value);
                _optionalNote4 = value; OnPropertyChanged(new PropertyChangedEventArgs("OptionalNote4"));
            }
        }

        /// <summary>
        /// Get/Set - OptionalNote5 
        /// </summary>
        public string OptionalNote5
        {
            get
            {
                if (Row == null) return _optionalNote5;
                return (string)mmType.GetNullableDbValue(Row["OptionalNote5"]);
            }
            set
            {
                // A detached entity keeps the note only in _optionalNote5; it reaches the database
                // column only if it is written to a row.
                if (Row != null) Row["OptionalNote5"] = mmType.SetNullableDbValue(value);
                _optionalNote5 = value; OnPropertyChanged(new PropertyChangedEventArgs("OptionalNote5"));
            }
        }

        /// <summary>
        /// Get/Set - OptionalNote6 
        /// </summary>
        public string OptionalNote6
        {
            get
            {
                if (Row == null) return _optionalNote6;
                return (string)mmType.GetNullableDbValue(Row["OptionalNote6"]);
            }
            set
            {
                if (Row != null) Row["OptionalNote6"] = mmType.SetNullableDbValue(value);
                _optionalNote6 = value; OnPropertyChanged(new PropertyChangedEventArgs("OptionalNote6"));
            }
        }

        /// <summary>
        /// Get/Set - OptionalNote7 
        /// </summary>
        public string OptionalNote7
        {
            get
            {
                if (Row == null) return _optionalNote7;
                return (string)mmType.GetNullableDbValue(Row["OptionalNote7"]);
            }
            set
            {
                if (Row != null) Row["OptionalNote7"] = mmType.SetNullableDbValue(value);
                _optionalNote7 = value; OnPropertyChanged(new PropertyChangedEventArgs("OptionalNote7"));
            }
        }

        /// <summary>
        /// Get/Set - OptionalNote8 
        /// </summary>
        public string OptionalNote8
        {
            get
            {
                if (Row == null) return _optionalNote8;
                return (string)mmType.GetNullableDbValue(Row["OptionalNote8"]);
            }
            set
            {
                if (Row != null) Row["OptionalNote8"] = mmType.SetNullableDbValue(value);
                _optionalNote8 = value; OnPropertyChanged(new PropertyChangedEventArgs("OptionalNote8"));
            }
        }

        /// <summary>
        /// Get/Set - OptionalNote9 
        /// </summary>
        public string OptionalNote9
        {
            get
            {
                if (Row == null) return _optionalNote9;
                return (string)mmType.GetNullableDbValue(Row["OptionalNote9"]);
            }
            set
            {
                if (Row != null) Row["OptionalNote9"] = mmType.SetNullableDbValue(value);
                _optionalNote9 = value; OnPropertyChanged(new PropertyChangedEventArgs("OptionalNote9"));
            }
        }

        /// <summary>
        /// Get/Set - OtherLocation 
        /// </summary>
        public string OtherLocation
        {
            get
            {
                if (Row == null) return _otherLocation;
                // OtherLocation is free text with no link to RoomFk, so both can be set at once
                // and nothing here enforces a choice between them.
                return (string)mmType.GetNullableDbValue(Row["OtherLocation"]);
            }
            set
            {
                if (Row != null) Row["OtherLocation"] = mmType.SetNullableDbValue(value);
                _otherLocation = value; OnPropertyChanged(new PropertyChangedEventArgs("OtherLocation"));
            }
        }

        /// <summary>
        /// Get/Set - ProspectFk 
        /// </summary>
        public int ProspectFk
        {
            get
            {
                if (Row == null) return _prospectFk;
                // ProspectFk is non-nullable, so every record carries a prospect value; an unset
                // link reads as 0 here rather than null.
                return (int)mmType.GetNonNullableDbValue(Row["ProspectFk"], "System.Int32");
            }
            set
            {
                // No check guards the value, so assigning 0 stores 0 in the row.
                if (Row != null) Row["ProspectFk"] = value;
                _prospectFk = value; OnPropertyChanged(new PropertyChangedEventArgs("ProspectFk"));
            }
        }

        /// <summary>
        /// Get/Set - ProspectLeadDetailsPk 
        /// </summary>
        public int ProspectLeadDetailsPk
        {
            get
            {
                if (Row == null) return _prospectLeadDetailsPk;
                // The primary key is read through the same non-nullable Int32 path as ProspectFk.
                return (int)mmType.GetNonNullableDbValue(Row["ProspectLeadDetailsPk"], "System.Int32");
            }
            set
            {
                // The key can be assigned like any other column; the setter writes it into the row
                // and announces it, so any reassignment reaches the row.
                if (Row != null) Row["ProspectLeadDetailsPk"] = value;
                _prospectLeadDetailsPk = value; OnPropertyChanged(new PropertyChangedEventArgs("ProspectLeadDetailsPk"));
            }
        }

        /// <summary>
        /// Get/Set - RoomFk 
        /// </summary>
        public Nullable<int> RoomFk
        {
            get
            {
                if (Row == null) return _roomFk;
                // RoomFk is an optional link; a null result from the helper leaves RoomFk without
                // a value.
                return (Nullable<int>)mmType.GetNullableDbValue(Row["RoomFk"]);
            }
            set
            {
                if (Row != null) Row["RoomFk"] = mmType.SetNullableDbValue(value);
                _roomFk = value; OnPropertyChanged(new PropertyChangedEventArgs("RoomFk"));
            }
        }
    }
}
