/*
 * Carries the display values for one equipment item on an event. It has the int spe_pk and
 * eventId, a nullable master_id, four nullable decimals, an int DamagedQuantity and five strings.
 * Property names keep their short column-style spelling, mixed case included, both in the property
 * and in the string passed to OnPropertyChanged. Each setter stores the value and notifies only
 * when it differs from the one already held.
 */
namespace Synergy.WebData.Business
{
    public class EventEquipmentItemDisplayView:SynergyViewBase
    {
        private int _spe_pk;

        public int spe_pk
        {
            get { return _spe_pk; }
            set
            {
                if (_spe_pk != value)
                {
                    _spe_pk = value;
                    OnPropertyChanged("spe_pk");
                }
            }
        }
        private int _eventId;

        /// <summary>
        /// The property is eventId in lower camel case, unlike EventId on the other views; code
        /// that copies or binds by name must use this spelling.
        /// </summary>
        public int eventId
        {
            get { return _eventId; }
            set
            {
                if (_eventId != value)
                {
                    _eventId = value;
                    OnPropertyChanged("eventId");
                }
            }
        }
        /// <summary>
        /// master_id is nullable, so a row can carry no value there, while spe_pk and eventId
        /// always hold an int, which is 0 when never set.
        /// </summary>
        private int? _master_id;

        public int? master_id
        {
            get { return _master_id; }
            set
            {
                if (_master_id != value)
                {
                    _master_id = value;
                    OnPropertyChanged("master_id");
                }
            }
        }
        private string _equdesc;

        public string equdesc
        {
            get { return _equdesc; }
            set
            {
                if (_equdesc != value)
                {
                    _equdesc = value;
                    OnPropertyChanged("equdesc");
                }
            }
        }
        private decimal? _pei_qy;

        public decimal? pei_qy
        {
            get { return _pei_qy; }
            set
            {
                if (_pei_qy != value)
                {
                    _pei_qy = value;
                    OnPropertyChanged("pei_qy");
                }
            }
        }
        private decimal? _spe_mis_qy;

        public decimal? spe_mis_qy
        {
            get { return _spe_mis_qy; }
            set
            {
                if (_spe_mis_qy != value)
                {
                    _spe_mis_qy = value;
                    OnPropertyChanged("spe_mis_qy");
                }
            }
        }
        /// <summary>
        /// DamagedQuantity is a non-nullable int, so it reads 0 until set; assigning 0 to a fresh
        /// instance raises no notification because nothing changes.
        /// </summary>
        private int _damagedQuantity;

        public int DamagedQuantity
        {
            get { return _damagedQuantity; }
            set
            {
                if (_damagedQuantity != value)
                {
                    _damagedQuantity = value;
                    OnPropertyChanged("DamagedQuantity");
                }
            }
        }
        /// <summary>
        /// Nullable decimals compare by presence and then numerically: null to 0m is a change,
        /// while 4.0m to 4.00m is not, and the old scale is kept.
        /// </summary>
        private decimal? _spe_rplace;

        public decimal? spe_rplace
        {
            get { return _spe_rplace; }
            set
            {
                if (_spe_rplace != value)
                {
                    _spe_rplace = value;
                    OnPropertyChanged("spe_rplace");
                }
            }
        }
        private decimal? _spe_rpltot;

        public decimal? spe_rpltot
        {
            get { return _spe_rpltot; }
            set
            {
                if (_spe_rpltot != value)
                {
                    _spe_rpltot = value;
                    OnPropertyChanged("spe_rpltot");
                }
            }
        }
        /// <summary>
        /// Strings compare ordinally, so a change in whitespace or letter case alone still stores
        /// the value and notifies.
        /// </summary>
        private string _prod_notes;

        public string prod_notes
        {
            get { return _prod_notes; }
            set
            {
                if (_prod_notes != value)
                {
                    _prod_notes = value;
                    OnPropertyChanged("prod_notes");
                }
            }
        }
        private string _spe_equgrp;

        public string spe_equgrp
        {
            get { return _spe_equgrp; }
            set
            {
                if (_spe_equgrp != value)
                {
                    _spe_equgrp = value;
                    OnPropertyChanged("spe_equgrp");
                }
            }
        }
        private string _location;

        public string location
        {
            get { return _location; }
            set
            {
                if (_location != value)
                {
                    _location = value;
                    OnPropertyChanged("location");
                }
            }
        }
        private string _cus_terms;

        public string cus_terms
        {
            get { return _cus_terms; }
            set
            {
                if (_cus_terms != value)
                {
                    _cus_terms = value;
                    OnPropertyChanged("cus_terms");
                }
            }
        }
    }

}
