/*
 * Models one line of a sales export as twenty-nine properties: twenty-eight strings and DueDate as
 * a nullable DateTime. Each setter compares the new value with its backing field, and only on a
 * difference stores it and calls the inherited OnPropertyChanged with the property's nameof name.
 * Amounts, rates, flags and every date except DueDate are held as text exactly as assigned. No
 * property is computed from another, so TaxAmt is not derived from Amount and TaxRate.
 */
using System;

namespace Synergy.WebData.Business
{
    public class QuickBooksSalesExportView : SynergyViewBase
    {
        private string _trns;
        private string _trnsId;
        private string _trnsType;
        private string _date;
        private string _accnt;
        private string _name;
        private string _class;
        private string _amount;
        private string _taxAmt;
        private string _docNum;
        private string _memo;
        private string _clear;
        private string _toPrint;
        private string _addr1;
        private string _addr2;
        private string _addr3;
        private string _addr4;
        private string _addr5;
        private DateTime? _dueDate;
        private string _terms;
        private string _paid;
        private string _shipDate;
        private string _rep;
        private string _nameIsTaxable;
        private string _jurisdiction;
        private string _taxRate;
        private string _taxAmt2;
        private string _taxRate2;
        private string _taxState;

        /// <summary>
        /// Trns, TrnsId and TrnsType are stored independently. The setter of one never touches the
        /// others.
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
        /// Date is text while DueDate is a DateTime?, so Date is compared by its characters and
        /// DueDate by its value. Two spellings of one day differ for Date but would compare equal
        /// for DueDate.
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
        /// Amount and TaxAmt are separate strings. Assigning Amount does not update TaxAmt, so the
        /// caller has to set both.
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

        public string TaxAmt
        {
            get => _taxAmt;
            set
            {
                if (_taxAmt != value)
                {
                    _taxAmt = value;
                    OnPropertyChanged(nameof(TaxAmt));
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
        /// Ordinal, case-sensitive comparison means a Memo that changes only in letter case is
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
        /// Addr1 through Addr5 keep their positions. Clearing one does not move the lines after it.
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
        /// DueDate starts as null. Null to any date notifies and null to null does not. Two values
        /// with equal ticks but a different Kind compare equal, so the stored Kind stays as it was.
        /// </summary>
        public DateTime? DueDate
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

        /// <summary>
        /// ShipDate, unlike DueDate, is a string, so any text is accepted and compared ordinally.
        /// </summary>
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
        /// Jurisdiction, TaxRate and TaxState are plain text, with no lookup or checking here.
        /// </summary>
        public string Jurisdiction
        {
            get => _jurisdiction;
            set
            {
                if (_jurisdiction != value)
                {
                    _jurisdiction = value;
                    OnPropertyChanged(nameof(Jurisdiction));
                }
            }
        }

        /// <summary>
        /// TaxRate and TaxRate2 are independent. With TaxRate set to "8.25", TaxRate2 stays null
        /// until it is assigned itself.
        /// </summary>
        public string TaxRate
        {
            get => _taxRate;
            set
            {
                if (_taxRate != value)
                {
                    _taxRate = value;
                    OnPropertyChanged(nameof(TaxRate));
                }
            }
        }

        /// <summary>
        /// TaxAmt2 is not derived from TaxRate2 or Amount. With Amount "100" and TaxRate2 "5",
        /// TaxAmt2 still holds only what the caller assigned, or null.
        /// </summary>
        public string TaxAmt2
        {
            get => _taxAmt2;
            set
            {
                if (_taxAmt2 != value)
                {
                    _taxAmt2 = value;
                    OnPropertyChanged(nameof(TaxAmt2));
                }
            }
        }

        public string TaxRate2
        {
            get => _taxRate2;
            set
            {
                if (_taxRate2 != value)
                {
                    _taxRate2 = value;
                    OnPropertyChanged(nameof(TaxRate2));
                }
            }
        }

        /// <summary>
        /// Like every other property, TaxState passes its own name through nameof, so the name
        /// handed to OnPropertyChanged is exactly TaxState.
        /// </summary>
        public string TaxState
        {
            get => _taxState;
            set
            {
                if (_taxState != value)
                {
                    _taxState = value;
                    OnPropertyChanged(nameof(TaxState));
                }
            }
        }
    }
}
