/*
 * Holds one row of equipment item option order data as change-notifying properties for binding.
 * Each setter stores the value and calls OnPropertyChanged with the property's name only when the
 * new value differs from the stored one.
 */
namespace Synergy.WebData.Business
{
    public class EquipmentItemOptionOrderView : SynergyViewBase
    {
        private int _optpei_pk;
        /// <summary>
        /// Assigning the value already held raises no notification; the notification names are
        /// literal strings and must match the property names.
        /// </summary>
        public int optpei_pk
        {
            get { return _optpei_pk; }
            set
            {
                if (_optpei_pk != value)
                {
                    _optpei_pk = value;
                    OnPropertyChanged("optpei_pk");
                }
            }
        }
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
        /// <summary>
        /// Strings compare by content, so assigning an equal string raises nothing, while null and
        /// empty count as different values.
        /// </summary>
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
        /// <summary>
        /// Decimals compare by value, so 2.0 and 2.00 are equal; assigning one over the other
        /// neither stores the new scale nor raises a change.
        /// </summary>
        private decimal _pei_qy;
        public decimal pei_qy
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
        /// <summary>
        /// Bool setters notify only on a real flip between true and false.
        /// </summary>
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
        private decimal _tsel_delta;
        public decimal tsel_delta
        {
            get { return _tsel_delta; }
            set
            {
                if (_tsel_delta != value)
                {
                    _tsel_delta = value;
                    OnPropertyChanged("tsel_delta");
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
        private bool _print_prop;
        public bool print_prop
        {
            get { return _print_prop; }
            set
            {
                if (_print_prop != value)
                {
                    _print_prop = value;
                    OnPropertyChanged("print_prop");
                }
            }
        }
    }
}
