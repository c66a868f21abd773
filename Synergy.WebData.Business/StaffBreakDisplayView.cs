/*
 * Holds one staff break as a flat, bindable display record, pairing the break's times and audit
 * columns with a FullName value and its event-staff key. Each setter compares against its backing
 * field first and calls OnPropertyChanged with the property's own name only when the value
 * actually changes, so repeated identical assignments notify nobody.
 */
using System;
using System.Data.SqlClient;

namespace Synergy.WebData.Business
	{
    #region StaffBreakDisplayView

		public class StaffBreakDisplayView : SynergyViewBase
		{
			private int _staffBreaksPk;
			/// <summary>
			/// Nullable here, so a break with no check-in or check-out time can still be shown; !=
			/// on DateTime? treats null and a value as different, so a change from null to a time
			/// still notifies.
			/// </summary>
			private DateTime? _checkIn;
			private DateTime? _checkOut;
			private DateTime? _created;
			private string _createdBy;
			private DateTime? _edited;
			private string _editedBy;
			private string _fullName;
			private int _eventStaffFk;

			public int StaffBreaksPk
			{
				get { return _staffBreaksPk; }
				set
				{
					if (_staffBreaksPk != value)
					{
						_staffBreaksPk = value;
						OnPropertyChanged("StaffBreaksPk");
					}
				}
			}

			public DateTime? CheckIn
			{
				get { return _checkIn; }
				set
				{
					if (_checkIn != value)
					{
						_checkIn = value;
						OnPropertyChanged("CheckIn");
					}
				}
			}

			public DateTime? CheckOut
			{
				get { return _checkOut; }
				set
				{
					if (_checkOut != value)
					{
						_checkOut = value;
						OnPropertyChanged("CheckOut");
					}
				}
			}

			public DateTime? Created
			{
				get { return _created; }
				set
				{
					if (_created != value)
					{
						_created = value;
						OnPropertyChanged("Created");
					}
				}
			}

			public string CreatedBy
			{
				get { return _createdBy; }
				set
				{
					// String != compares contents, so assigning an equal string from another
					// instance raises no notification.
					if (_createdBy != value)
					{
						_createdBy = value;
						OnPropertyChanged("CreatedBy");
					}
				}
			}

			public DateTime? Edited
			{
				get { return _edited; }
				set
				{
					if (_edited != value)
					{
						_edited = value;
						OnPropertyChanged("Edited");
					}
				}
			}

			public string EditedBy
			{
				get { return _editedBy; }
				set
				{
					if (_editedBy != value)
					{
						_editedBy = value;
						OnPropertyChanged("EditedBy");
					}
				}
			}

			public string FullName
			{
				get { return _fullName; }
				set
				{
					if (_fullName != value)
					{
						_fullName = value;
						OnPropertyChanged("FullName");
					}
				}
			}

			public int EventStaffFk
			{
				get { return _eventStaffFk; }
				set
				{
					if (_eventStaffFk != value)
					{
						_eventStaffFk = value;
						OnPropertyChanged("EventStaffFk");
					}
				}
			}
		}
		#endregion
	}
