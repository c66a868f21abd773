/*
 * Holds one menu item option as nine change-tracked values: an int key, nullable ints and
 * decimals, and strings. Every setter compares the incoming value with its backing field. Only
 * when they differ does it store the value and call the inherited OnPropertyChanged with the
 * property's own name. So each real change produces one call, and repeated identical assignments
 * produce none.
 */
using System;

namespace Synergy.WebData.Business
{
	public class MenuItemOptionApiView : SynergyViewBase
	{
		private int _optPk;
		private Nullable<int> _menId;
		private string _recDesc;
		private string _secRecDesc;
		private Nullable<decimal> _recTsel;
		private string _recNote;
		private Nullable<int> _masterId;
		private Nullable<int> _pfiFk;
		private Nullable<decimal> _tselDelta;
		
		public int OptPk
		{
			get
			{
				return _optPk;
			}
			set
			{
				// Nullable inequality is lifted. Assigning null over null compares equal and makes
				// no call, while assigning 0 over null counts as a change.
				if (_optPk != value)
				{
					_optPk = value;
					OnPropertyChanged("OptPk");
				}
			}
		}
		
		public Nullable<int> MenId
		{
			get
			{
				return _menId;
			}
			set
			{
				if (_menId != value)
				{
					_menId = value;
					OnPropertyChanged("MenId");
				}
			}
		}
		
		public string RecDesc
		{
			get
			{
				return _recDesc;
			}
			set
			{
				if (_recDesc != value)
				{
					_recDesc = value;
					OnPropertyChanged("RecDesc");
				}
			}
		}
		
		public string SecRecDesc
		{
			get
			{
				return _secRecDesc;
			}
			set
			{
				if (_secRecDesc != value)
				{
					_secRecDesc = value;
					OnPropertyChanged("SecRecDesc");
				}
			}
		}
		
		public Nullable<decimal> RecTsel
		{
			get
			{
				return _recTsel;
			}
			set
			{
				// Decimal equality ignores scale. Assigning 2.50m over 2.5m is therefore no
				// change: the field keeps 2.5 and no call is made.
				if (_recTsel != value)
				{
					_recTsel = value;
					OnPropertyChanged("RecTsel");
				}
			}
		}
		
		public string RecNote
		{
			get
			{
				return _recNote;
			}
			set
			{
				if (_recNote != value)
				{
					_recNote = value;
					OnPropertyChanged("RecNote");
				}
			}
		}
		
		public Nullable<int> MasterId
		{
			get
			{
				return _masterId;
			}
			set
			{
				if (_masterId != value)
				{
					_masterId = value;
					OnPropertyChanged("MasterId");
				}
			}
		}
		
		public Nullable<int> PfiFk
		{
			get
			{
				return _pfiFk;
			}
			set
			{
				if (_pfiFk != value)
				{
					_pfiFk = value;
					OnPropertyChanged("PfiFk");
				}
			}
		}
		
		public Nullable<decimal> TselDelta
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
					OnPropertyChanged("TselDelta");
				}
			}
		}
	}
}
