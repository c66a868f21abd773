/*
 * Holds one menu item row as a bindable object, filled by PopulateMenuItemWebView. Each setter
 * stores the new value and raises OnPropertyChanged with the property's name, but only when the
 * value actually differs. Assigning the same value again therefore sends no notification. The name
 * strings passed must match the property names exactly for bound listeners to pick them up.
 */
namespace Synergy.WebData.Business
{
    /// <summary>
    /// OnPropertyChanged is not declared here, so it comes from SynergyViewBase.
    /// </summary>
    public class MenuItemWebView : SynergyViewBase
    {
        #region Properties
        
        /// <summary>
        /// HasOptions Property
        /// </summary>
        private bool _hasOptions = default(bool);
        public bool HasOptions 
        {
            get { return this._hasOptions; }
            set
            {
                // The equality check skips both the store and the notification for a repeated
                // value.
                if ( _hasOptions != value ) 
                {
                    _hasOptions = value;
                    OnPropertyChanged( "HasOptions" );
                }
            }
        }
        
        /// <summary>
        /// IsActive Property
        /// </summary>
        private bool _isActive = default(bool);
        public bool IsActive 
        {
            get { return this._isActive; }
            set
            {
                if ( _isActive != value ) 
                {
                    _isActive = value;
                    OnPropertyChanged( "IsActive" );
                }
            }
        }
        
        /// <summary>
        /// master_id Property
        /// </summary>
        private int? _master_id = default(int?);
        public int? master_id 
        {
            get { return this._master_id; }
            set
            {
                // For nullable ints, a change from null to 0 counts as a change and raises the
                // event.
                if ( _master_id != value ) 
                {
                    _master_id = value;
                    OnPropertyChanged( "master_id" );
                }
            }
        }
        
        /// <summary>
        /// menid Property
        /// </summary>
        private int _menid = default(int);
        public int menid 
        {
            get { return this._menid; }
            set
            {
                if ( _menid != value ) 
                {
                    _menid = value;
                    OnPropertyChanged( "menid" );
                }
            }
        }
        
        /// <summary>
        /// recdesc Property
        /// </summary>
        private string _recdesc = default(string);
        public string recdesc 
        {
            get { return this._recdesc; }
            set
            {
                // String comparison is by value, so assigning an equal string built elsewhere
                // raises nothing.
                if ( _recdesc != value ) 
                {
                    _recdesc = value;
                    OnPropertyChanged( "recdesc" );
                }
            }
        }
        
        /// <summary>
        /// rec_tsel Property
        /// </summary>
        private decimal? _rec_tsel = default(decimal?);
        public decimal? rec_tsel 
        {
            get { return this._rec_tsel; }
            set
            {
                // Decimal equality ignores scale. For example, going from 1.0 to 1.00 raises no
                // event and keeps the old value with its scale.
                if ( _rec_tsel != value ) 
                {
                    _rec_tsel = value;
                    OnPropertyChanged( "rec_tsel" );
                }
            }
        }
        
        /// <summary>
        /// sequence Property
        /// </summary>
        private decimal _sequence = default(decimal);
        public decimal sequence 
        {
            get { return this._sequence; }
            set
            {
                // A sequence change notifies listeners, which matters where views are ordered by
                // this value.
                if ( _sequence != value ) 
                {
                    _sequence = value;
                    OnPropertyChanged( "sequence" );
                }
            }
        }

        /// <summary>
        /// pfi_pk Property
        /// </summary>
        private int _pfi_pk = default(int);
        /// <summary>
        /// This is the row key, copied from pfi_pk by PopulateMenuItemWebView.
        /// </summary>
        public int pfi_pk
        {
            get { return this._pfi_pk; }
            set
            {
                if (_pfi_pk != value)
                {
                    _pfi_pk = value;
                    OnPropertyChanged("pfi_pk");
                }
            }
        }
        
        #endregion

        #region Constructors
        
        /// <summary>
        /// PopulateMenuItemWebView calls this parameterless constructor in its object initializer.
        /// </summary>
        public MenuItemWebView() { }
        
        #endregion
    }
}
