/*
 * Carries one equipment record's fields for synchronization as an object that raises change
 * notifications. Its lower-case property names match the literal strings passed to
 * OnPropertyChanged. Each setter stores the value and notifies, through SynergyViewBase, only when
 * the new value differs from the current one; equal strings and two nulls raise nothing.
 */
namespace Synergy.WebData.Business
{
    /// <summary>
    /// Without a declared constructor, equid starts at 0, IsActive at false and all other fields at
    /// null.
    /// </summary>
    public class EquipmentSyncronizationView : SynergyViewBase
    {
        private int _equid;
        public int equid
        {
            get { return _equid; }
            set { if (_equid != value) { _equid = value; OnPropertyChanged("equid"); } }
        }

        private string _equdesc;
        public string equdesc
        {
            get { return _equdesc; }
            set { if (_equdesc != value) { _equdesc = value; OnPropertyChanged("equdesc"); } }
        }

        private string _egp_code;
        public string egp_code
        {
            get { return _egp_code; }
            set { if (_egp_code != value) { _egp_code = value; OnPropertyChanged("egp_code"); } }
        }

        private string _master;
        public string master
        {
            get { return _master; }
            set { if (_master != value) { _master = value; OnPropertyChanged("master"); } }
        }
        /// <summary>
        /// The nullable decimals compare by value, so 5.0 and 5.00 count as equal and setting one
        /// over the other raises no notification.
        /// </summary>
        private decimal? _equ_rental;
        public decimal? equ_rental
        {
            get { return _equ_rental; }
            set { if (_equ_rental != value) { _equ_rental = value; OnPropertyChanged("equ_rental"); } }
        }
        private int? _photoFk;
        public int? photoFk
        {
            get { return _photoFk; }
            set { if (_photoFk != value) { _photoFk = value; OnPropertyChanged("photoFk"); } }
        }
        private string _descriptn;
        public string descriptn
        {
            get { return _descriptn; }
            set { if (_descriptn != value) { _descriptn = value; OnPropertyChanged("descriptn"); } }
        }
        private decimal? _equ_inve;
        public decimal? equ_inve
        {
            get { return _equ_inve; }
            set { if (_equ_inve != value) { _equ_inve = value; OnPropertyChanged("equ_inve"); } }
        }

        private bool _isActive;
        public bool IsActive
        {
            get { return _isActive; }
            set { if (_isActive != value) { _isActive = value; OnPropertyChanged("IsActive"); } }
        }

        /// <summary>
        /// These two string properties follow the same compare-then-notify pattern; the name
        /// argument must be kept in step with the property name if either is renamed.
        /// </summary>
        private string _equi_group;
        public string equi_group
        {
            get { return _equi_group; }
            set { if (_equi_group != value) { _equi_group = value; OnPropertyChanged("equi_group"); } }
        }
        
        private string _rept_headr;
        public string rept_headr
        {
            get { return _rept_headr; }
            set { if (_rept_headr != value) { _rept_headr = value; OnPropertyChanged("rept_headr"); } }
        }

    }
}
