/*
 * Carries one event's row for a weekly report: event and customer identity, delivery date,
 * location, a set of decimal amounts, Current, Over30, Over60 and Over90, A and B, and the event's
 * order items. Every property stores only a changed value and raises the inherited change
 * notification with its own name. None is computed from the others, so every amount is filled in
 * by whatever builds the view.
 */
namespace Synergy.WebData.Business {
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Derives from SynergyViewBase, whose OnPropertyChanged every setter here calls.
    /// </summary>
    public class HallsWeeklyReportingView : SynergyViewBase {
        
        /// <summary>
        /// EventId and CustomerId are non-nullable ints, so an unset row reads 0 for both.
        /// </summary>
        private int _eventId;
        
        private string _eventName;
        
        private string _status;
        
        /// <summary>
        /// Nullable, so a row can exist with no delivery date. Null over null raises no change,
        /// while null to a date raises one.
        /// </summary>
        private System.Nullable<DateTime> _deliveryDate;
        
        private int _customerId;
        
        /// <summary>
        /// CustomerId and CustomerName are held separately; nothing checks that they match.
        /// </summary>
        private string _customerName;
        
        private string _location;
        
        private decimal _rental;
        
        private decimal _setupKnockdown;
        
        private decimal _delivery;
        
        private decimal _saleItems;
        
        private decimal _labor;
        
        private decimal _missingItems;
        
        private decimal _creditMemo;
        
        private decimal _discount;
        
        private decimal _salesTax;
        
        /// <summary>
        /// Total is stored, not derived. The class never adds up Rental, SetupKnockdown, Delivery,
        /// SaleItems, Labor and the rest, so a row with Rental 100 and Labor 50 still reads Total 0
        /// until Total is set.
        /// </summary>
        private decimal _total;
        
        private decimal _current;
        
        private decimal _over30;
        
        private decimal _over60;
        
        private decimal _over90;
        
        private decimal _a;
        
        private decimal _b;
        
        /// <summary>
        /// Holds the list by reference; its contents belong to whoever supplied it.
        /// </summary>
        private List<IOrderItem> _orderItems;
        
        public int EventId {
            get {
                return _eventId;
            }
            set {
                if ((_eventId != value)) {
                    _eventId = value;
                    this.OnPropertyChanged("EventId");
                }
            }
        }
        
        public string EventName {
            get {
                return _eventName;
            }
            set {
                // String comparison is ordinal, so a change of case alone notifies.
                if ((_eventName != value)) {
                    _eventName = value;
                    this.OnPropertyChanged("EventName");
                }
            }
        }
        
        public string Status {
            get {
                return _status;
            }
            set {
                // Free text; no allowed set of values is checked.
                if ((_status != value)) {
                    _status = value;
                    this.OnPropertyChanged("Status");
                }
            }
        }
        
        public System.Nullable<DateTime> DeliveryDate {
            get {
                return _deliveryDate;
            }
            set {
                if ((_deliveryDate != value)) {
                    _deliveryDate = value;
                    this.OnPropertyChanged("DeliveryDate");
                }
            }
        }
        
        public int CustomerId {
            get {
                return _customerId;
            }
            set {
                if ((_customerId != value)) {
                    _customerId = value;
                    this.OnPropertyChanged("CustomerId");
                }
            }
        }
        
        public string CustomerName {
            get {
                return _customerName;
            }
            set {
                if ((_customerName != value)) {
                    _customerName = value;
                    this.OnPropertyChanged("CustomerName");
                }
            }
        }
        
        public string Location {
            get {
                return _location;
            }
            set {
                if ((_location != value)) {
                    _location = value;
                    this.OnPropertyChanged("Location");
                }
            }
        }
        
        public decimal Rental {
            get {
                return _rental;
            }
            set {
                // The decimal amounts from Rental through Over90 are non-nullable and start at 0,
                // so an amount never set cannot be told apart from one set to 0.
                if ((_rental != value)) {
                    _rental = value;
                    this.OnPropertyChanged("Rental");
                }
            }
        }
        
