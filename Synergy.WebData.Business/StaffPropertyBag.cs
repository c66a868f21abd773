/*
 * Holds staff assignment values as a serializable property bag whose setters write the private
 * field and raise the inherited change notification only when the value actually changes. Time
 * fields are nullable TimeSpan values and the hour total is a nullable decimal. Nothing here
 * relates Start to End or derives TotalHours, so each value is stored as given.
 */
using System;

namespace Synergy.WebData.Business
{
    [Serializable]
    public class StaffPropertyBag : PropertyBag
    {
        private int _staffId;
        public int StaffId
        {
            get { return _staffId; }
            set
            {
                if (_staffId != value)
                {
                    _staffId = value;
                    OnPropertyChanged("StaffId");
                }
            }
        }

        private TimeSpan? _start;
        public TimeSpan? Start
        {
            get { return _start; }
            set
            {
                // TimeSpan? equality compares ticks: 09:00 replaced by 09:00 is ignored, while
                // 09:00 replaced by null or by 09:30 is stored and notified.
                if (_start != value)
                {
                    _start = value;
                    OnPropertyChanged("Start");
                }
            }
        }

        private TimeSpan? _end;
        public TimeSpan? End
        {
            get { return _end; }
            set
            {
                // End is stored independently of Start, and this setter does not enforce any
                // ordering between the two.
                if (_end != value)
                {
                    _end = value;
                    OnPropertyChanged("End");
                }
            }
        }

        private string _setup;
        public string Setup
        {
            get { return _setup; }
            set
            {
                if (_setup != value)
                {
                    _setup = value;
                    OnPropertyChanged("Setup");
                }
            }
        }

        private string _teardown;
        public string Teardown
        {
            get { return _teardown; }
            set
            {
                // Strings compare by content, so assigning a copy with identical text raises
                // nothing, while a difference only in letter case counts as a change.
                if (_teardown != value)
                {
                    _teardown = value;
                    OnPropertyChanged("Teardown");
                }
            }
        }

        private string _meals;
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

        private string _dressed;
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

        private string _dressCode;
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

        private string _employeeFlag;
        public string EmployeeFlag
        {
            get { return _employeeFlag; }
            set
            {
                if (_employeeFlag != value)
                {
                    _employeeFlag = value;
                    OnPropertyChanged("EmployeeFlag");
                }
            }
        }

        private decimal? _totalHours;
        public decimal? TotalHours
        {
            get { return _totalHours; }
            set
            {
                // TotalHours is stored as supplied: with 8m held, 8.0m compares equal and 8m is
                // kept, while assigning null after 8m notifies.
                if (_totalHours != value)
                {
                    _totalHours = value;
                    OnPropertyChanged("TotalHours");
                }
            }
        }

        private string _menuPage;
        public string MenuPage
        {
            get { return _menuPage; }
            set
            {
                // The field is updated before OnPropertyChanged runs, so a handler reading
                // MenuPage during the event sees the new text.
                if (_menuPage != value)
                {
                    _menuPage = value;
                    OnPropertyChanged("MenuPage");
                }
            }
        }
    }
}
