/*
 * Models one line of a cash-receipts payment export as twenty-four string properties. Every value,
 * dates and amounts included, is held as text exactly as assigned, and this class does no parsing
 * or formatting. Each setter compares against its backing field with ordinal string inequality;
 * only on a difference does it store the value and call the inherited OnPropertyChanged with the
 * name nameof yields. A null field and an empty string count as different, so assigning an empty
 * string to a fresh instance notifies. The fields are independent, and setting one never touches
 * another.
 */
namespace Synergy.WebData.Business
{
    public class QuickBooksCashReceiptsPaymentExportView : SynergyViewBase
    {
        private string _trns;
        private string _trnsId;
        private string _trnsType;
        private string _date;
        private string _accnt;
        private string _name;
        private string _class;
        private string _amount;
        private string _docNum;
        private string _memo;
        private string _clear;
        private string _toPrint;
        private string _addr1;
        private string _addr2;
        private string _addr3;
        private string _addr4;
        private string _addr5;
        private string _dueDate;
        private string _terms;
        private string _paid;
        private string _shipDate;
        private string _rep;
        private string _nameIsTaxable;
        private string _evb_type;

        /// <summary>
        /// Trns, TrnsId and TrnsType are three separate strings. Nothing here ties TrnsId or
        /// TrnsType to the value of Trns, so callers must set each one.
        /// </summary>
        public string Trns
        {
            get => _trns;
            set
            {
                if (_trns != value)
                {
                    _trns = value;
                    OnPropertyChanged(nameof(Trns));
                }
            }
        }

        public string TrnsId
        {
            get => _trnsId;
            set
            {
                if (_trnsId != value)
                {
                    _trnsId = value;
                    OnPropertyChanged(nameof(TrnsId));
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

        /// <summary>
        /// Date is text, so two spellings of the same day, one with leading zeros and one without,
        /// are different values. Switching between them stores the new spelling and notifies.
        /// </summary>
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
        /// Amount is also text. "10.00" and "10" compare unequal, so changing only the spelling
        /// reports a change, unlike a decimal property, which would treat them as equal.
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
        /// String inequality is ordinal and case-sensitive, so changing only the letter case of
        /// Memo counts as a change and notifies.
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

        /// <summary>
        /// Clear, ToPrint, Paid and NameIsTaxable hold whatever text is assigned. No check limits
        /// them to a fixed set of values.
        /// </summary>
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

        public string ToPrint
        {
            get => _toPrint;
            set
            {
                if (_toPrint != value)
                {
                    _toPrint = value;
                    OnPropertyChanged(nameof(ToPrint));
                }
            }
        }

        /// <summary>
        /// Addr1 through Addr5 are five separate slots with no shifting. Clearing Addr2 leaves
        /// Addr3 to Addr5 exactly where they are.
        /// </summary>
        public string Addr1
        {
            get => _addr1;
            set
            {
                if (_addr1 != value)
                {
                    _addr1 = value;
                    OnPropertyChanged(nameof(Addr1));
                }
            }
        }

        public string Addr2
        {
            get => _addr2;
            set
            {
                if (_addr2 != value)
                {
                    _addr2 = value;
                    OnPropertyChanged(nameof(Addr2));
                }
            }
        }

        public string Addr3
        {
            get => _addr3;
            set
            {
                if (_addr3 != value)
                {
                    _addr3 = value;
                    OnPropertyChanged(nameof(Addr3));
                }
            }
        }

        public string Addr4
        {
            get => _addr4;
            set
            {
                if (_addr4 != value)
                {
                    _addr4 = value;
                    OnPropertyChanged(nameof(Addr4));
                }
            }
        }

        public string Addr5
        {
            get => _addr5;
            set
            {
                if (_addr5 != value)
                {
                    _addr5 = value;
                    OnPropertyChanged(nameof(Addr5));
                }
            }
        }

        /// <summary>
        /// DueDate and ShipDate are strings in this class, so any text, including an empty or
        /// non-date value, is stored as given.
        /// </summary>
        public string DueDate
        {
            get => _dueDate;
            set
            {
                if (_dueDate != value)
                {
                    _dueDate = value;
                    OnPropertyChanged(nameof(DueDate));
                }
            }
        }

        public string Terms
        {
            get => _terms;
            set
            {
                if (_terms != value)
                {
                    _terms = value;
                    OnPropertyChanged(nameof(Terms));
                }
            }
        }

        public string Paid
        {
            get => _paid;
            set
            {
                if (_paid != value)
                {
                    _paid = value;
                    OnPropertyChanged(nameof(Paid));
                }
            }
        }

        public string ShipDate
        {
            get => _shipDate;
            set
            {
                if (_shipDate != value)
                {
                    _shipDate = value;
                    OnPropertyChanged(nameof(ShipDate));
                }
            }
        }

        public string Rep
        {
            get => _rep;
            set
            {
                if (_rep != value)
                {
                    _rep = value;
                    OnPropertyChanged(nameof(Rep));
                }
            }
        }

        public string NameIsTaxable
        {
            get => _nameIsTaxable;
            set
            {
                if (_nameIsTaxable != value)
                {
                    _nameIsTaxable = value;
                    OnPropertyChanged(nameof(NameIsTaxable));
                }
            }
        }

        /// <summary>
        /// evb_type keeps its lower-case, underscored name. nameof passes exactly evb_type to
        /// OnPropertyChanged, with that casing and underscore.
        /// </summary>
        public string evb_type
        {
            get => _evb_type;
            set
            {
                if (_evb_type != value)
                {
                    _evb_type = value;
                    OnPropertyChanged(nameof(evb_type));
                }
            }
        }
    }
}
