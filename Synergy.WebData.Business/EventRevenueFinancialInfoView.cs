/*
 * Carries one revenue line's financial summary for an event, with totals and per-guest figures, as
 * a bindable view object. Each setter stores its value and raises OnPropertyChanged only when the
 * value actually changes, so assigning the same value again sends no notification. Nothing here
 * derives one figure from another: profit, cost percent and the per-guest values are kept exactly
 * as assigned.
 */
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    public class EventRevenueFinancialInfoView : SynergyViewBase {


        private int _eventId;
        /// <summary>
        /// The field's casing differs from the NumberOfGuests property that exposes it; the
        /// property name is the one sent in change notifications.
        /// </summary>
        private decimal _numberofGuests;
        private string _revenueCode;
        private string _revenueName;
        private decimal _totalSellPrice;
        private decimal _totalCost;
        private decimal _totalGrossProfit;
        private decimal _totalCostPercent;
        private decimal _perGuestSellPrice;
        private decimal _perGuestCost;
        private decimal _perGuestGrossProfit;
        private decimal _perGuestCostPercent;

        public int EventId {
            get { return _eventId; }
            set {
                // Compared before storing, so only real changes notify; for int and decimal
                // properties this is a value comparison.
                if (_eventId != value) {
                    _eventId = value;
                    // The string must match the property name exactly for data bindings to pick up
                    // the change.
                    OnPropertyChanged("EventId");
                }
            }
        }

        public decimal NumberOfGuests {
            get { return _numberofGuests; }
            set {
                if (_numberofGuests != value) {
                    _numberofGuests = value;
                    OnPropertyChanged("NumberOfGuests");
                }
            }
        }

        public string RevenueCode {
            get { return _revenueCode; }
            set {
                // String inequality compares contents, not references, so an equal string built
                // elsewhere does not notify, while going from null to an empty string does.
                if (_revenueCode != value) {
                    _revenueCode = value;
                    OnPropertyChanged("RevenueCode");
                }
            }
        }

        public string RevenueName {
            get { return _revenueName; }
            set {
                if (_revenueName != value) {
                    _revenueName = value;
                    OnPropertyChanged("RevenueName");
                }
            }
        }

        public decimal TotalSellPrice {
            get { return _totalSellPrice; }
            set {
                // Decimal equality ignores scale, so setting 1.00M over a stored 1.0M neither
                // stores the new value nor raises a notification.
                if (_totalSellPrice != value) {
                    _totalSellPrice = value;
                    OnPropertyChanged("TotalSellPrice");
                }
            }
        }

        public decimal TotalCost {
            get { return _totalCost; }
            set {
                if (_totalCost != value) {
                    _totalCost = value;
                    OnPropertyChanged("TotalCost");
                }
            }
        }

        public decimal TotalGrossProfit {
            get { return _totalGrossProfit; }
            set {
                if (_totalGrossProfit != value) {
                    _totalGrossProfit = value;
                    OnPropertyChanged("TotalGrossProfit");
                }
            }
        }

        /// <summary>
        /// Stored as given; nothing here fixes whether it is a fraction or a whole-number percent.
        /// </summary>
        public decimal TotalCostPercent {
            get { return _totalCostPercent; }
            set {
                if (_totalCostPercent != value) {
                    _totalCostPercent = value;
                    OnPropertyChanged("TotalCostPercent");
                }
            }
        }

        public decimal PerGuestSellPrice {
            get { return _perGuestSellPrice; }
            set {
                if (_perGuestSellPrice != value) {
                    _perGuestSellPrice = value;
                    OnPropertyChanged("PerGuestSellPrice");
                }
            }
        }

        public decimal PerGuestCost {
            get { return _perGuestCost; }
            set {
                if (_perGuestCost != value) {
                    _perGuestCost = value;
                    OnPropertyChanged("PerGuestCost");
                }
            }
        }

        public decimal PerGuestGrossProfit {
            get { return _perGuestGrossProfit; }
            set {
                if (_perGuestGrossProfit != value) {
                    _perGuestGrossProfit = value;
                    OnPropertyChanged("PerGuestGrossProfit");
                }
            }
        }

        public decimal PerGuestCostPercent {
            get { return _perGuestCostPercent; }
            set {
                if (_perGuestCostPercent != value) {
                    _perGuestCostPercent = value;
                    OnPropertyChanged("PerGuestCostPercent");
                }
            }
        }

    }
}
