/*
 * Holds one detail line of an export as eighteen string properties, with quantity, price and
 * amount all kept as text exactly as set. Each setter stores a new value and calls the inherited
 * OnPropertyChanged with the nameof name, but only when the value differs under ordinal string
 * comparison, so repeating an assignment has no effect. Nothing here computes Amount from Qnty and
 * Price; all three are set separately by the caller.
 */
namespace Synergy.WebData.Business
{
    public class QuickBooksDetailsExportView : SynergyViewBase
    {
        private string _spl;
        private string _splId;
        private string _trnsType;
        private string _date;
        private string _accnt;
        private string _name;
        private string _class;
        private string _amount;
        private string _docNum;
        private string _memo;
        private string _clear;
        private string _qnty;
        private string _price;
        private string _invItem;
        private string _payMeth;
        private string _taxable;
        private string _reimbEx;
        private string _extra;

        /// <summary>
        /// Spl and SplId are set independently. Nothing keeps SplId in step with Spl.
        /// </summary>
        public string Spl
        {
            get => _spl;
            set
            {
                if (_spl != value)
                {
                    _spl = value;
                    OnPropertyChanged(nameof(Spl));
                }
            }
        }

        public string SplId
        {
            get => _splId;
            set
            {
                if (_splId != value)
                {
                    _splId = value;
                    OnPropertyChanged(nameof(SplId));
                }
            }
        }

        public string TrnsType
        {
            get => _trnsType;
            set
            {
                if (_trnsType != value)
                {
                    _trnsType = value;
                    OnPropertyChanged(nameof(TrnsType));
                }
            }
        }

        public string Date
        {
            get => _date;
            set
            {
                if (_date != value)
                {
                    _date = value;
                    OnPropertyChanged(nameof(Date));
                }
            }
        }

        public string Accnt
        {
            get => _accnt;
            set
            {
                if (_accnt != value)
                {
                    _accnt = value;
                    OnPropertyChanged(nameof(Accnt));
                }
            }
        }

        public string Name
        {
            get => _name;
            set
            {
                if (_name != value)
                {
                    _name = value;
                    OnPropertyChanged(nameof(Name));
                }
            }
        }

        public string Class
        {
            get => _class;
            set
            {
                if (_class != value)
                {
                    _class = value;
                    OnPropertyChanged(nameof(Class));
                }
            }
        }

        /// <summary>
        /// With Qnty "2" and Price "5", Amount stays whatever was last assigned, because the class
        /// does no arithmetic. "10" and "10.00" would also count as different values.
        /// </summary>
        public string Amount
        {
            get => _amount;
            set
            {
                if (_amount != value)
                {
                    _amount = value;
                    OnPropertyChanged(nameof(Amount));
                }
            }
        }

        public string DocNum
        {
            get => _docNum;
            set
            {
                if (_docNum != value)
                {
                    _docNum = value;
                    OnPropertyChanged(nameof(DocNum));
                }
            }
        }

        /// <summary>
        /// Comparison is ordinal and case-sensitive, so a Memo that differs only in letter case is
        /// stored and notifies.
        /// </summary>
        public string Memo
        {
            get => _memo;
            set
            {
                if (_memo != value)
                {
                    _memo = value;
                    OnPropertyChanged(nameof(Memo));
                }
            }
        }

        public string Clear
        {
            get => _clear;
            set
            {
                if (_clear != value)
                {
                    _clear = value;
                    OnPropertyChanged(nameof(Clear));
                }
            }
        }

        /// <summary>
        /// Qnty and Price are text, so replacing "2" with "2.0" counts as a change and notifies,
        /// even though the numbers are equal.
        /// </summary>
        public string Qnty
        {
            get => _qnty;
            set
            {
                if (_qnty != value)
                {
                    _qnty = value;
                    OnPropertyChanged(nameof(Qnty));
                }
            }
        }

        public string Price
        {
            get => _price;
            set
            {
                if (_price != value)
                {
                    _price = value;
                    OnPropertyChanged(nameof(Price));
                }
            }
        }

        public string InvItem
        {
            get => _invItem;
            set
            {
                if (_invItem != value)
                {
                    _invItem = value;
                    OnPropertyChanged(nameof(InvItem));
                }
            }
        }

        public string PayMeth
        {
            get => _payMeth;
            set
            {
                if (_payMeth != value)
                {
                    _payMeth = value;
                    OnPropertyChanged(nameof(PayMeth));
                }
            }
        }

        /// <summary>
        /// Taxable and ReimbEx are strings rather than flags. Any text, including an empty string,
        /// is stored.
        /// </summary>
        public string Taxable
        {
            get => _taxable;
            set
            {
                if (_taxable != value)
                {
                    _taxable = value;
                    OnPropertyChanged(nameof(Taxable));
                }
            }
        }

        public string ReimbEx
        {
            get => _reimbEx;
            set
            {
                if (_reimbEx != value)
                {
                    _reimbEx = value;
                    OnPropertyChanged(nameof(ReimbEx));
                }
            }
        }

        /// <summary>
        /// Extra follows the same store-and-notify rule as the rest. Starting from null, setting an
        /// empty string is a change.
        /// </summary>
        public string Extra
        {
            get => _extra;
            set
            {
                if (_extra != value)
                {
                    _extra = value;
                    OnPropertyChanged(nameof(Extra));
                }
            }
        }
    }
}
