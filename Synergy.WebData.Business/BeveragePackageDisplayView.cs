/*
 * Holds one row of the beverage package display list as bindable properties; BeveragePackage fills
 * it from its display procedures. Each setter stores the value and raises OnPropertyChanged with
 * the property's own name, but only when the new value differs from the stored one. Assigning the
 * same value again therefore raises nothing.
 */
using System;

namespace Synergy.WebData.Business
{
    public class BeveragePackageDisplayView : SynergyViewBase
    {
        /// <summary>
        /// Backing fields start at their type defaults (zero, false or null) until the display
        /// mapper assigns them.
        /// </summary>
        private int _pbevid;
        private string _pbedesc;
        private decimal _pbe_tsel;
        private decimal _pbe_serv;
        private string _eventType;
        private string _pbe_master;
        private bool _isActive;
        private string _pbe_cuser;
        private DateTime? _pbe_create;
        private string _pbe_euser;
        private DateTime? _pbe_edit;
        private byte[] _photograph;
        private string _displayColor;

        /// <summary>
        /// Changing the key only raises a notification; nothing is reloaded from the database.
        /// </summary>
        public int pbevid
        {
            get { return _pbevid; }
            set
            {
                if (_pbevid != value)
                {
                    _pbevid = value;
                    OnPropertyChanged("pbevid");
                }
            }
        }

        /// <summary>
        /// String comparison is by value and case-sensitive, so a change in case alone raises the
        /// event.
        /// </summary>
        public string pbedesc
        {
            get { return _pbedesc; }
            set
            {
                if (_pbedesc != value)
                {
                    _pbedesc = value;
                    OnPropertyChanged("pbedesc");
                }
            }
        }

        public decimal pbe_tsel
        {
            get { return _pbe_tsel; }
            set
            {
                if (_pbe_tsel != value)
                {
                    _pbe_tsel = value;
                    OnPropertyChanged("pbe_tsel");
                }
            }
        }

        /// <summary>
        /// Decimal equality ignores trailing zeros, so setting 1.00 over a stored 1.0 counts as no
        /// change and keeps the old scale.
        /// </summary>
        public decimal pbe_serv
        {
            get { return _pbe_serv; }
            set
            {
                if (_pbe_serv != value)
                {
                    _pbe_serv = value;
                    OnPropertyChanged("pbe_serv");
                }
            }
        }

        public string EventType
        {
            get { return _eventType; }
            set
            {
                if (_eventType != value)
                {
                    _eventType = value;
                    OnPropertyChanged("EventType");
                }
            }
        }

        public string pbe_master
        {
            get { return _pbe_master; }
            set
            {
                if (_pbe_master != value)
                {
                    _pbe_master = value;
                    OnPropertyChanged("pbe_master");
                }
            }
        }

        public bool IsActive
        {
            get { return _isActive; }
            set
            {
                if (_isActive != value)
                {
                    _isActive = value;
                    OnPropertyChanged("IsActive");
                }
            }
        }

        public string pbe_cuser
        {
            get { return _pbe_cuser; }
            set
            {
                if (_pbe_cuser != value)
                {
                    _pbe_cuser = value;
                    OnPropertyChanged("pbe_cuser");
                }
            }
        }

        /// <summary>
        /// Nullable comparison treats two nulls as equal and a null against any date as a change;
        /// the same holds for pbe_edit.
        /// </summary>
        public DateTime? pbe_create
        {
            get { return _pbe_create; }
            set
            {
                if (_pbe_create != value)
                {
                    _pbe_create = value;
                    OnPropertyChanged("pbe_create");
                }
            }
        }

        public string pbe_euser
        {
            get { return _pbe_euser; }
            set
            {
                if (_pbe_euser != value)
                {
                    _pbe_euser = value;
                    OnPropertyChanged("pbe_euser");
                }
            }
        }

        public DateTime? pbe_edit
        {
            get { return _pbe_edit; }
            set
            {
                if (_pbe_edit != value)
                {
                    _pbe_edit = value;
                    OnPropertyChanged("pbe_edit");
                }
            }
        }

        /// <summary>
        /// The array is compared by reference. A new array with identical bytes raises a change,
        /// while editing the stored array in place raises none.
        /// </summary>
        public byte[] Photograph
        {
            get { return _photograph; }
            set
            {
                if (_photograph != value)
                {
                    _photograph = value;
                    OnPropertyChanged("Photograph");
                }
            }
        }

        public string DisplayColor
        {
            get { return _displayColor; }
            set
            {
                if (_displayColor != value)
                {
                    _displayColor = value;
                    OnPropertyChanged("DisplayColor");
                }
            }
        }
    }
}
