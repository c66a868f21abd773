/*
 * Carries one staff assignment row for display. It holds staff identity and contact strings, event
 * id, name, date and location, hours and rate, start and end times, dress and meal text, and audit
 * fields such as AppUser, LastAction and ChangeDate. Every property follows one pattern: the
 * getter returns its private field, and the setter stores the new value and calls
 * OnPropertyChanged from SynergyViewBase with a literal name, but only when the type's != operator
 * finds a difference. No property reads or writes another's field, so the members share no state
 * and can be set in any order.
 */
using System;

namespace Synergy.WebData.Business
{
    #region StaffAssignmentView entity
    public class StaffAssignmentView : SynergyViewBase
    {
        /// <summary>
        /// Backing fields start at the type's default: 0 for int and decimal, and null for strings
        /// and nullable types. On a new instance, setting EventStaffPk or EventId to 0, or any
        /// string or nullable to null, therefore makes no OnPropertyChanged call.
        /// </summary>
        private int _eventStaffPk;
        private string _staffName;
        private int? _staffId;
        private decimal _hours;
        private decimal _rate;
        private TimeSpan? _startTime;
        private TimeSpan? _endTime;
        private string _startEndTime;
        private string _skillType;
        private string _dressed;
        private string _dressCode;
        private string _meals;
        private DateTime? _assigned;
        private string _appUser;
        private string _lastAction;
        private DateTime? _changeDate;
        private string _changeTime;
        private DateTime? _eventDate;
        private string _officeTime;
        private string _productionNotes;
        private string _previousStart;
        private string _previousEnd;
        private string _homePhone;
        private string _mobilePhone;
        private string _officePhone;
        private string _fax;
        private string _email;
        private string _response;
        private int _eventId;
        private DateTime? _bookDate;
        private bool? _carPool;
        private string _staff_chng;
        private string _staffMobileTextID;
        private string _location;
        private string _eventName;
        private string _address;
        private string _remarks;
        private string _staffCity;
        private string _staffState;

        public int EventStaffPk
        {
            get { return _eventStaffPk; }
            set
            {
                if (_eventStaffPk != value)
                {
                    _eventStaffPk = value;
                    // The literal must spell the property name exactly. The compiler does not
                    // check it, so renaming a property without editing its string leaves the call
                    // carrying the old name.
                    OnPropertyChanged("EventStaffPk");
                }
            }
        }

        public string StaffName
        {
            get { return _staffName; }
            set
            {
                // String != is an ordinal, case-sensitive content comparison. Setting a different
                // instance with the same characters is silent, while changing only letter case,
                // such as "smith" to "Smith", stores the value and raises the call.
                if (_staffName != value)
                {
                    _staffName = value;
                    OnPropertyChanged("StaffName");
                }
            }
        }

        public int? StaffId
        {
            get { return _staffId; }
            set
            {
                // Lifted comparison on int?: going from null to 5, or from 5 to null, counts as a
                // change, while null to null does not. Unlike StaffActualAssignedView.StaffId,
                // this one can be cleared.
                if (_staffId != value)
                {
                    _staffId = value;
                    OnPropertyChanged("StaffId");
                }
            }
        }

        public decimal Hours
        {
            get { return _hours; }
            set
            {
                // Decimal != ignores scale. With Hours at 8.0, setting 8.00 compares equal, so the
                // field keeps 8.0 and nothing is raised.
                if (_hours != value)
                {
                    _hours = value;
                    OnPropertyChanged("Hours");
                }
            }
        }

        /// <summary>
        /// Rate and Hours are stored independently, and the class holds no value computed from
        /// them.
        /// </summary>
        public decimal Rate
        {
            get { return _rate; }
            set
            {
                if (_rate != value)
                {
                    _rate = value;
                    OnPropertyChanged("Rate");
                }
            }
        }

        public TimeSpan? StartTime
        {
            get { return _startTime; }
            set
            {
                // Nullable TimeSpan compares by ticks when both sides have values. Setting
                // StartTime leaves EndTime, StartEndTime and PreviousStart untouched.
                if (_startTime != value)
                {
                    _startTime = value;
                    OnPropertyChanged("StartTime");
                }
            }
        }

