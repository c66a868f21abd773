/*
 * Holds one event's display fields as settable properties on a SynergyViewBase subclass:
 * identifiers, dates, customer details, staff names, location and order items. Every setter
 * follows the same pattern. It compares the incoming value with its backing field and, only when
 * they differ, stores the value and calls the inherited OnPropertyChanged with the property's name
 * as a string literal. Assigning an equal value leaves the field untouched and makes no call. No
 * property reads or changes another, so they can be set in any order.
 */
using System;
using System.Collections.Generic;

namespace Synergy.WebData.Business
{
	public class EventSalespersonDisplayView: SynergyViewBase
	{

        private int _eventId;

        public int EventId
        {
            get
            {
                return _eventId;
            }
            set
            {
                // The field starts at 0, so assigning 0 to a fresh instance stores nothing and
                // makes no notification call.
                if (_eventId != value)
                {
                    _eventId = value;
                    // This literal must match the property name exactly, because a rename does not
                    // update it; a renamed EventId would still notify as "EventId".
                    OnPropertyChanged("EventId");
                }
            }
        }



        private string _eventStatus;

        public string EventStatus
        {
            get
            {
                return _eventStatus;
            }
            set
            {
                // String != compares contents ordinally. Null and "" count as different, so
                // switching between them notifies, and a case-only change such as "open" to "Open"
                // notifies too.
                if (_eventStatus != value)
                {
                    _eventStatus = value;
                    OnPropertyChanged("EventStatus");
                }
            }
        }

        string _statusText;


        public string StatusText { get { return _statusText; } set { if (_statusText != value) { _statusText = value; OnPropertyChanged("StatusText"); } } }

        DateTime? _eventDate;


        /// <summary>
        /// The nullable comparison is lifted. Null to null makes no call, while null to a date or a
        /// date to null does. Two DateTime values with equal ticks but a different Kind compare
        /// equal, so changing only the Kind raises nothing.
        /// </summary>
        public DateTime? EventDate { get { return _eventDate; } set { if (_eventDate != value) { _eventDate = value; OnPropertyChanged("EventDate"); } } }

        string _eventName;


        public string EventName { get { return _eventName; } set { if (_eventName != value) { _eventName = value; OnPropertyChanged("EventName"); } } }

        string _eventCode;

        public string EventCode { get { return _eventCode; } set { if (_eventCode != value) { _eventCode = value; OnPropertyChanged("EventCode"); } } }

        string _eventType;

        public string EventType { get { return _eventType; } set { if (_eventType != value) { _eventType = value; OnPropertyChanged("EventType"); } } }

        string _customerName;

        public string CustomerName { get { return _customerName; } set { if (_customerName != value) { _customerName = value; OnPropertyChanged("CustomerName"); } } }

        string _costcenter;

        public string Costcenter { get { return _costcenter; } set { if (_costcenter != value) { _costcenter = value; OnPropertyChanged("Costcenter"); } } }

        string _salesperson;

        public string Salesperson { get { return _salesperson; } set { if (_salesperson != value) { _salesperson = value; OnPropertyChanged("Salesperson"); } } }

        string _alternate1;

        public string Alternate1 { get { return _alternate1; } set { if (_alternate1 != value) { _alternate1 = value; OnPropertyChanged("Alternate1"); } } }



     
        string _createdBy;
        public string CreatedBy { get { return _createdBy; } set { if (_createdBy != value) { _createdBy = value; OnPropertyChanged("CreatedBy"); } } }

        string _editUser;
        public string EditUser { get { return _editUser; } set { if (_editUser != value) { _editUser = value; OnPropertyChanged("EditUser"); } } }


        DateTime? _editDate;


        public DateTime? EditDate { get { return _editDate; } set { if (_editDate != value) { _editDate = value; OnPropertyChanged("EditDate"); } } }

        string _alternate2;

