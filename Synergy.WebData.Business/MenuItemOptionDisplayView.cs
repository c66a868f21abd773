/*
 * Holds a display row for a menu item option as nine non-nullable fields. An unset key therefore
 * reads 0, an unset decimal 0m, the flag false and the strings null. Each setter stores the value
 * and calls OnPropertyChanged with its property name only when the value differs, so assigning 0
 * to a fresh instance makes no call.
 */
namespace Synergy.WebData.Business
{
	public class MenuItemOptionDisplayView : SynergyViewBase
	{
		private int _menid;
		private int _master_Id;
		private string _recdesc;
		private decimal _pfi_serv;
		private decimal _tselDelta;
		private string _pfi_runit;
		private decimal _pfi_ucos;
		private decimal _pfi_lcos;
		private bool _pfi_scale;
		
		public int menid
		{
			get
			{
				return _menid;
			}
			set
			{
				if (_menid != value)
				{
					_menid = value;
					OnPropertyChanged("menid");
				}
			}
		}
		
		public int master_Id
		{
			get
			{
				return _master_Id;
			}
			set
			{
				if (_master_Id != value)
				{
					_master_Id = value;
					OnPropertyChanged("master_Id");
				}
			}
		}
		
		public string recdesc
		{
			get
			{
				return _recdesc;
			}
			set
			{
				if (_recdesc != value)
				{
					_recdesc = value;
					OnPropertyChanged("recdesc");
				}
			}
		}
		
		public decimal pfi_serv
		{
			get
			{
				return _pfi_serv;
			}
			set
			{
				if (_pfi_serv != value)
				{
					_pfi_serv = value;
					OnPropertyChanged("pfi_serv");
				}
			}
		}
		
		/// <summary>
		/// Backed by _tselDelta but reports the lower-case name tsel_delta, which is the name
		/// listeners must match.
		/// </summary>
		public decimal tsel_delta
		{
			get
			{
				return _tselDelta;
			}
			set
			{
				if (_tselDelta != value)
				{
					_tselDelta = value;
					OnPropertyChanged("tsel_delta");
				}
			}
		}
		
		public string pfi_runit
		{
			get
			{
				return _pfi_runit;
			}
			set
			{
				if (_pfi_runit != value)
				{
					_pfi_runit = value;
					OnPropertyChanged("pfi_runit");
				}
			}
		}
		
		public decimal pfi_ucos
		{
			get
			{
				return _pfi_ucos;
			}
			set
			{
				if (_pfi_ucos != value)
				{
					_pfi_ucos = value;
					OnPropertyChanged("pfi_ucos");
				}
			}
		}
		
		public decimal pfi_lcos
		{
			get
			{
				return _pfi_lcos;
			}
			set
			{
				if (_pfi_lcos != value)
				{
					_pfi_lcos = value;
					OnPropertyChanged("pfi_lcos");
				}
			}
		}
		
		/// <summary>
		/// Only a real flip between true and false notifies; reassigning the same flag is ignored.
		/// </summary>
		public bool pfi_scale
		{
			get
			{
				return _pfi_scale;
			}
			set
			{
				if (_pfi_scale != value)
				{
					_pfi_scale = value;
					OnPropertyChanged("pfi_scale");
				}
			}
		}
	}
}
