/*
 * Holds one event's comparison row, pairing a Ps value with an Rw value for the event date, total
 * equipment, total discount, net equipment, total delivery and discount percent. It also carries
 * an event id, event name, salesperson, a separate PsEventId and a display color string. Each
 * setter raises OnPropertyChanged with its own property name only when the value actually changes.
 * No figure is derived here, so net and percent values are whatever the loader supplied.
 */
namespace Synergy.WebData.Business
{
    public class RwAccountingAnalysisView : SynergyViewBase
    {
        /// <summary>
        /// EventId and PsEventId are separate ints that both start at 0. Nothing in this class
        /// links or checks one against the other.
        /// </summary>
        private int _eventId;
        public int EventId {
            get { return _eventId; }
            set {
                if (_eventId != value) {
                    _eventId = value;
                    OnPropertyChanged("EventId");
                }
            }
        }

        /// <summary>
        /// Either date may be null. Going from null to null raises nothing, while null to a date,
        /// or a date to null, notifies.
        /// </summary>
        private System.Nullable<System.DateTime> _psEventDate;
        public System.Nullable<System.DateTime> PsEventDate {
            get { return _psEventDate; }
            set {
                if (_psEventDate != value) {
                    _psEventDate = value;
                    OnPropertyChanged("PsEventDate");
                }
            }
        }

        private System.Nullable<System.DateTime> _rwEventDate;
        public System.Nullable<System.DateTime> RwEventDate {
            get { return _rwEventDate; }
            set {
                if (_rwEventDate != value) {
                    _rwEventDate = value;
                    OnPropertyChanged("RwEventDate");
                }
            }
        }

        /// <summary>
        /// String comparison is case-sensitive, so a change in case alone still counts as a change.
        /// </summary>
        private string _eventName;
        public string EventName {
            get { return _eventName; }
            set {
                if (_eventName != value) {
                    _eventName = value;
                    OnPropertyChanged("EventName");
                }
            }
        }

        private string _salesperson;
        public string Salesperson {
            get { return _salesperson; }
            set {
                if (_salesperson != value) {
                    _salesperson = value;
                    OnPropertyChanged("Salesperson");
                }
            }
        }

        /// <summary>
        /// Decimal equality ignores trailing zeros, so replacing 100.0m with 100.00m does not
        /// notify.
        /// </summary>
        private decimal _psTotalEquip;
        public decimal PsTotalEquip {
            get { return _psTotalEquip; }
            set {
                if (_psTotalEquip != value) {
                    _psTotalEquip = value;
                    OnPropertyChanged("PsTotalEquip");
                }
            }
        }

        private decimal _rwTotalEquip;
        public decimal RwTotalEquip {
            get { return _rwTotalEquip; }
            set {
                if (_rwTotalEquip != value) {
                    _rwTotalEquip = value;
                    OnPropertyChanged("RwTotalEquip");
                }
            }
        }

        private decimal _psTotalDiscount;
        public decimal PsTotalDiscount {
            get { return _psTotalDiscount; }
            set {
                if (_psTotalDiscount != value) {
                    _psTotalDiscount = value;
                    OnPropertyChanged("PsTotalDiscount");
                }
            }
        }

        private decimal _rwTotalDiscount;
        public decimal RwTotalDiscount {
            get { return _rwTotalDiscount; }
            set {
                if (_rwTotalDiscount != value) {
                    _rwTotalDiscount = value;
                    OnPropertyChanged("RwTotalDiscount");
                }
            }
        }

        /// <summary>
        /// Net equipment is not computed from the total and discount. Setting PsTotalEquip to 1000
        /// and PsTotalDiscount to 100 leaves PsNetEquip unchanged until it is set itself.
        /// </summary>
        private decimal _psNetEquip;
        public decimal PsNetEquip {
            get { return _psNetEquip; }
            set {
                if (_psNetEquip != value) {
                    _psNetEquip = value;
                    OnPropertyChanged("PsNetEquip");
                }
            }
        }

        private decimal _rwNetEquip;
        public decimal RwNetEquip {
            get { return _rwNetEquip; }
            set {
                if (_rwNetEquip != value) {
                    _rwNetEquip = value;
                    OnPropertyChanged("RwNetEquip");
                }
            }
        }

        /// <summary>
        /// The delivery totals are kept apart from the equipment figures and are not added into any
        /// net value.
        /// </summary>
        private decimal _psTotalDelivery;
        public decimal PsTotalDelivery {
            get { return _psTotalDelivery; }
            set {
                if (_psTotalDelivery != value) {
                    _psTotalDelivery = value;
                    OnPropertyChanged("PsTotalDelivery");
                }
            }
        }

        private decimal _rwTotalDelivery;
        public decimal RwTotalDelivery {
            get { return _rwTotalDelivery; }
            set {
                if (_rwTotalDelivery != value) {
                    _rwTotalDelivery = value;
                    OnPropertyChanged("RwTotalDelivery");
                }
            }
        }

        /// <summary>
        /// The percent is stored as given. The class enforces no scale, so 10 and 0.10 are both
        /// accepted.
        /// </summary>
        private decimal _psDiscountPercent;
        public decimal PsDiscountPercent {
            get { return _psDiscountPercent; }
            set {
                if (_psDiscountPercent != value) {
                    _psDiscountPercent = value;
                    OnPropertyChanged("PsDiscountPercent");
                }
            }
        }

        private decimal _rwDiscountPercent;
        public decimal RwDiscountPercent {
            get { return _rwDiscountPercent; }
            set {
                if (_rwDiscountPercent != value) {
                    _rwDiscountPercent = value;
                    OnPropertyChanged("RwDiscountPercent");
                }
            }
        }

        private int _psEventId;
        public int PsEventId {
            get { return _psEventId; }
            set {
                if (_psEventId != value) {
                    _psEventId = value;
                    OnPropertyChanged("PsEventId");
                }
            }
        }

        /// <summary>
        /// The color is a plain string with no format check. It only notifies when the text
        /// differs.
        /// </summary>
        private string _displayColor;
        public string DisplayColor {
            get { return _displayColor; }
            set {
                if (_displayColor != value) {
                    _displayColor = value;
                    OnPropertyChanged("DisplayColor");
                }
            }
        }
    }
}
