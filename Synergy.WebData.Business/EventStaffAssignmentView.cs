/*
 * Carries one event-staff assignment row on a SynergyViewBase: event id, optional date, name,
 * type, skill, guest count and salesperson. Every setter compares the incoming value with its
 * backing field and calls OnPropertyChanged with the exact property name only when they differ, so
 * assigning the same value again raises nothing.
 */
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    public class EventStaffAssignmentView : SynergyViewBase
    {
        #region "Field Variables"

        private int _eventId;

        /// <summary>
        /// Nullable, so an event without a date is held as null; the lifted != treats null to null
        /// as no change and null to a date as a change.
        /// </summary>
        private System.Nullable<System.DateTime> _eventDate;

        private string _eventName;

        private string _type;

        private string _skill;

        /// <summary>
        /// Decimal rather than an integer count; decimal equality ignores scale, so setting 12.0
        /// when 12 is stored is not a change and fires no notification.
        /// </summary>
        private decimal _numGuests;

        private string _salesperson;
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

        public string Type 
        { 
            get { return _type; }
            set { if (_type != value)
                {
                    _type = value;
                    OnPropertyChanged("Type");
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

        public decimal NumGuests 
        { 
            get { return _numGuests; }
            set { if (_numGuests != value)
                {
                    _numGuests = value;
                    OnPropertyChanged("NumGuests");
                } 
            }
        }

        public string Salesperson 
        { 
            get { return _salesperson; }
            // String != compares contents ordinally and case-sensitively, so "Smith" to "smith"
            // counts as a change, while a new string instance with the same text does not.
            set { if (_salesperson != value)
                {
                    _salesperson = value;
                    OnPropertyChanged("Salesperson");
                } 
            }
        }
        #endregion
    }
}
