/*
 * Holds one customer, event and e-mail address as properties. Each property raises PropertyChanged
 * with its own name only when the assigned value differs from the stored one.
 */
using System;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// A customer and event to which a Delighted survey is to be sent.
    /// </summary>
    public class DelightedSendView : SynergyViewBase
    {
        private string _customer;
        public string Customer
        {
            get { return _customer; }
            set { if (_customer != value) { _customer = value; OnPropertyChanged("Customer"); } }
        }

        /// <summary>
        /// Customer and CustomerPk are separate fields, and setting one does not update the other.
        /// </summary>
        private int _customerPk;
        public int CustomerPk
        {
            get { return _customerPk; }
            set { if (_customerPk != value) { _customerPk = value; OnPropertyChanged("CustomerPk"); } }
        }

        private string _eventName;
        public string EventName
        {
            get { return _eventName; }
            set { if (_eventName != value) { _eventName = value; OnPropertyChanged("EventName"); } }
        }

        private DateTime? _eventDate;
        public DateTime? EventDate
        {
            // The nullable comparison treats two nulls as equal and treats null as unequal to any
            // date. Clearing a set date therefore raises the event once, and clearing it again
            // raises nothing.
            get { return _eventDate; }
            set { if (_eventDate != value) { _eventDate = value; OnPropertyChanged("EventDate"); } }
        }

        private int _eventId;
        public int EventId
        {
            get { return _eventId; }
            set { if (_eventId != value) { _eventId = value; OnPropertyChanged("EventId"); } }
        }

        private string _emailAddress;
        public string EmailAddress
        {
            get { return _emailAddress; }
            set { if (_emailAddress != value) { _emailAddress = value; OnPropertyChanged("EmailAddress"); } }
        }
    }
}