        public decimal SetupKnockdown {
            get {
                return _setupKnockdown;
            }
            set {
                if ((_setupKnockdown != value)) {
                    _setupKnockdown = value;
                    this.OnPropertyChanged("SetupKnockdown");
                }
            }
        }
        
        public decimal Delivery {
            get {
                return _delivery;
            }
            set {
                if ((_delivery != value)) {
                    _delivery = value;
                    this.OnPropertyChanged("Delivery");
                }
            }
        }
        
        public decimal SaleItems {
            get {
                return _saleItems;
            }
            set {
                if ((_saleItems != value)) {
                    _saleItems = value;
                    this.OnPropertyChanged("SaleItems");
                }
            }
        }
        
        public decimal Labor {
            get {
                return _labor;
            }
            set {
                if ((_labor != value)) {
                    _labor = value;
                    this.OnPropertyChanged("Labor");
                }
            }
        }
        
        public decimal MissingItems {
            get {
                return _missingItems;
            }
            set {
                if ((_missingItems != value)) {
                    _missingItems = value;
                    this.OnPropertyChanged("MissingItems");
                }
            }
        }
        
        public decimal CreditMemo {
            get {
                return _creditMemo;
            }
            set {
                // Neither CreditMemo nor Discount is constrained in sign. How they enter a total
                // depends on the code that computes it.
                if ((_creditMemo != value)) {
                    _creditMemo = value;
                    this.OnPropertyChanged("CreditMemo");
                }
            }
        }
        
        public decimal Discount {
            get {
                return _discount;
            }
            set {
                if ((_discount != value)) {
                    _discount = value;
                    this.OnPropertyChanged("Discount");
                }
            }
        }
        
        public decimal SalesTax {
            get {
                return _salesTax;
            }
            set {
                if ((_salesTax != value)) {
                    _salesTax = value;
                    this.OnPropertyChanged("SalesTax");
                }
            }
        }
        
        public decimal Total {
            get {
                return _total;
            }
            set {
                if ((_total != value)) {
                    _total = value;
                    this.OnPropertyChanged("Total");
                }
            }
        }
        
        public decimal Current {
            get {
                return _current;
            }
            set {
                if ((_current != value)) {
                    _current = value;
                    this.OnPropertyChanged("Current");
                }
            }
        }
        
        public decimal Over30 {
            get {
                return _over30;
            }
            set {
                // Current and the Over fields are independent values; nothing checks that they add
                // up to Total.
                if ((_over30 != value)) {
                    _over30 = value;
                    this.OnPropertyChanged("Over30");
                }
            }
        }
        
        public decimal Over60 {
            get {
                return _over60;
            }
            set {
                if ((_over60 != value)) {
                    _over60 = value;
                    this.OnPropertyChanged("Over60");
                }
            }
        }
        
        public decimal Over90 {
            get {
                return _over90;
            }
            set {
                if ((_over90 != value)) {
                    _over90 = value;
                    this.OnPropertyChanged("Over90");
                }
            }
        }
        
        public decimal A {
            get {
                return _a;
            }
            set {
                if ((_a != value)) {
                    _a = value;
                    this.OnPropertyChanged("A");
                }
            }
        }
        
        public decimal B {
            get {
                return _b;
            }
            set {
                if ((_b != value)) {
                    _b = value;
                    this.OnPropertyChanged("B");
                }
            }
        }
        
        public List<IOrderItem> OrderItems {
            get {
                return _orderItems;
            }
            set {
                // Compares list references, not contents. Assigning a new list with the same items
                // raises OrderItems, while Add or Remove on the current list raises nothing, so
                // listeners bound to this property miss in-place edits.
                if ((_orderItems != value)) {
                    _orderItems = value;
                    this.OnPropertyChanged("OrderItems");
                }
            }
        }
    }
}