        public TimeSpan? EndTime
        {
            get { return _endTime; }
            set
            {
                if (_endTime != value)
                {
                    _endTime = value;
                    OnPropertyChanged("EndTime");
                }
            }
        }

        /// <summary>
        /// A separate string, not built from StartTime and EndTime. Changing either time raises
        /// only that time's own name, never "StartEndTime".
        /// </summary>
        public string StartEndTime
        {
            get { return _startEndTime; }
            set
            {
                if (_startEndTime != value)
                {
                    _startEndTime = value;
                    OnPropertyChanged("StartEndTime");
                }
            }
        }

        public string SkillType
        {
            get { return _skillType; }
            set
            {
                if (_skillType != value)
                {
                    _skillType = value;
                    OnPropertyChanged("SkillType");
                }
            }
        }

        public string Dressed
        {
            get { return _dressed; }
            set
            {
                if (_dressed != value)
                {
                    _dressed = value;
                    OnPropertyChanged("Dressed");
                }
            }
        }

        public string DressCode
        {
            get { return _dressCode; }
            set
            {
                if (_dressCode != value)
                {
                    _dressCode = value;
                    OnPropertyChanged("DressCode");
                }
            }
        }

        public string Meals
        {
            get { return _meals; }
            set
            {
                if (_meals != value)
                {
                    _meals = value;
                    OnPropertyChanged("Meals");
                }
            }
        }

        public DateTime? Assigned
        {
            get { return _assigned; }
            set
            {
                // DateTime equality compares only ticks and ignores Kind. Replacing a value with
                // one of the same ticks but a different Kind counts as no change, and the old Kind
                // is kept.
                if (_assigned != value)
                {
                    _assigned = value;
                    OnPropertyChanged("Assigned");
                }
            }
        }

        public string AppUser
        {
            get { return _appUser; }
            set
            {
                if (_appUser != value)
                {
                    _appUser = value;
                    OnPropertyChanged("AppUser");
                }
            }
        }

        public string LastAction
        {
            get { return _lastAction; }
            set
            {
                if (_lastAction != value)
                {
                    _lastAction = value;
                    OnPropertyChanged("LastAction");
                }
            }
        }

        /// <summary>
        /// ChangeDate and ChangeTime are stored independently; setting one neither parses nor
        /// updates the other.
        /// </summary>
        public DateTime? ChangeDate
        {
            get { return _changeDate; }
            set
            {
                if (_changeDate != value)
                {
                    _changeDate = value;
                    OnPropertyChanged("ChangeDate");
                }
            }
        }

        public string ChangeTime
        {
            get { return _changeTime; }
            set
            {
                if (_changeTime != value)
                {
                    _changeTime = value;
                    OnPropertyChanged("ChangeTime");
                }
            }
        }

        public DateTime? EventDate
        {
            get { return _eventDate; }
            set
            {
                if (_eventDate != value)
                {
                    _eventDate = value;
                    OnPropertyChanged("EventDate");
                }
            }
        }

        /// <summary>
        /// Another free-text time, with no link to StartTime or ChangeTime.
        /// </summary>
        public string OfficeTime
        {
            get { return _officeTime; }
            set
            {
                if (_officeTime != value)
                {
                    _officeTime = value;
                    OnPropertyChanged("OfficeTime");
                }
            }
        }

        public string ProductionNotes
        {
            get { return _productionNotes; }
            set
            {
                if (_productionNotes != value)
                {
                    _productionNotes = value;
                    OnPropertyChanged("ProductionNotes");
                }
            }
        }

        /// <summary>
        /// Held as a string, unlike the TimeSpan? StartTime and EndTime, and nothing here converts
        /// between the two forms.
        /// </summary>
        public string PreviousStart
        {
            get { return _previousStart; }
            set
            {
                if (_previousStart != value)
                {
                    _previousStart = value;
                    OnPropertyChanged("PreviousStart");
                }
            }
        }

        public string PreviousEnd
        {
            get { return _previousEnd; }
            set
            {
                if (_previousEnd != value)
                {
                    _previousEnd = value;
                    OnPropertyChanged("PreviousEnd");
                }
            }
        }

        /// <summary>
        /// Contact strings are stored as given, with no format check, and any value including null
        /// is accepted.
        /// </summary>
        public string HomePhone
        {
            get { return _homePhone; }
            set
            {
                if (_homePhone != value)
                {
                    _homePhone = value;
                    OnPropertyChanged("HomePhone");
                }
            }
        }

