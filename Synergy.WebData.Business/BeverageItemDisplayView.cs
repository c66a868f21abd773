/*
 * Holds one beverage item's fields for display and raises a change notice when any of them is set
 * to a new value. Each public property wraps one private field. Its setter compares the incoming
 * value with the stored one and, only if they differ, stores it and calls the inherited
 * OnPropertyChanged with the property's own name. Reads have no side effects and no property
 * depends on another, so values can be set in any order.
 */
namespace Synergy.WebData.Business
{
    using System;
    using MiraLix.MM.Main;
    using MiraLix.MM.Main.Business;
    
    /// <summary>
    /// Derives from SynergyViewBase, which supplies the OnPropertyChanged method that every setter
    /// here calls.
    /// </summary>
    public class BeverageItemDisplayView : SynergyViewBase
    {	
		
		/// <summary>
		/// Backing fields start at their type defaults: 0 for the numbers, false for the bools, and
		/// null for the strings and nullable dates. A property reads that default until it is first
		/// set.
		/// </summary>
		private int _pbi_pk;
		private string _bevdesc;
		private int _bevid;
		private decimal _pbe_tsel;
		private decimal _pbi_qy;
		private decimal _pbi_ucos;
		private decimal _pbi_lcos;
		private string _cont_notes;
		private bool _pbi_scale;
		private decimal _sequence;
		private bool _IsActive;
		private string _pbi_cuser;
		/// <summary>
		/// Nullable dates compare with the lifted != operator, so null against a value counts as a
		/// change, while two nulls are equal and raise nothing.
		/// </summary>
		private Nullable<System.DateTime> _pbi_create;
		private string _pbi_euser;
		private Nullable<System.DateTime> _pbi_edit;
		private decimal _bev_selprc;
		private bool _print_prop;
		/// <summary>
		/// Backs the descriptn property even though the field's spelling differs from the
		/// property's, so search by both names when changing either.
		/// </summary>
		private string _desccriptn;
		private string _displayColor;
		
		#region Public Properties
		
		public int pbi_pk
		{
		    get { return _pbi_pk; }
		    set
		    {
		        // The equality guard means assigning the current value again raises no notice;
		        // setting pbi_pk to 5 and then 5 again fires once.
		        if (_pbi_pk != value)
		        {
		            _pbi_pk = value;
		            OnPropertyChanged("pbi_pk");
		        }
		    }
		}
		
		public string bevdesc
		{
		    get { return _bevdesc; }
		    set
		    {
		        // String != compares content, so an equal string from another instance raises no
		        // notice, while changing null to an empty string does.
		        if (_bevdesc != value)
		        {
		            _bevdesc = value;
		            OnPropertyChanged("bevdesc");
		        }
		    }
		}
		
		public int bevid
		{
		    get { return _bevid; }
		    set
		    {
		        if (_bevid != value)
		        {
		            _bevid = value;
		            OnPropertyChanged("bevid");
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
		
		public decimal pbi_qy
		{
		    get { return _pbi_qy; }
		    set
		    {
		        if (_pbi_qy != value)
		        {
		            _pbi_qy = value;
		            OnPropertyChanged("pbi_qy");
		        }
		    }
		}
		
		public decimal pbi_ucos
		{
		    get { return _pbi_ucos; }
		    set
		    {
		        if (_pbi_ucos != value)
		        {
		            _pbi_ucos = value;
		            OnPropertyChanged("pbi_ucos");
		        }
		    }
		}
		
		public decimal pbi_lcos
		{
		    get { return _pbi_lcos; }
		    set
		    {
		        if (_pbi_lcos != value)
		        {
		            _pbi_lcos = value;
		            OnPropertyChanged("pbi_lcos");
		        }
		    }
		}
		
		public string cont_notes
		{
		    get { return _cont_notes; }
		    set
		    {
		        if (_cont_notes != value)
		        {
		            _cont_notes = value;
		            OnPropertyChanged("cont_notes");
		        }
		    }
		}
		
		public bool pbi_scale
		{
		    get { return _pbi_scale; }
		    set
		    {
		        if (_pbi_scale != value)
		        {
		            _pbi_scale = value;
		            OnPropertyChanged("pbi_scale");
		        }
		    }
		}
		
		public decimal sequence
		{
		    get { return _sequence; }
		    set
		    {
		        if (_sequence != value)
		        {
		            _sequence = value;
		            OnPropertyChanged("sequence");
		        }
		    }
		}
		
		public bool IsActive
		{
		    get { return _IsActive; }
		    set
		    {
		        if (_IsActive != value)
		        {
		            _IsActive = value;
		            OnPropertyChanged("IsActive");
		        }
		    }
		}
		
		public string pbi_cuser
		{
		    get { return _pbi_cuser; }
		    set
		    {
		        if (_pbi_cuser != value)
		        {
		            _pbi_cuser = value;
		            OnPropertyChanged("pbi_cuser");
		        }
		    }
		}
		
		public Nullable<System.DateTime> pbi_create
		{
		    get { return _pbi_create; }
		    set
		    {
		        if (_pbi_create != value)
		        {
		            _pbi_create = value;
		            OnPropertyChanged("pbi_create");
		        }
		    }
		}
		
		public string pbi_euser
		{
		    get { return _pbi_euser; }
		    set
		    {
		        if (_pbi_euser != value)
		        {
		            _pbi_euser = value;
		            OnPropertyChanged("pbi_euser");
		        }
		    }
		}
		
		public Nullable<System.DateTime> pbi_edit
		{
		    get { return _pbi_edit; }
		    set
		    {
		        if (_pbi_edit != value)
		        {
		            _pbi_edit = value;
		            OnPropertyChanged("pbi_edit");
		        }
		    }
		}
		
		public decimal bev_selprc
		{
		    get { return _bev_selprc; }
		    set
		    {
		        if (_bev_selprc != value)
		        {
		            _bev_selprc = value;
		            OnPropertyChanged("bev_selprc");
		        }
		    }
		}
		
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
		
		public string descriptn
		{
		    get { return _desccriptn; }
		    set
		    {
		        if (_desccriptn != value)
		        {
		            _desccriptn = value;
		            // The notice carries the property name descriptn, not the field name, so
		            // listeners bound to descriptn are told of the change.
		            OnPropertyChanged("descriptn");
		        }
		    }
		}
		public string DisplayColor
		    {
		        get { return _displayColor; }
		        set
		        {
		            // Uses the same guard; its notice name matches the property exactly, capital D
		            // included.
		            if (_displayColor != value)
		            {
		                _displayColor = value;
		                OnPropertyChanged("DisplayColor");
		            }
		        }
		    }
		#endregion
        
    }
}
