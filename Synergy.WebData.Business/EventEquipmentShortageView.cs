/*
 * Holds one shortage row. It records the event with its customer, name and dates, the delivery
 * endpoints, the equipment key and description, the needed and short amounts, four nullable flags
 * and a contract note. Every setter stores the value and calls OnPropertyChanged with the
 * property's name only when the incoming value differs from the field. QuantityShort is not
 * derived from QuantityNeeded; both are stored as given, so the object is only as consistent as
 * the code that fills it.
 */
using System;

namespace Synergy.WebData.Business
{
    ///<summary>
    /// ViewModel for EventEquipmentShortage control
    ///</summary>
    public class EventEquipmentShortageView:SynergyViewBase
    {
        /// <summary>
        /// EventId defaults to 0, so assigning 0 to a new instance leaves it unchanged and raises
        /// nothing.
        /// </summary>
        private int _eventId;

        public int EventId
        {
            get { return _eventId; }
            set
            {
                if (_eventId != value)
                {
                    _eventId = value;
                    OnPropertyChanged("EventId");
                }
            }
        }
        /// <summary>
        /// Customer is a single string here, not an id and name pair as on the usage view.
        /// </summary>
        private string _customer;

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
        private string _eventName;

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
        /// <summary>
        /// EventDate and DeliveryDate are nullable; when both sides have values they compare by
        /// tick count, and null only equals null.
        /// </summary>
        private DateTime? _eventDate;

        public DateTime? EventDate
        {
            get { return _eventDate; }
            set
            {
                if (_eventDate != value)
                {
                    _eventDate = value;
                    OnPropertyChanged("EventDate");
                }
            }
        }
        private DateTime? _deliveryDate;

        public DateTime? DeliveryDate
        {
            get { return _deliveryDate; }
            set
            {
                if (_deliveryDate != value)
                {
                    _deliveryDate = value;
                    OnPropertyChanged("DeliveryDate");
                }
            }
        }
        /// <summary>
        /// DeliverFrom and DeliverTo are independent strings stored exactly as given.
        /// </summary>
        private string _deliverFrom;

        public string DeliverFrom
        {
            get { return _deliverFrom; }
            set
            {
                if (_deliverFrom != value)
                {
                    _deliverFrom = value;
                    OnPropertyChanged("DeliverFrom");
                }
            }
        }
        private string _deliverTo;

        public string DeliverTo
        {
            get { return _deliverTo; }
            set
            {
                if (_deliverTo != value)
                {
                    _deliverTo = value;
                    OnPropertyChanged("DeliverTo");
                }
            }
        }
        private int _equipmentPk;

        public int EquipmentPk
        {
            get { return _equipmentPk; }
            set
            {
                if (_equipmentPk != value)
                {
                    _equipmentPk = value;
                    OnPropertyChanged("EquipmentPk");
                }
            }
        }
        /// <summary>
        /// QuantityNeeded is a non-nullable int while QuantityShort is nullable, so a row can state
        /// a need with no shortage figure, for instance needed 10 and short null.
        /// </summary>
        private int _quantityNeeded;

        public int QuantityNeeded
        {
            get { return _quantityNeeded; }
            set
            {
                if (_quantityNeeded != value)
                {
                    _quantityNeeded = value;
                    OnPropertyChanged("QuantityNeeded");
                }
            }
        }
        /// <summary>
        /// Setting QuantityShort to 4 when it already holds 4 changes nothing and sends no
        /// notification.
        /// </summary>
        private int? _quantityShort;

        public int? QuantityShort
        {
            get { return _quantityShort; }
            set
            {
                if (_quantityShort != value)
                {
                    _quantityShort = value;
                    OnPropertyChanged("QuantityShort");
                }
            }
        }
        private string _equipmentDescription;

        public string EquipmentDescription
        {
            get { return _equipmentDescription; }
            set
            {
                if (_equipmentDescription != value)
                {
                    _equipmentDescription = value;
                    OnPropertyChanged("EquipmentDescription");
                }
            }
        }
        /// <summary>
        /// The four flags are three-state (null, true and false), and any move between these,
        /// including null to false, notifies.
        /// </summary>
        private bool? _isPurchase;

        public bool? IsPurchase
        {
            get { return _isPurchase; }
            set
            {
                if (_isPurchase != value)
                {
                    _isPurchase = value;
                    OnPropertyChanged("IsPurchase");
                }
            }
        }
        /// <summary>
        /// The field _isSubrental backs IsSubRental; the notification uses the property's spelling.
        /// </summary>
        private bool? _isSubrental;

        public bool? IsSubRental
        {
            get { return _isSubrental; }
            set
            {
                if (_isSubrental != value)
                {
                    _isSubrental = value;
                    OnPropertyChanged("IsSubRental");
                }
            }
        }
        private bool? _isConsumable;

        public bool? IsConsumable
        {
            get { return _isConsumable; }
            set
            {
                if (_isConsumable != value)
                {
                    _isConsumable = value;
                    OnPropertyChanged("IsConsumable");
                }
            }
        }
        private bool? _isLinen;

        public bool? IsLinen
        {
            get { return _isLinen; }
            set
            {
                if (_isLinen != value)
                {
                    _isLinen = value;
                    OnPropertyChanged("IsLinen");
                }
            }
        }
        /// <summary>
        /// ContractNote is stored as given, with no trimming or length limit in this type.
        /// </summary>
        private string _contractNote;

        public string ContractNote
        {
            get { return _contractNote; }
            set
            {
                if (_contractNote != value)
                {
                    _contractNote = value;
                    OnPropertyChanged("ContractNote");
                }
            }
        }
    }
}
