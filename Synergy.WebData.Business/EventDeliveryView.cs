/*
 * Holds header values for one delivery plus a list of EventDeliveryDetailsView rows. It turns a
 * change on any subscribed row into a single DetailsChanged call carrying the row, the property
 * name and the value read back from the row. Subscription happens only when the Details setter
 * receives a different list, so rows added to that list later are not watched.
 */
using System;
using System.Collections.Generic;

namespace Synergy.WebData.Business
{
    public class EventDeliveryView : SynergyViewBase
    {
        private int _eventId;
        private String _eventName;
        private String _location;
        private DateTime? _delivery;
        private String _displayColor;
        private List<EventDeliveryDetailsView> _details;

        public int EventId
        {
            get { return _eventId; }
            set { if (_eventId != value) { _eventId = value; OnPropertyChanged("EventId"); } }
        }

        public String EventName
        {
            get { return _eventName; }
            set { if (_eventName != value) { _eventName = value; OnPropertyChanged("EventName"); } }
        }

        public String Location
        {
            get { return _location; }
            set { if (_location != value) { _location = value; OnPropertyChanged("Location"); } }
        }

        public DateTime? Delivery
        {
            get { return _delivery; }
            set { if (_delivery != value) { _delivery = value; OnPropertyChanged("Delivery"); } }
        }

        public String DisplayColor
        {
            get { return _displayColor; }
            set { if (_displayColor != value) { _displayColor = value; OnPropertyChanged("DisplayColor"); } }
        }


        /// <summary>
        /// The arguments are the changed row, the name of the changed property and its current
        /// value, boxed for value types.
        /// </summary>
        public event Action<object, string, object> DetailsChanged;

        private void RaiseDetailsChanged(object item, string property, object newValue)
        {
            // With no subscribers the null-conditional call does nothing, so row changes are
            // simply dropped.
            DetailsChanged?.Invoke(item, property, newValue);
        }

        public List<EventDeliveryDetailsView> Details
        {
            get { return _details; }
            set
            {
                if (_details != value)
                {
                    _details = value;
                    // Nothing is subscribed when null is assigned; otherwise the loop runs on the new list.
                    // Handlers on a replaced list are never removed, so rows from an old list keep
                    // raising DetailsChanged, and assigning the same row in two lists subscribes
                    // it twice.
                    if (_details != null)
                        foreach (var d in _details)
                            d.PropertyChanged += EventDeliveryView_PropertyChanged;
                    OnPropertyChanged("Details");
                }
            }
        }

        private void EventDeliveryView_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Reflection looks up a public instance property by exact, case-sensitive name. If
            // none matches, ?. yields null and the handler still fires with a null value. A null
            // PropertyName makes GetProperty throw.
            var val = sender.GetType().GetProperty(e.PropertyName)?.GetValue(sender);
            RaiseDetailsChanged(sender, e.PropertyName, val);
        }
    }
}
