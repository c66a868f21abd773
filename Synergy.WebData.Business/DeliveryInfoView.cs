/*
 * A bindable view of one delivery row for an event: customer, date, location, on-site time, type,
 * driver and room key. Each property setter stores the new value and calls the base class's
 * OnPropertyChanged with the property's name, but only when the value actually differs, so
 * assigning an equal value raises nothing.
 */
using System;

namespace Synergy.WebData.Business
{
    public class DeliveryInfoView : SynergyViewBase
    {
        #region Private Fields

        /// <summary>
        /// Value-type event key that starts at 0, so setting it to 0 on a fresh instance raises no
        /// change call.
        /// </summary>
        private int _eventId;
        private string _eventName;
        private string _customer;
        private DateTime? _date;
        private string _location;
        private DateTime? _onSite;
        private string _type;
        private string _driverId;
        private int? _roomFk;

        #endregion

        #region Public Properties

        public int EventId
        {
            get { return _eventId; }

            set
            {
                // Only a real change gets past this guard, so the assignment and the notification
                // below run only when the value differs.
                if (_eventId != value)
                {
                    _eventId = value;
                    // The literal must match the property name exactly, because a renamed property
                    // with a stale literal would still report changes under the old name.
                    OnPropertyChanged("EventId");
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

        public string Customer
        {
            get { return _customer; }

            set
            {
                if (_customer != value)
                {
                    _customer = value;
                    OnPropertyChanged("Customer");
                }
            }
        }

        public DateTime? Date
        {
            get { return _date; }

            set
            {
                // Lifted comparison on DateTime?: null against null counts as equal and null
                // against a date as different, so clearing a set date does raise a change.
                if (_date != value)
                {
                    _date = value;
                    OnPropertyChanged("Date");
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

        public DateTime? OnSite
        {
            get { return _onSite; }

            set
            {
                if (_onSite != value)
                {
                    _onSite = value;
                    OnPropertyChanged("OnSite");
                }
            }
        }

        public string Type
        {
            get { return _type; }

            set
            {
                if (_type != value)
                {
                    _type = value;
                    OnPropertyChanged("Type");
                }
            }
        }

        public string DriverId
        {
            get { return _driverId; }

            set
            {
                if (_driverId != value)
                {
                    _driverId = value;
                    OnPropertyChanged("DriverId");
                }
            }
        }

        public int? RoomFk
        {
            get { return _roomFk; }

            set 
            {
                // The nullable room key uses the same lifted comparison, and null and 0 are
                // different values, so switching between them raises a change.
                if (_roomFk != value)
                {
                    _roomFk = value;
                    OnPropertyChanged("RoomFk");
                }
            }
        }
        #endregion
    }
}
