/*
 * Holds one row of values: EventDate, PoNumber, Customer, money amounts, an optional EventId,
 * CostCenter and Status. Most properties are auto-properties that raise no change notification.
 * Only EventCost and Status go through the inherited OnPropertyChanged, so a bound display updates
 * on those two and not on the others.
 */
namespace Synergy.WebData.Business {
    using System;

    public class SeamlessImportView : SynergyViewBase {
        
        private decimal _eventCost;
        
        private string _status;
        
        public DateTime EventDate {
            get;
            set;
        }
        
        public string PoNumber {
            get;
            set;
        }
        
        public string Customer {
            get;
            set;
        }
        
        public decimal Products {
            get;
            set;
        }
        
        public decimal Tax {
            get;
            set;
        }
        
        public decimal AddlTax {
            get;
            set;
        }
        
        public decimal Tip {
            get;
            set;
        }
        
        public decimal Delivery {
            get;
            set;
        }
        
        public decimal Discount {
            get;
            set;
        }
        
        /// <summary>
        /// Total is stored, not derived from Products, Tax, AddlTax, Tip, Delivery and Discount;
        /// nothing keeps them consistent.
        /// </summary>
        public decimal Total {
            get;
            set;
        }
        
        /// <summary>
        /// Nullable, so a row can carry no EventId at all.
        /// </summary>
        public Nullable<int> EventId {
            get;
            set;
        }
        
        public decimal EventCost {
            get {
                return _eventCost;
            }
            set {
                if ((_eventCost != value)) {
                    _eventCost = value;
                    this.OnPropertyChanged("EventCost");
                }
            }
        }
        
        public string CostCenter {
            get;
            set;
        }
        
        public string Status {
            get {
                return _status;
            }
            set {
                if ((_status != value)) {
                    _status = value;
                    this.OnPropertyChanged("Status");
                }
            }
        }
    }
}
