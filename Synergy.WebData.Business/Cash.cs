/*
 * Holds one set of payment values as an object that reports its own changes. Each property setter
 * stores a new value only when it differs from the current one, then raises PropertyChanged with
 * that property's name. Repeated assignments of an equal value therefore stay silent.
 * OnPropertyChanged is the one place the event is fired.
 */
namespace Synergy.WebData.Business {
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Implements INotifyPropertyChanged itself instead of deriving from SynergyViewBase like the
    /// view classes, so it carries its own event and raiser.
    /// </summary>
    public class Cash : INotifyPropertyChanged {
        
        private string _receiptNumber;
        
        private int _eveid;
        
        private decimal _evb_amount;
        
        private string _evb_type;
        
        private string _evb_method;
        
        private string _evb_checknum;
        
        private DateTime _evb_recvdate;
        
        private string _evb_cardtype;
        
        private int _cusid;
        
        private string _costcenter;
        
        /// <summary>
        /// Every setter follows the same steps: compare with !=, assign, then notify with a literal
        /// name. Listeners match on that string, so renaming a property without updating its
        /// literal leaves them waiting for a name that is never raised.
        /// </summary>
        public string ReceiptNumber {
            get {
                return _receiptNumber;
            }
            set {
                if ((_receiptNumber != value)) {
                    _receiptNumber = value;
                    this.OnPropertyChanged("ReceiptNumber");
                }
            }
        }
        
        public int eveid {
            get {
                return _eveid;
            }
            set {
                if ((_eveid != value)) {
                    _eveid = value;
                    this.OnPropertyChanged("eveid");
                }
            }
        }
        
        public decimal evb_amount {
            get {
                return _evb_amount;
            }
            set {
                // Decimal != compares numeric value, not scale. Changing 1.0m to 1.00m counts as
                // equal, so the stored value keeps scale 1 and no event is raised.
                if ((_evb_amount != value)) {
                    _evb_amount = value;
                    this.OnPropertyChanged("evb_amount");
                }
            }
        }
        
        public string evb_type {
            get {
                return _evb_type;
            }
            set {
                if ((_evb_type != value)) {
                    _evb_type = value;
                    this.OnPropertyChanged("evb_type");
                }
            }
        }
        
        public string evb_method {
            get {
                return _evb_method;
            }
            set {
                if ((_evb_method != value)) {
                    _evb_method = value;
                    this.OnPropertyChanged("evb_method");
                }
            }
        }
        
        public string evb_checknum {
            get {
                return _evb_checknum;
            }
            set {
                if ((_evb_checknum != value)) {
                    _evb_checknum = value;
                    this.OnPropertyChanged("evb_checknum");
                }
            }
        }
        
        public DateTime evb_recvdate {
            get {
                return _evb_recvdate;
            }
            set {
                // DateTime != compares ticks only, so assigning the same instant with a different
                // Kind neither replaces the stored value nor notifies.
                if ((_evb_recvdate != value)) {
                    _evb_recvdate = value;
                    this.OnPropertyChanged("evb_recvdate");
                }
            }
        }
        
        public string evb_cardtype {
            get {
                return _evb_cardtype;
            }
            set {
                if ((_evb_cardtype != value)) {
                    _evb_cardtype = value;
                    this.OnPropertyChanged("evb_cardtype");
                }
            }
        }
        
        public int cusid {
            get {
                return _cusid;
            }
            set {
                if ((_cusid != value)) {
                    _cusid = value;
                    this.OnPropertyChanged("cusid");
                }
            }
        }
        
        public string costcenter {
            get {
                return _costcenter;
            }
            set {
                if ((_costcenter != value)) {
                    _costcenter = value;
                    this.OnPropertyChanged("costcenter");
                }
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The attribute would supply the caller's name if the argument were left out, but every
        /// setter here passes the name explicitly. The null-conditional call makes firing with no
        /// subscribers do nothing.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName()] string propertyName = null) {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
