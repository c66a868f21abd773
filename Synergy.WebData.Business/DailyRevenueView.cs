/*
 * Carries a date, an event type string and a revenue amount, and each setter stores its value and
 * calls OnPropertyChanged with its name only on a real change.
 */
using System;

namespace Synergy.WebData.Business
{
	public class DailyRevenueView : SynergyViewBase
	{
	    private DateTime _date;

        /// <summary>
        /// A non-nullable DateTime starts at DateTime.MinValue, and its equality compares ticks
        /// only. A value that differs from the stored one only in Kind is neither stored nor
        /// announced.
        /// </summary>
        public DateTime Date
        {
            get { return _date; }
            set 
            {
                if (this._date != value)
                {
                    _date = value;
                    OnPropertyChanged("Date");
                }
            }
        }

		private string _eventType;
        public string EventType
        {
            get { return _eventType; }
            set 
            {
                if (this._eventType != value)
                {
                    _eventType = value;
                    OnPropertyChanged("EventType");
                }
            }
        }

	    private decimal _revenue;

        public decimal Revenue
        {
            get { return _revenue; }
            set 
            {
                if (this._revenue != value)
                {
                    _revenue = value;
                    OnPropertyChanged("Revenue");
                }
            }
        }

	}
}
