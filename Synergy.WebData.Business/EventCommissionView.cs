/*
 * Holds ten display values for one event, each setter storing its value and calling the inherited
 * OnPropertyChanged with the matching property name only when the value actually differs. No value
 * is computed here, and nothing inside the type writes to these properties.
 */
using System;
namespace Synergy.WebData.Business
{
    public class EventCommissionView : SynergyViewBase
    {
        private Int32 _eventId;
        private DateTime? _eventDate;
        private String _eventName;
        private String _location;
        private String _customer;
        private String _customerContact;
        private String _salesperson;
        /// <summary>
        /// FinalCost is a non-nullable decimal, so it starts at 0 and cannot hold a missing amount,
        /// unlike the nullable EventDate.
        /// </summary>
        private decimal _finalCost;
        private String _commissionableVenue;
        private String _commissionableCustomer;
        public Int32 EventId { get { return _eventId; } set { if (_eventId != value) { _eventId = value; OnPropertyChanged("EventId"); } } }
        public DateTime? EventDate { get { return _eventDate; } set { if (_eventDate != value) { _eventDate = value; OnPropertyChanged("EventDate"); } } }
        public String EventName { get { return _eventName; } set { if (_eventName != value) { _eventName = value; OnPropertyChanged("EventName"); } } }
        public String Location { get { return _location; } set { if (_location != value) { _location = value; OnPropertyChanged("Location"); } } }
        public String Customer { get { return _customer; } set { if (_customer != value) { _customer = value; OnPropertyChanged("Customer"); } } }
        public String CustomerContact { get { return _customerContact; } set { if (_customerContact != value) { _customerContact = value; OnPropertyChanged("CustomerContact"); } } }
        public String Salesperson { get { return _salesperson; } set { if (_salesperson != value) { _salesperson = value; OnPropertyChanged("Salesperson"); } } }
        /// <summary>
        /// Decimal comparison ignores scale, so setting 250.00 over a stored 250.0 raises nothing,
        /// and the stored value keeps its original scale, which shows when it is formatted.
        /// </summary>
        public decimal FinalCost { get { return _finalCost; } set { if (_finalCost != value) { _finalCost = value; OnPropertyChanged("FinalCost"); } } }
        public String CommissionableVenue { get { return _commissionableVenue; } set { if (_commissionableVenue != value) { _commissionableVenue = value; OnPropertyChanged("CommissionableVenue"); } } }
        public String CommissionableCustomer { get { return _commissionableCustomer; } set { if (_commissionableCustomer != value) { _commissionableCustomer = value; OnPropertyChanged("CommissionableCustomer"); } } }
    }
}