        public string Alternate2 { get { return _alternate2; } set { if (_alternate2 != value) { _alternate2 = value; OnPropertyChanged("Alternate2"); } } }

        string _alternate3;

        public string Alternate3 { get { return _alternate3; } set { if (_alternate3 != value) { _alternate3 = value; OnPropertyChanged("Alternate3"); } } }

        string _eventManager;

        public string EventManager { get { return _eventManager; } set { if (_eventManager != value) { _eventManager = value; OnPropertyChanged("EventManager"); } } }

        string _customerType;

        public string CustomerType { get { return _customerType; } set { if (_customerType != value) { _customerType = value; OnPropertyChanged("CustomerType"); } } }

        string _referredBy;

        public string ReferredBy { get { return _referredBy; } set { if (_referredBy != value) { _referredBy = value; OnPropertyChanged("ReferredBy"); } } }

        string _mailType;

        public string MailType { get { return _mailType; } set { if (_mailType != value) { _mailType = value; OnPropertyChanged("MailType"); } } }



        string _customerRep;

        public string CustomerRep { get { return _customerRep; } set { if (_customerRep != value) { _customerRep = value; OnPropertyChanged("CustomerRep"); } } }

    

        int _customerId;

        /// <summary>
        /// The backing field is named _customerId, but both the property and its notification name
        /// are CustomerPk, so listeners must watch for "CustomerPk".
        /// </summary>
        public int CustomerPk { get { return _customerId; } set { if (_customerId != value) { _customerId = value; OnPropertyChanged("CustomerPk"); } } }


        private string _location;

        public string Location
        {
            get { return _location; }
            set { if (_location != value) { _location = value; OnPropertyChanged("Location"); } }
        }

		DateTime? _callback;
		public DateTime? Callback { get { return _callback; } set { if (_callback != value) { _callback = value; OnPropertyChanged("Callback"); } } }

		DateTime? _bookDate;
		public DateTime? BookDate { get { return _bookDate; } set { if (_bookDate != value) { _bookDate = value; OnPropertyChanged("BookDate"); } } }


        int _ediNum;

        public int EdiNum { get { return _ediNum; } set { if (_ediNum != value) { _ediNum = value; OnPropertyChanged("EdiNum"); } } }

		int _roomPk;
        public int RoomPk
        {
            get
            { return _roomPk; }
            set
            {
                if (_roomPk != value)
                {
                    _roomPk = value;
                    OnPropertyChanged("RoomPk");
                }
            }
        }


        string _displayColor;

		/// <summary>
		/// Any string is accepted without checking its form; listeners receive whatever was stored.
		/// </summary>
		public string DisplayColor { get { return _displayColor; } set { if (_displayColor != value) { _displayColor = value; OnPropertyChanged("DisplayColor"); } } }


		DateTime? _created;
		public DateTime? Created { get { return _created; } set { if (_created != value) { _created = value; OnPropertyChanged("Created"); } } }

		string _region;
		public string Region { get { return _region; } set { if (_region != value) { _region = value; OnPropertyChanged("Region"); } } }

        decimal _numGuests;
        /// <summary>
        /// Decimal equality ignores scale. If 10 is stored, setting 10.0 counts as no change, so
        /// the field keeps the old scale and no notification is made. Setting 10.5 stores the new
        /// value and notifies.
        /// </summary>
        public decimal NumGuests { get { return _numGuests; } set { if (_numGuests != value) { _numGuests = value; OnPropertyChanged("NumGuests"); } } }




        List<IOrderItem> _orderItems;
        /// <summary>
        /// The casts to object force a reference comparison. Assigning a different list with
        /// identical items still notifies, while reassigning the same instance makes no call.
        /// Adding to or removing from the current list also makes no call, because it never goes
        /// through this setter.
        /// </summary>
        public List<IOrderItem> OrderItems { get { return _orderItems; } set { if ((object)_orderItems != (object)value) { _orderItems = value; OnPropertyChanged("OrderItems"); } } }


    }
}
