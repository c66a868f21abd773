/*
 * Holds the payment figures for one event as seven properties with lower-case, underscored names,
 * which stay as written. Each setter writes its field and calls OnPropertyChanged with the
 * property's name only when the new value differs from the stored one. The class computes nothing
 * itself, so no balance is formed from finalcost, totalpaid, event_cost or applied here.
 */
using System;
using Synergy.WebData;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Represents the payment data for a specific event.
    /// </summary>
    public class EventPaymentView : SynergyViewBase
    {
        private int _eveid;
        private DateTime? _eve_date;
        private string _eve_text;
        /// <summary>
        /// The four decimal amounts are independent and unchecked, so a negative value, or
        /// totalpaid above finalcost, is stored as given.
        /// </summary>
        private decimal _finalcost;
        private decimal _totalpaid;
        private decimal _event_cost;
        private decimal _applied;

        public int eveid {
            get { return _eveid; }
            set {
                if (_eveid != value) {
                    _eveid = value;
                    // nameof yields the exact lower-case property name, so the raised name stays
                    // in step if the property is renamed.
                    OnPropertyChanged(nameof(eveid));
                }
            }
        }

        public DateTime? eve_date {
            get { return _eve_date; }
            set {
                if (_eve_date != value) {
                    _eve_date = value;
                    OnPropertyChanged(nameof(eve_date));
                }
            }
        }

        public string eve_text {
            get { return _eve_text; }
            set {
                if (_eve_text != value) {
                    _eve_text = value;
                    OnPropertyChanged(nameof(eve_text));
                }
            }
        }

        public decimal finalcost {
            get { return _finalcost; }
            set {
                // Decimal comparison is by value, so replacing 100m with 100.00m raises no
                // notification.
                if (_finalcost != value) {
                    _finalcost = value;
                    OnPropertyChanged(nameof(finalcost));
                }
            }
        }

        public decimal totalpaid {
            get { return _totalpaid; }
            set {
                if (_totalpaid != value) {
                    _totalpaid = value;
                    OnPropertyChanged(nameof(totalpaid));
                }
            }
        }

        public decimal event_cost {
            get { return _event_cost; }
            set {
                if (_event_cost != value) {
                    _event_cost = value;
                    OnPropertyChanged(nameof(event_cost));
                }
            }
        }

        public decimal applied {
            get { return _applied; }
            set {
                // Only an actual change of the applied amount notifies, so assigning the same
                // figure again raises nothing.
                if (_applied != value) {
                    _applied = value;
                    OnPropertyChanged(nameof(applied));
                }
            }
        }
    }
}
