/*
 * Holds one row of staff availability for an event: the staff member, where and when the event
 * runs, the assignment's times, skill and dress code, and several flags and dates. The class is a
 * plain data carrier on SynergyViewBase and does no lookups or checks of its own. Each setter
 * writes its backing field and calls OnPropertyChanged with the matching property name only when
 * the new value differs, so listeners hear about real changes and not about repeated assignments
 * of the same value.
 */
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    public class EventStaffAvailabilityView : SynergyViewBase
    {
        #region "Field Variables"

        /// <summary>
        /// Not nullable, so an unset row reads 0 here, while StaffId below can be null.
        /// </summary>
        private int _eventId;

        /// <summary>
        /// Nullable, so a row can carry event details with no staff id; != treats two nulls as
        /// equal, so clearing an id that is already null raises no notification.
        /// </summary>
        private System.Nullable<int> _staffId;

        private string _meals;

        private string _dressed;

        private string _staffName;

        /// <summary>
        /// PreviousStart and PreviousEnd, like StartTime and EndTime below, are plain strings that
        /// nothing here parses, so comparing or sorting them works on text, where "9:00" sorts
        /// after "10:00".
        /// </summary>
        private string _previousStart;

        private string _previousEnd;

        private string _location;

        /// <summary>
        /// Address parts are kept as separate strings and nothing here joins them, so a full
        /// address has to be built from Address1, Address2, Room, City, State and PostalCode
        /// elsewhere.
        /// </summary>
        private string _address1;

        private string _address2;

        private string _room;

        private string _city;

        private string _state;

        private string _postalCode;

        /// <summary>
        /// DateTime equality compares ticks only, so a Local and a Utc value with the same ticks
        /// count as equal and raise no notification.
        /// </summary>
        private System.Nullable<System.DateTime> _assignedDate;

        private string _startTime;

        private string _endTime;

        private string _skill;

        private string _dressCode;

        private string _officeTime;

        /// <summary>
        /// Nullable short: null is distinct from every number, and nothing here limits which
        /// numbers are allowed.
        /// </summary>
        private System.Nullable<short> _accept;

        /// <summary>
        /// Nullable bool gives three states, null, true and false; moving from null to false is a
        /// change and notifies.
        /// </summary>
        private System.Nullable<bool> _carpool;

        /// <summary>
        /// StaffAutoSched and EventsAutoSched are separate nullable ints; the class keeps no link
        /// between them and each notifies on its own.
        /// </summary>
        private System.Nullable<int> _staffAutoSched;

        private System.Nullable<int> _eventsAutoSched;

        private string _eventName;

        private string _status;

        /// <summary>
        /// ChangeDate, EventDate and BookedDate are independent; nothing here keeps them in any
        /// order, so a row may hold a change date earlier than its booked date.
        /// </summary>
        private System.Nullable<System.DateTime> _changeDate;

        private System.Nullable<System.DateTime> _eventDate;

        private System.Nullable<System.DateTime> _bookedDate;

        /// <summary>
        /// Free text compared by exact content, so a change in case or whitespace alone counts as a
        /// change.
        /// </summary>
        private string _instructions;
        #endregion

        #region "Public Properties"

        public int EventId 
        { 
            get { return _eventId; }
            set { if (_eventId != value)
                {
                    _eventId = value;
                    OnPropertyChanged("EventId");
                } 
            }
        }

        public System.Nullable<int> StaffId 
        { 
            get { return _staffId; }
            set { if (_staffId != value)
                {
                    _staffId = value;
                    OnPropertyChanged("StaffId");
                } 
            }
        }

        public string Meals 
        { 
            get { return _meals; }
            set { if (_meals != value)
                {
                    _meals = value;
                    OnPropertyChanged("Meals");
                } 
            }
        }

        public string Dressed 
        { 
            get { return _dressed; }
            set { if (_dressed != value)
                {
                    _dressed = value;
                    OnPropertyChanged("Dressed");
                } 
            }
        }

        public string StaffName 
        { 
            get { return _staffName; }
            set { if (_staffName != value)
                {
                    _staffName = value;
                    OnPropertyChanged("StaffName");
                } 
            }
        }

        public string PreviousStart 
        { 
            get { return _previousStart; }
            set { if (_previousStart != value)
                {
                    _previousStart = value;
                    OnPropertyChanged("PreviousStart");
                } 
            }
        }

        public string PreviousEnd 
        { 
            get { return _previousEnd; }
            set { if (_previousEnd != value)
                {
                    _previousEnd = value;
                    OnPropertyChanged("PreviousEnd");
                } 
            }
        }

        public string Location 
        { 
            get { return _location; }
            set { if (_location != value)
                {
                    _location = value;
                    OnPropertyChanged("Location");
                } 
            }
        }

        public string Address1 
        { 
            get { return _address1; }
            set { if (_address1 != value)
                {
                    _address1 = value;
                    OnPropertyChanged("Address1");
                } 
            }
        }

        public string Address2 
        { 
            get { return _address2; }
            set { if (_address2 != value)
                {
                    _address2 = value;
                    OnPropertyChanged("Address2");
                } 
            }
        }

        public string Room 
        { 
            get { return _room; }
            set { if (_room != value)
                {
                    _room = value;
                    OnPropertyChanged("Room");
                } 
            }
        }

        public string City 
        { 
            get { return _city; }
            set { if (_city != value)
                {
                    _city = value;
                    OnPropertyChanged("City");
                } 
            }
        }

        public string State 
        { 
            get { return _state; }
            set { if (_state != value)
                {
                    _state = value;
                    OnPropertyChanged("State");
                } 
            }
        }

        public string PostalCode 
        { 
            get { return _postalCode; }
            set { if (_postalCode != value)
                {
                    _postalCode = value;
                    OnPropertyChanged("PostalCode");
                } 
            }
        }

        public System.Nullable<System.DateTime> AssignedDate 
        { 
            get { return _assignedDate; }
            set { if (_assignedDate != value)
                {
                    _assignedDate = value;
                    OnPropertyChanged("AssignedDate");
                } 
            }
        }

        public string StartTime 
        { 
            get { return _startTime; }
            // Because times are text, replacing "09:00" with "9:00" is a change and notifies even
            // though both name the same time.
            set { if (_startTime != value)
                {
                    _startTime = value;
                    OnPropertyChanged("StartTime");
                } 
            }
        }

        public string EndTime 
        { 
            get { return _endTime; }
            set { if (_endTime != value)
                {
                    _endTime = value;
                    OnPropertyChanged("EndTime");
                } 
            }
        }

        public string Skill 
        { 
            get { return _skill; }
            set { if (_skill != value)
                {
                    _skill = value;
                    OnPropertyChanged("Skill");
                } 
            }
        }

        public string DressCode 
        { 
            get { return _dressCode; }
            set { if (_dressCode != value)
                {
                    _dressCode = value;
                    OnPropertyChanged("DressCode");
                } 
            }
        }

        public string OfficeTime 
        { 
            get { return _officeTime; }
            set { if (_officeTime != value)
                {
                    _officeTime = value;
                    OnPropertyChanged("OfficeTime");
                } 
            }
        }

        public System.Nullable<short> Accept 
        { 
            get { return _accept; }
            // The lifted != makes 0 and null unequal, so setting 0 on a fresh row notifies even
            // though 0 is the numeric default.
            set { if (_accept != value)
                {
                    _accept = value;
                    OnPropertyChanged("Accept");
                } 
            }
        }

        public System.Nullable<bool> Carpool 
        { 
            get { return _carpool; }
            set { if (_carpool != value)
                {
                    _carpool = value;
                    OnPropertyChanged("Carpool");
                } 
            }
        }

        public System.Nullable<int> StaffAutoSched 
        { 
            get { return _staffAutoSched; }
            set { if (_staffAutoSched != value)
                {
                    _staffAutoSched = value;
                    OnPropertyChanged("StaffAutoSched");
                } 
            }
        }

        public System.Nullable<int> EventsAutoSched 
        { 
            get { return _eventsAutoSched; }
            set { if (_eventsAutoSched != value)
                {
                    _eventsAutoSched = value;
                    OnPropertyChanged("EventsAutoSched");
                } 
            }
        }

        public string EventName 
        { 
            get { return _eventName; }
            set { if (_eventName != value)
                {
                    _eventName = value;
                    OnPropertyChanged("EventName");
                } 
            }
        }

        public string Status 
        { 
            get { return _status; }
            set { if (_status != value)
                {
                    _status = value;
                    OnPropertyChanged("Status");
                } 
            }
        }

        public System.Nullable<System.DateTime> ChangeDate 
        { 
            get { return _changeDate; }
            set { if (_changeDate != value)
                {
                    _changeDate = value;
                    OnPropertyChanged("ChangeDate");
                } 
            }
        }

        public System.Nullable<System.DateTime> EventDate 
        { 
            get { return _eventDate; }
            set { if (_eventDate != value)
                {
                    _eventDate = value;
                    OnPropertyChanged("EventDate");
                } 
            }
        }

        public System.Nullable<System.DateTime> BookedDate 
        { 
            get { return _bookedDate; }
            set { if (_bookedDate != value)
                {
                    _bookedDate = value;
                    OnPropertyChanged("BookedDate");
                } 
            }
        }

        public string Instructions 
        { 
            get { return _instructions; }
            set { if (_instructions != value)
                {
                    _instructions = value;
                    OnPropertyChanged("Instructions");
                } 
            }
        }
        #endregion
    }
}