        public string MobilePhone
        {
            get { return _mobilePhone; }
            set
            {
                if (_mobilePhone != value)
                {
                    _mobilePhone = value;
                    OnPropertyChanged("MobilePhone");
                }
            }
        }

        public string OfficePhone
        {
            get { return _officePhone; }
            set
            {
                if (_officePhone != value)
                {
                    _officePhone = value;
                    OnPropertyChanged("OfficePhone");
                }
            }
        }

        public string Fax
        {
            get { return _fax; }
            set
            {
                if (_fax != value)
                {
                    _fax = value;
                    OnPropertyChanged("Fax");
                }
            }
        }

        public string Email
        {
            get { return _email; }
            set
            {
                if (_email != value)
                {
                    _email = value;
                    OnPropertyChanged("Email");
                }
            }
        }

        public string Response
        {
            get { return _response; }
            set
            {
                if (_response != value)
                {
                    _response = value;
                    OnPropertyChanged("Response");
                }
            }
        }

        /// <summary>
        /// EventId is a plain int while StaffId, EventDate and BookDate are nullable, so EventId
        /// cannot be cleared and reads 0 until set.
        /// </summary>
        public int EventId
        {
            get { return _eventId; }
            set
            {
                if (_eventId != value)
                {
                    _eventId = value;
                    OnPropertyChanged("EventId");
                }
            }
        }

        /// <summary>
        /// BookDate, EventDate and Assigned are dates with no ordering check between them, so any
        /// combination is accepted.
        /// </summary>
        public DateTime? BookDate
        {
            get { return _bookDate; }
            set
            {
                if (_bookDate != value)
                {
                    _bookDate = value;
                    OnPropertyChanged("BookDate");
                }
            }
        }

        /// <summary>
        /// Three-state bool?: null, true and false are all distinct, so moving from null to false
        /// raises a change. The name passed is "Carpool", matching the property rather than the
        /// field _carPool.
        /// </summary>
        public bool? Carpool
        {
            get { return _carPool; }
            set
            {
                if (_carPool != value)
                {
                    _carPool = value;
                    OnPropertyChanged("Carpool");
                }
            }
        }

        /// <summary>
        /// The string passed is "staff_chng" exactly as spelled here, so any code matching on the
        /// name must use this form.
        /// </summary>
        public string staff_chng
        {
            get { return _staff_chng; }
            set
            {
                if (_staff_chng != value)
                {
                    _staff_chng = value;
                    OnPropertyChanged("staff_chng");
                }
            }
        }

        public string StaffMobileTextID
        {
            get { return _staffMobileTextID; }
            set
            {
                if (_staffMobileTextID != value)
                {
                    _staffMobileTextID = value;
                    OnPropertyChanged("StaffMobileTextID");
                }
            }
        }

        public string Location
        {
            get { return _location; }
            set
            {
                if (_location != value)
                {
                    _location = value;
                    OnPropertyChanged("Location");
                }
            }
        }

        public string EventName
        {
            get { return _eventName; }
            set
            {
                if (_eventName != value)
                {
                    _eventName = value;
                    OnPropertyChanged("EventName");
                }
            }
        }

        public string Address
        {
            get { return _address; }
            set
            {
                if (_address != value)
                {
                    _address = value;
                    OnPropertyChanged("Address");
                }
            }
        }

        public string Remarks
        {
            get { return _remarks; }
            set
            {
                if (_remarks != value)
                {
                    _remarks = value;
                    OnPropertyChanged("Remarks");
                }
            }
        }

        /// <summary>
        /// StaffCity and StaffState are stored apart from Address and Location, and no property
        /// combines them.
        /// </summary>
        public string StaffCity
        {
            get { return _staffCity; }
            set
            {
                if (_staffCity != value)
                {
                    _staffCity = value;
                    OnPropertyChanged("StaffCity");
                }
            }
        }

        public string StaffState
        {
            get { return _staffState; }
            set
            {
                if (_staffState != value)
                {
                    _staffState = value;
                    OnPropertyChanged("StaffState");
                }
            }
        }
    } 
    #endregion
}
