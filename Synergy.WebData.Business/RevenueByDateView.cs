/*
 * Holds one date's revenue split into Confirmed, Pending and Canceled decimal amounts. Each is
 * stored and announced through the inherited change notification only when it changes, and no
 * total across the three is computed here.
 */
namespace Synergy.WebData.Business {
    using System;

    public class RevenueByDateView : SynergyViewBase {
        
        private DateTime _date;
        
        private decimal _confirmed;
        
        private decimal _pending;
        
        private decimal _canceled;
        
        public DateTime Date {
            get {
                return _date;
            }
            set {
                // Date is a full DateTime, so two values on the same day at different times count
                // as different; grouping by day needs the time stripped first.
                if ((_date != value)) {
                    _date = value;
                    this.OnPropertyChanged("Date");
                }
            }
        }
        
        public decimal Confirmed {
            get {
                return _confirmed;
            }
            set {
                if ((_confirmed != value)) {
                    _confirmed = value;
                    this.OnPropertyChanged("Confirmed");
                }
            }
        }
        
        public decimal Pending {
            get {
                return _pending;
            }
            set {
                if ((_pending != value)) {
                    _pending = value;
                    this.OnPropertyChanged("Pending");
                }
            }
        }
        
        public decimal Canceled {
            get {
                return _canceled;
            }
            set {
                if ((_canceled != value)) {
                    _canceled = value;
                    this.OnPropertyChanged("Canceled");
                }
            }
        }
    }
}
