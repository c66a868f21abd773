/*
 * Holds one event's checklist data as bindable properties over private fields. Each setter
 * compares the incoming value with its field. Only when they differ does it store the value and
 * then call OnPropertyChanged from SynergyViewBase, passing the property's name as a string
 * literal. Getters just return the field, and no setter validates, so any value is accepted,
 * including null for the string and nullable members. No property reads or writes another, so
 * members that look related are stored independently and each must be set on its own.
 */
using System;
namespace Synergy.WebData.Business
{
    public class EventChecklistView : SynergyViewBase
    {

        #region Private Properties
        /// <summary>
        /// Every field starts at its type's default. That is 0 for _eventId, _customerId and
        /// _eventCost, false for _payrollHasBeenProcessed, and null for the strings and nullable
        /// types. The getters return those defaults until a setter changes them, and assigning the
        /// same default to a new instance raises no notification because the guard sees no change.
        /// </summary>
        private int _eventId;
        private string _eventStatus;
        private string _statusText;
        /// <summary>
        /// The DateTime? fields use null for no date. Their setters use lifted equality, where null
        /// equals null and any date differs from null.
        /// </summary>
        private DateTime? _eventDate;
        private string _eventName;
        private string _eventCode;
        private decimal _eventCost;
        private string _customerName;
        private string _costcenter;
        private decimal? _numberGuests;
        private string _receiveCostcenter;
        private string _salesperson;
        private string _customerType;
        private string _referredBy;
        private string _mailType;
        private string _customerRep;
        private int _customerId;
        private string _location;
        private DateTime? _callback;
        private DateTime? _bookDate;
        private DateTime? _callDate;
        private string _displayColor;
        private string _billingEmail;
        private string _customerEmail;
        private DateTime? _foodDeliveryDate;
        private DateTime? _equipmentDeliveryDate;
        private DateTime? _pickupDate;
        private string _pickupToTime;
        private string _pickupFromTime;
        private bool _payrollHasBeenProcessed;
        private string _notused13;
        private string _deliveryLocation;
        private string _adres1;
        private string _adres2;
        private string _cus_city;
        private string _cus_st;
        private string _cus_zip;
        private string _special_in;
        private string _setuptime;
        private string _fooddeliv;
        private string _eventType;
        private DateTime? _del_date;
        private string _equipleave;
        private string _equipdeliv;
        private DateTime? _evx_eqleav;
        private DateTime? _evx_eqdelv;
        private DateTime? _pickdate;
        private string _pickfrtime;
        private string _picktotime;
        private DateTime? _evx_pickfr;
        private DateTime? _evx_pickto;
        #endregion

