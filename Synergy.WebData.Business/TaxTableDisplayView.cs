/*
 * Holds one tax table row for display as a plain property bag with change notification. Each
 * property keeps its value in a private field, and its setter raises OnPropertyChanged with the
 * property's own name only when the new value differs from the stored one. Nothing here reads or
 * writes a data row. It carries tax_id, the state, jurisdict, grp and pkg_code strings, one
 * decimal for each kind of percentage, IsActive, and the create and edit user names with nullable
 * timestamps.
 */
namespace Synergy.WebData.Business
{
    using System;
    
    using MiraLix.MM.Main;

    using System.Diagnostics.CodeAnalysis;


	public class TaxTableDisplayView : SynergyViewBase
	{
		public TaxTableDisplayView() { }

		#region Accessors
		
		private int _tax_id;
		private string _state;
		private string _jurisdict;
		private string _grp;
		private string _pkg_code;
		/// <summary>
		/// Percentages are plain decimals, so one that was never set reads as 0 rather than null.
		/// </summary>
		private decimal _pct;
		private decimal _servtaxpct;
		private decimal _grattaxpct;
		private decimal _commtaxpct;
		private decimal _waivtaxpct;
		private decimal _fueltaxpct;
		private bool _isActive;
		private string _tax_cuser;
		/// <summary>
		/// These are nullable, so a view can show no create or edit time; both start as null.
		/// </summary>
		private DateTime? _tax_create;
		private string _tax_euser;
		private DateTime? _tax_edit;
		#endregion //Accessors

		#region Properties
		
		public int tax_id
		{
			get{return _tax_id;}
			// Comparing before assigning keeps repeated sets silent. Setting tax_id to 42 twice
			// stores the value and notifies once.
			set { if (_tax_id != value )
                {
	                _tax_id = value;
	                OnPropertyChanged("tax_id"); 
                }
            }
		} //tax_id
		public string state
		{
			get{return _state;}
			// For strings, != compares contents, so assigning an equal string that is a separate
			// instance raises nothing. Going from null to "" counts as a change and notifies.
			set { if (_state != value )
                {
	                _state = value;
	                OnPropertyChanged("state"); 
                }
            }
		} //state
		public string jurisdict
		{
			get{return _jurisdict;}
			set { if (_jurisdict != value )
                {
	                _jurisdict = value;
	                OnPropertyChanged("jurisdict"); 
                }
            }
		} //jurisdict
		public string grp
		{
			get{return _grp;}
			set { if (_grp != value )
                {
	                _grp = value;
	                OnPropertyChanged("grp"); 
                }
            }
		} //grp
		public string pkg_code
		{
			get{return _pkg_code;}
			set { if (_pkg_code != value )
                {
	                _pkg_code = value;
	                OnPropertyChanged("pkg_code"); 
                }
            }
		} //pkg_code
		public decimal pct
		{
			get{return _pct;}
			// Decimal equality ignores scale. With pct already 5.0m, setting 5.00m neither stores
			// the new value nor notifies, so the stored value keeps the scale of 5.0m.
			set { if (_pct != value )
                {
	                _pct = value;
	                OnPropertyChanged("pct"); 
                }
            }
		} //pct
		public decimal servtaxpct
		{
			get{return _servtaxpct;}
			set { if (_servtaxpct != value )
                {
	                _servtaxpct = value;
	                OnPropertyChanged("servtaxpct"); 
                }
            }
		} //servtaxpct
		public decimal grattaxpct
		{
			get{return _grattaxpct;}
			set { if (_grattaxpct != value )
                {
	                _grattaxpct = value;
	                OnPropertyChanged("grattaxpct"); 
                }
            }
		} //grattaxpct
		public decimal commtaxpct
		{
			get{return _commtaxpct;}
			set { if (_commtaxpct != value )
                {
	                _commtaxpct = value;
	                OnPropertyChanged("commtaxpct"); 
                }
            }
		} //commtaxpct
		public decimal waivtaxpct
		{
			get{return _waivtaxpct;}
			set { if (_waivtaxpct != value )
                {
	                _waivtaxpct = value;
	                OnPropertyChanged("waivtaxpct"); 
                }
            }
		} //waivtaxpct
		public decimal fueltaxpct
		{
			get{return _fueltaxpct;}
			set { if (_fueltaxpct != value )
                {
	                _fueltaxpct = value;
	                OnPropertyChanged("fueltaxpct"); 
                }
            }
		} //fueltaxpct
		public bool IsActive
		{
			get{return _isActive;}
			// A bool can only flip, so every assignment of the opposite value notifies.
			set { if (_isActive != value )
                {
	                _isActive = value;
	                OnPropertyChanged("IsActive"); 
                }
            }
		} //IsActive
		public string tax_cuser
		{
			get{return _tax_cuser;}
			set { if (_tax_cuser != value )
                {
	                _tax_cuser = value;
	                OnPropertyChanged("tax_cuser"); 
                }
            }
		} //tax_cuser
		public DateTime? tax_create
		{
			get{return _tax_create;}
			// The comparison is lifted over nullable values. Null to null is no change, while null
			// to any time, or any time to null, is a change and notifies.
			set { if (_tax_create != value )
                {
	                _tax_create = value;
	                OnPropertyChanged("tax_create"); 
                }
            }
		} //tax_create
		public string tax_euser
		{
			get{return _tax_euser;}
			set { if (_tax_euser != value )
                {
	                _tax_euser = value;
	                OnPropertyChanged("tax_euser"); 
                }
            }
		} //tax_euser
		public DateTime? tax_edit
		{
			get{return _tax_edit;}
			set { if (_tax_edit != value )
                {
	                _tax_edit = value;
	                OnPropertyChanged("tax_edit"); 
                }
            }
		} //tax_edit
		#endregion //Properties
	} // TaxTableDisplayView
} // Synergy.WebData.Business
