/*
 * Holds a customer's account balance together with four aging amounts, Current, Over30, Over60 and
 * Over90, as decimal properties for display. Each setter stores a new value and raises a
 * property-change notice under the property's name. A setter that receives the value already held
 * does nothing, so no notice is sent.
 */
using System;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// The balance of a customer account split by age.
    /// </summary>
    public class AccountAgingView : SynergyViewBase
    {
        private decimal _balance;
        public decimal Balance
        {
            get { return _balance; }
            // The notice name must match the property name exactly, or bound views will not
            // refresh.
            set { if (_balance != value) { _balance = value; OnPropertyChanged("Balance"); } }
        }

        private decimal _current;
        public decimal Current
        {
            get { return _current; }
            set { if (_current != value) { _current = value; OnPropertyChanged("Current"); } }
        }

        private decimal _over30;
        public decimal Over30
        {
            get { return _over30; }
            set { if (_over30 != value) { _over30 = value; OnPropertyChanged("Over30"); } }
        }

        private decimal _over60;
        public decimal Over60
        {
            get { return _over60; }
            set { if (_over60 != value) { _over60 = value; OnPropertyChanged("Over60"); } }
        }

        private decimal _over90;
        public decimal Over90
        {
            get { return _over90; }
            set { if (_over90 != value) { _over90 = value; OnPropertyChanged("Over90"); } }
        }
    }
}
