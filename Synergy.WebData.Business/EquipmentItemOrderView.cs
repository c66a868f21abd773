
/*
 * Holds one row of an equipment item order listing as plain properties, with no link to a data
 * row. Every setter compares the new value with the stored field. Only when they differ does it
 * store the value and call OnPropertyChanged with the property's name as a string literal, so
 * assigning the current value again raises nothing.
 */
namespace Synergy.WebData.Business
{
    public class EquipmentItemOrderView : SynergyViewBase
    {
        private string _cont_notes;
        public string cont_notes
        {
            get { return _cont_notes; }
            set
            {
                if (_cont_notes != value)
                {
                    _cont_notes = value;
                    // The literal must match the property name exactly; renaming the property
                    // without changing the literal sends listeners a name that no longer exists.
                    OnPropertyChanged("cont_notes");
                }
            }
        }
        /// <summary>
        /// Ints start at zero, so a fresh view reports 0 for pequid until set, and setting 0 first
        /// raises no notification.
        /// </summary>
        private int _pequid;
        public int pequid
        {
            get { return _pequid; }
            set
            {
                if (_pequid != value)
                {
                    _pequid = value;
                    OnPropertyChanged("pequid");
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
        private decimal _pei_qy;
        public decimal pei_qy
        {
            get { return _pei_qy; }
            set
            {
                // Decimal comparison ignores trailing zeros: with 1.0 stored, assigning 1.00 finds
                // them equal, so the field keeps 1.0 and no notification is raised.
                if (_pei_qy != value)
                {
                    _pei_qy = value;
                    OnPropertyChanged("pei_qy");
                }
            }
        }
        private int _pei_pk;
        public int pei_pk
        {
            get { return _pei_pk; }
            set
            {
                if (_pei_pk != value)
                {
                    _pei_pk = value;
                    OnPropertyChanged("pei_pk");
                }
            }
        }
        private string _pei_unit;
        public string pei_unit
        {
            get { return _pei_unit; }
            set
            {
                if (_pei_unit != value)
                {
                    _pei_unit = value;
                    OnPropertyChanged("pei_unit");
                }
            }
        }
        private int _master_id;
        public int master_id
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
        private bool _pei_scale;
        public bool pei_scale
        {
            get { return _pei_scale; }
            set
            {
                if (_pei_scale != value)
                {
                    _pei_scale = value;
                    OnPropertyChanged("pei_scale");
                }
            }
        }
        private decimal _peq_tsel;
        public decimal peq_tsel
        {
            get { return _peq_tsel; }
            set
            {
                if (_peq_tsel != value)
                {
                    _peq_tsel = value;
                    OnPropertyChanged("peq_tsel");
                }
            }
        }
        private bool? _print_prop;
        public bool? print_prop
        {
            get { return _print_prop; }
            set
            {
                // Lifted comparison on bool? treats null as distinct from false, so going from
                // null to false stores the value and notifies.
                if (_print_prop != value)
                {
                    _print_prop = value;
                    OnPropertyChanged("print_prop");
                }
            }
        }
    }
}
