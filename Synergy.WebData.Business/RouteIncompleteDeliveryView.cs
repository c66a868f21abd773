/*
 * Holds an event id, a trip date and delivery and pickup from/to strings as a bindable object.
 * Each setter stores the new value and raises PropertyChanged through OnPropertyChanged only when
 * it differs from the stored one, so bound views refresh without redundant notifications.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Synergy.WebData.Business
{
    public class RouteIncompleteDeliveryView : INotifyPropertyChanged
    {
        private int _eventId;
        private DateTime? _tripDate;
        private string _deliveryFrom;
        private string _deliveryTo;
        private string _pickupFrom;
        private string _pickupTo;

        public event PropertyChangedEventHandler PropertyChanged;

        public int EventId
        {
            get { return _eventId; }
            set
            {
                if (value != _eventId)
                {
                    _eventId = value;
                    OnPropertyChanged("EventId");
                }
            }
        }

        public DateTime? TripDate
        {
            get { return _tripDate; }
            set
            {
                // For nullable dates, null equals null, so assigning null over null raises
                // nothing. Null against a date counts as a change.
                if (value != _tripDate)
                {
                    _tripDate = value;
                    OnPropertyChanged("TripDate");
                }
            }
        }

        public string DeliveryFrom
        {
            get { return _deliveryFrom; }
            set
            {
                // String != compares contents, so assigning an equal string from another instance
                // raises no event.
                if (_deliveryFrom != value)
                {
                    _deliveryFrom = value;
                    OnPropertyChanged("DeliveryFrom");
                }
            }
        }

        public string DeliveryTo
        {
            get { return _deliveryTo; }
            set
            {
                if (_deliveryTo != value)
                {
                    _deliveryTo = value;
                    OnPropertyChanged("DeliveryTo");
                }
            }
        }

        public string PickupFrom
        {
            get { return _pickupFrom; }
            set
            {
                if (_pickupFrom != value)
                {
                    _pickupFrom = value;
                    OnPropertyChanged("PickupFrom");
                }
            }
        }

        public string PickupTo
        {
            get { return _pickupTo; }
            set
            {
                if (_pickupTo != value)
                {
                    _pickupTo = value;
                    OnPropertyChanged("PickupTo");
                }
            }
        }

        /// <summary>
        /// Callers pass the property name explicitly. CallerMemberName only fills it in when the
        /// argument is left out, and then it gives the calling member's name.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // With no subscribers the event is null and nothing is raised.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
