/*
 * Holds a date, a status string and an integer count, each setter raising the inherited
 * OnPropertyChanged with its own property name only when the value differs.
 */
using System;
namespace Synergy.WebData.Business
{
    public class EventCustomerCalendarView : SynergyViewBase
    {
        /// <summary>
        /// This is non-nullable, so an unset date reads as DateTime.MinValue.
        /// </summary>
        private DateTime _eventDate;
        private String _status;
        private int _count;

        public DateTime EventDate
        {
            get { return _eventDate; }
            set { if (_eventDate != value) { _eventDate = value; OnPropertyChanged("EventDate"); } }
        }

        public String Status
        {
            get { return _status; }
            set { if (_status != value) { _status = value; OnPropertyChanged("Status"); } }
        }

        public int Count
        {
            get { return _count; }
            set { if (_count != value) { _count = value; OnPropertyChanged("Count"); } }
        }
    }
}