        #region Public Properties
        public int EventId {
            get { return _eventId; }
            set
            {
                // This guard keeps repeated assignments of the same id silent; without it every
                // assignment would call OnPropertyChanged, even with an unchanged value.
                if (_eventId != value)
                {
                    // The field is stored before OnPropertyChanged runs, so anything reacting to
                    // the notification and reading EventId already gets the new value.
                    _eventId = value;
                    // The name is a literal, so renaming EventId without editing this string would
                    // leave notifications carrying the old name.
                    OnPropertyChanged("EventId");
                }
            }
        }
        public string EventStatus {
            get { return _eventStatus; }
            set
            {
                // String != compares contents, not references, so assigning an equal string built
                // elsewhere raises nothing. Null and the empty string do differ, so switching
                // between them notifies.
                if (_eventStatus != value)
                {
                    _eventStatus = value;
                    // The notification fires once per real change, after the store, so two
                    // different assignments in a row raise two notifications, one for each value.
                    OnPropertyChanged("EventStatus");
                }
            }
        }
        public string StatusText {
            get { return _statusText; }
            set
            {
                if (_statusText != value)
                {
                    _statusText = value;
                    OnPropertyChanged("StatusText");
                }
            }
        }
        public DateTime? EventDate {
            get { return _eventDate; }
            set
            {
                // DateTime equality compares only ticks and ignores DateTimeKind. Assigning the
                // same instant with a different Kind is therefore treated as no change, and the
                // new Kind is never stored.
                if (_eventDate != value)
                {
                    _eventDate = value;
                    OnPropertyChanged("EventDate");
                }
            }
        }
        public string EventName {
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
        public string EventCode
        {
            get { return _eventCode; }
            set
            {
                if (_eventCode != value)
                {
                    _eventCode = value;
                    OnPropertyChanged("EventCode");
                }
            }
        }
        public decimal EventCost
        {
            get { return _eventCost; }
            set
            {
                // Decimal equality ignores scale, so 10.0m and 10.00m compare equal. Setting
                // EventCost from 10.0m to 10.00m keeps 10.0m in the field and raises nothing, and
                // the getter still returns 10.0m.
                if (_eventCost != value)
                {
                    _eventCost = value;
                    OnPropertyChanged("EventCost");
                }
            }
        }
        public string CustomerName
        {
            get { return _customerName; }
            set
            {
                if (_customerName != value)
                {
                    _customerName = value;
                    OnPropertyChanged("CustomerName");
                }
            }
        }
        public string Costcenter
        {
            get { return _costcenter; }
            set
            {
                if (_costcenter != value)
                {
                    _costcenter = value;
                    OnPropertyChanged("Costcenter");
                }
            }
        }
        public decimal? NumberGuests
        {
            get { return _numberGuests; }
            set
            {
                // Going from null to a number, or back, notifies. A change only in scale, such as
                // 12m to 12.0m, does not, for the same reason as EventCost.
                if (_numberGuests != value)
                {
                    _numberGuests = value;
                    OnPropertyChanged("NumberGuests");
                }
            }
        }
        public string ReceiveCostcenter
        {
            get { return _receiveCostcenter; }
            set
            {
                if (_receiveCostcenter != value)
                {
                    _receiveCostcenter = value;
                    OnPropertyChanged("ReceiveCostcenter");
                }
            }
        }
        public string Salesperson
        {
            get { return _salesperson; }
            set
            {
                if (_salesperson != value)
                {
                    _salesperson = value;
                    OnPropertyChanged("Salesperson");
                }
            }
        }
        public string CustomerType
        {
            get { return _customerType; }
            set
            {
                if (_customerType != value)
                {
                    _customerType = value;
                    OnPropertyChanged("CustomerType");
                }
            }
        }
        public string ReferredBy
        {
            get { return _referredBy; }
            set
            {
                if (_referredBy != value)
                {
                    _referredBy = value;
                    OnPropertyChanged("ReferredBy");
                }
            }
        }
        public string MailType
        {
            get { return _mailType; }
            set
            {
                if (_mailType != value)
                {
                    _mailType = value;
                    OnPropertyChanged("MailType");
                }
            }
        }
        public string CustomerRep
        {
            get { return _customerRep; }
            set
            {
                if (_customerRep != value)
                {
                    _customerRep = value;
                    OnPropertyChanged("CustomerRep");
                }
            }
        }
        /// <summary>
        /// The backing field is _customerId, but the public name and the notification string are
        /// both CustomerPk, so bindings and change handlers have to use CustomerPk.
        /// </summary>
        public int CustomerPk
        {
            get { return _customerId; }
            set
            {
                if (_customerId != value)
                {
                    _customerId = value;
                    OnPropertyChanged("CustomerPk");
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
        /// <summary>
        /// Callback, BookDate and CallDate are independent nullable dates; nothing orders or
        /// relates them, and clearing one to null notifies only for that property.
        /// </summary>
        public DateTime? Callback
        {
            get { return _callback; }
            set
            {
                if (_callback != value)
                {
                    _callback = value;
                    OnPropertyChanged("Callback");
                }
            }
        }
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
        public DateTime? CallDate
        {
            get { return _callDate; }
            set
            {
                if (_callDate != value)
                {
                    _callDate = value;
                    OnPropertyChanged("CallDate");
                }
            }
        }
        /// <summary>
        /// DisplayColor is stored as whatever text is assigned; no format is checked here.
        /// </summary>
        public string DisplayColor
        {
            get { return _displayColor; }
            set
            {
                if (_displayColor != value)
                {
                    _displayColor = value;
                    OnPropertyChanged("DisplayColor");
                }
            }
        }
        /// <summary>
        /// BillingEmail and CustomerEmail are separate strings with no format check and no fallback
        /// between them; an empty BillingEmail does not pick up CustomerEmail.
        /// </summary>
        public string BillingEmail
        {
            get { return _billingEmail; }
            set
            {
                if (_billingEmail != value)
                {
                    _billingEmail = value;
                    OnPropertyChanged("BillingEmail");
                }
            }
        }
        public string CustomerEmail
        {
            get { return _customerEmail; }
            set
            {
                if (_customerEmail != value)
                {
                    _customerEmail = value;
                    OnPropertyChanged("CustomerEmail");
                }
            }
        }

        /// <summary>
        /// FoodDeliveryDate, EquipmentDeliveryDate and PickupDate each have their own field, apart
        /// from the lowercase date members further down such as del_date, evx_eqdelv and pickdate.
        /// Setting one leaves the others untouched.
        /// </summary>
        public DateTime? FoodDeliveryDate
        {
            get { return _foodDeliveryDate; }
            set
            {
                if (_foodDeliveryDate != value)
                {
                    _foodDeliveryDate = value;
                    OnPropertyChanged("FoodDeliveryDate");
                }
            }
        }
        public DateTime? EquipmentDeliveryDate
        {
            get { return _equipmentDeliveryDate; }
            set
            {
                if (_equipmentDeliveryDate != value)
                {
                    _equipmentDeliveryDate = value;
                    OnPropertyChanged("EquipmentDeliveryDate");
                }
            }
        }
        public DateTime? PickupDate
        {
            get { return _pickupDate; }
            set
            {
                if (_pickupDate != value)
                {
                    _pickupDate = value;
                    OnPropertyChanged("PickupDate");
                }
            }
        }
        /// <summary>
        /// Pickup times are strings, and nothing parses them or checks them against PickupDate or
        /// each other, so a to-time earlier than the from-time is stored as given. They are also
        /// independent of picktotime and pickfrtime.
        /// </summary>
        public string PickupToTime
        {
            get { return _pickupToTime; }
            set
            {
                if (_pickupToTime != value)
                {
                    _pickupToTime = value;
                    OnPropertyChanged("PickupToTime");
                }
            }
        }
        public string PickupFromTime
        {
            get { return _pickupFromTime; }
            set
            {
                if (_pickupFromTime != value)
                {
                    _pickupFromTime = value;
                    OnPropertyChanged("PickupFromTime");
                }
            }
        }
        /// <summary>
        /// As a non-nullable bool it starts false and has no unknown state; only an actual flip
        /// between false and true stores and notifies.
        /// </summary>
        public bool PayrollHasBeenProcessed
        {
            get { return _payrollHasBeenProcessed; }
            set
            {
                if (_payrollHasBeenProcessed != value)
                {
                    _payrollHasBeenProcessed = value;
                    OnPropertyChanged("PayrollHasBeenProcessed");
                }
            }
        }
        public string notused13
        {
            get { return _notused13; }
            set
            {
                if (_notused13 != value)
                {
                    _notused13 = value;
                    OnPropertyChanged("notused13");
                }
            }
        }

        /// <summary>
        /// DeliveryLocation is separate from Location; setting either leaves the other unchanged.
        /// </summary>
        public string DeliveryLocation
        {
            get { return _deliveryLocation; }
            set
            {
                if (_deliveryLocation != value)
                {
                    _deliveryLocation = value;
                    OnPropertyChanged("DeliveryLocation");
                }
            }
        }
        /// <summary>
        /// From here most names are lowercase or underscored, and each is passed verbatim as its
        /// notification string. Bindings must match that exact spelling and casing, for example
        /// adres1 or cus_zip rather than Adres1 or CusZip.
        /// </summary>
        public string adres1
        {
            get { return _adres1; }
            set
            {
                if (_adres1 != value)
                {
                    _adres1 = value;
                    OnPropertyChanged("adres1");
                }
            }
        }
        public string adres2
        {
            get { return _adres2; }
            set
            {
                if (_adres2 != value)
                {
                    _adres2 = value;
                    OnPropertyChanged("adres2");
                }
            }
        }
        public string cus_city
        {
            get { return _cus_city; }
            set
            {
                if (_cus_city != value)
                {
                    _cus_city = value;
                    OnPropertyChanged("cus_city");
                }
            }
        }
        public string cus_st
        {
            get { return _cus_st; }
            set
            {
                if (_cus_st != value)
                {
                    _cus_st = value;
                    OnPropertyChanged("cus_st");
                }
            }
        }
        public string cus_zip
        {
            get { return _cus_zip; }
            set
            {
                if (_cus_zip != value)
                {
                    _cus_zip = value;
                    OnPropertyChanged("cus_zip");
                }
            }
        }
        /// <summary>
        /// special_in is free text with no length limit or trimming here, so leading or trailing
        /// spaces count when the guard compares it.
        /// </summary>
        public string special_in
        {
            get { return _special_in; }
            set
            {
                if (_special_in != value)
                {
                    _special_in = value;
                    OnPropertyChanged("special_in");
                }
            }
        }
        /// <summary>
        /// String members like setuptime compare by exact ordinal text. "9:00" and "09:00" count as
        /// different, so replacing one with the other notifies, even if both mean the same time.
        /// </summary>
        public string setuptime
        {
            get { return _setuptime; }
            set
            {
                if (_setuptime != value)
                {
                    _setuptime = value;
                    OnPropertyChanged("setuptime");
                }
            }
        }
        public string fooddeliv
        {
            get { return _fooddeliv; }
            set
            {
                if (_fooddeliv != value)
                {
                    _fooddeliv = value;
                    OnPropertyChanged("fooddeliv");
                }
            }
        }
        /// <summary>
        /// EventType keeps the PascalCase notification name although it sits among the lowercase
        /// members.
        /// </summary>
        public string EventType
        {
            get { return _eventType; }
            set
            {
                if (_eventType != value)
                {
                    _eventType = value;
                    OnPropertyChanged("EventType");
                }
            }
        }
        public DateTime? del_date
        {
            get { return _del_date; }
            set
            {
                if (_del_date != value)
                {
                    _del_date = value;
                    OnPropertyChanged("del_date");
                }
            }
        }
        public string equipleave
        {
            get { return _equipleave; }
            set
            {
                if (_equipleave != value)
                {
                    _equipleave = value;
                    OnPropertyChanged("equipleave");
                }
            }
        }
        public string equipdeliv
        {
            get { return _equipdeliv; }
            set
            {
                if (_equipdeliv != value)
                {
                    _equipdeliv = value;
                    OnPropertyChanged("equipdeliv");
                }
            }
        }
        /// <summary>
        /// evx_eqleav and evx_eqdelv hold full date-and-time values. A change only in the time of
        /// day, such as 08:00 to 08:30 on the same date, differs in ticks and notifies.
        /// </summary>
        public DateTime? evx_eqleav
        {
            get { return _evx_eqleav; }
            set
            {
                if (_evx_eqleav != value)
                {
                    _evx_eqleav = value;
                    OnPropertyChanged("evx_eqleav");
                }
            }
        }
        public DateTime? evx_eqdelv
        {
            get { return _evx_eqdelv; }
            set
            {
                if (_evx_eqdelv != value)
                {
                    _evx_eqdelv = value;
                    OnPropertyChanged("evx_eqdelv");
                }
            }
        }
        public DateTime? pickdate
        {
            get { return _pickdate; }
            set
            {
                if (_pickdate != value)
                {
                    _pickdate = value;
                    OnPropertyChanged("pickdate");
                }
            }
        }
        /// <summary>
        /// pickfrtime and picktotime are text, while evx_pickfr and evx_pickto below are DateTime?;
        /// setting one form does not fill in the other.
        /// </summary>
        public string pickfrtime
        {
            get { return _pickfrtime; }
            set
            {
                if (_pickfrtime != value)
                {
                    _pickfrtime = value;
                    OnPropertyChanged("pickfrtime");
                }
            }
        }
        public string picktotime
        {
            get { return _picktotime; }
            set
            {
                if (_picktotime != value)
                {
                    _picktotime = value;
                    OnPropertyChanged("picktotime");
                }
            }
        }
        /// <summary>
        /// Nothing checks that evx_pickfr comes before evx_pickto. Either can be null or set in any
        /// order, and each raises only its own notification.
        /// </summary>
        public DateTime? evx_pickfr
        {
            get { return _evx_pickfr; }
            set
            {
                if (_evx_pickfr != value)
                {
                    _evx_pickfr = value;
                    OnPropertyChanged("evx_pickfr");
                }
            }
        }
        public DateTime? evx_pickto
        {
            get { return _evx_pickto; }
            set
            {
                if (_evx_pickto != value)
                {
                    _evx_pickto = value;
                    OnPropertyChanged("evx_pickto");
                }
            }
        }
        #endregion
    }
}
