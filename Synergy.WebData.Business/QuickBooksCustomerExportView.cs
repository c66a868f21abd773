/*
 * Represents one customer record for export as twenty-six string properties: name parts, billing
 * address lines, phones, contacts, terms, limit, notes and two custom fields, all kept as plain
 * text. Every setter follows one rule. If the new string differs from the field under ordinal
 * comparison, it is stored and OnPropertyChanged is called with the name from nameof; otherwise
 * nothing happens. No property is derived from another, so Name, CompanyName and the separate
 * first, middle and last name parts are each set and kept on their own.
 */
namespace Synergy.WebData.Business
{
    public class QuickBooksCustomerExportView : SynergyViewBase
    {
        private string _cust;
        private string _name;
        private string _baddr1;
        private string _baddr2;
        private string _baddr3;
        private string _baddr4;
        private string _baddr5;
        private string _phone1;
        private string _phone2;
        private string _faxNum;
        private string _email;
        private string _cont1;
        private string _cont2;
        private string _ctype;
        private string _terms;
        private string _taxable;
        private string _limit;
        private string _rep;
        private string _notePad;
        private string _salutation;
        private string _companyName;
        private string _firstName;
        private string _midInit;
        private string _lastName;
        private string _custFld1;
        private string _custFld2;

        /// <summary>
        /// Cust starts as null, like every field in this class. Setting it to null again makes no
        /// call, but setting an empty string does.
        /// </summary>
        public string Cust
        {
            get => _cust;
            set
            {
                if (_cust != value)
                {
                    _cust = value;
                    OnPropertyChanged(nameof(Cust));
                }
            }
        }

        /// <summary>
        /// Name is not built from FirstName, MidInit and LastName. Changing one name part leaves
        /// Name as it was and calls OnPropertyChanged for that part only.
        /// </summary>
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

        /// <summary>
        /// Baddr1 to Baddr5 are independent lines. No setter moves text between them or drops empty
        /// ones, so blank middle lines stay blank.
        /// </summary>
        public string Baddr1
        {
            get => _baddr1;
            set
            {
                if (_baddr1 != value)
                {
                    _baddr1 = value;
                    OnPropertyChanged(nameof(Baddr1));
                }
            }
        }

        public string Baddr2
        {
            get => _baddr2;
            set
            {
                if (_baddr2 != value)
                {
                    _baddr2 = value;
                    OnPropertyChanged(nameof(Baddr2));
                }
            }
        }

        public string Baddr3
        {
            get => _baddr3;
            set
            {
                if (_baddr3 != value)
                {
                    _baddr3 = value;
                    OnPropertyChanged(nameof(Baddr3));
                }
            }
        }

        public string Baddr4
        {
            get => _baddr4;
            set
            {
                if (_baddr4 != value)
                {
                    _baddr4 = value;
                    OnPropertyChanged(nameof(Baddr4));
                }
            }
        }

        public string Baddr5
        {
            get => _baddr5;
            set
            {
                if (_baddr5 != value)
                {
                    _baddr5 = value;
                    OnPropertyChanged(nameof(Baddr5));
                }
            }
        }

        /// <summary>
        /// Phone1, Phone2 and FaxNum store the text as given. Formatting differences such as added
        /// spaces or dashes therefore count as changes and notify.
        /// </summary>
        public string Phone1
        {
            get => _phone1;
            set
            {
                if (_phone1 != value)
                {
                    _phone1 = value;
                    OnPropertyChanged(nameof(Phone1));
                }
            }
        }

        public string Phone2
        {
            get => _phone2;
            set
            {
                if (_phone2 != value)
                {
                    _phone2 = value;
                    OnPropertyChanged(nameof(Phone2));
                }
            }
        }

        public string FaxNum
        {
            get => _faxNum;
            set
            {
                if (_faxNum != value)
                {
                    _faxNum = value;
                    OnPropertyChanged(nameof(FaxNum));
                }
            }
        }

        /// <summary>
        /// Email is not checked. Any string, including one without an at sign, is stored.
        /// </summary>
        public string Email
        {
            get => _email;
            set
            {
                if (_email != value)
                {
                    _email = value;
                    OnPropertyChanged(nameof(Email));
                }
            }
        }

        public string Cont1
        {
            get => _cont1;
            set
            {
                if (_cont1 != value)
                {
                    _cont1 = value;
                    OnPropertyChanged(nameof(Cont1));
                }
            }
        }

        public string Cont2
        {
            get => _cont2;
            set
            {
                if (_cont2 != value)
                {
                    _cont2 = value;
                    OnPropertyChanged(nameof(Cont2));
                }
            }
        }

        public string Ctype
        {
            get => _ctype;
            set
            {
                if (_ctype != value)
                {
                    _ctype = value;
                    OnPropertyChanged(nameof(Ctype));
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

        /// <summary>
        /// Taxable holds text rather than a bool, and whatever marker is assigned is kept as is.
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

        /// <summary>
        /// Limit is a string, so a numeric limit has to be turned into text before it is assigned.
        /// "500" and "500.00" then count as different values.
        /// </summary>
        public string Limit
        {
            get => _limit;
            set
            {
                if (_limit != value)
                {
                    _limit = value;
                    OnPropertyChanged(nameof(Limit));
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

        /// <summary>
        /// NotePad is compared by content, so assigning a new string instance with identical text
        /// makes no call, however long the note is.
        /// </summary>
        public string NotePad
        {
            get => _notePad;
            set
            {
                if (_notePad != value)
                {
                    _notePad = value;
                    OnPropertyChanged(nameof(NotePad));
                }
            }
        }

        public string Salutation
        {
            get => _salutation;
            set
            {
                if (_salutation != value)
                {
                    _salutation = value;
                    OnPropertyChanged(nameof(Salutation));
                }
            }
        }

        public string CompanyName
        {
            get => _companyName;
            set
            {
                if (_companyName != value)
                {
                    _companyName = value;
                    OnPropertyChanged(nameof(CompanyName));
                }
            }
        }

        public string FirstName
        {
            get => _firstName;
            set
            {
                if (_firstName != value)
                {
                    _firstName = value;
                    OnPropertyChanged(nameof(FirstName));
                }
            }
        }

        /// <summary>
        /// MidInit has no length limit here. A full middle name assigned to it is stored whole.
        /// </summary>
        public string MidInit
        {
            get => _midInit;
            set
            {
                if (_midInit != value)
                {
                    _midInit = value;
                    OnPropertyChanged(nameof(MidInit));
                }
            }
        }

        public string LastName
        {
            get => _lastName;
            set
            {
                if (_lastName != value)
                {
                    _lastName = value;
                    OnPropertyChanged(nameof(LastName));
                }
            }
        }

        /// <summary>
        /// CustFld1 and CustFld2 behave like every other property in this class. nameof passes
        /// exactly CustFld1 or CustFld2 as the name.
        /// </summary>
        public string CustFld1
        {
            get => _custFld1;
            set
            {
                if (_custFld1 != value)
                {
                    _custFld1 = value;
                    OnPropertyChanged(nameof(CustFld1));
                }
            }
        }

        public string CustFld2
        {
            get => _custFld2;
            set
            {
                if (_custFld2 != value)
                {
                    _custFld2 = value;
                    OnPropertyChanged(nameof(CustFld2));
                }
            }
        }
    }
}
