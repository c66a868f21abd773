/*
 * Carries a flat set of values as plain properties backed by private fields, with no data row
 * behind them. Each setter compares the new value with the stored one, and only when they differ
 * does it store the value and raise OnPropertyChanged with the property name. Assigning the value
 * already held therefore raises no notification.
 */
using MiraLix.MM;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// OnPropertyChanged(string) is inherited rather than declared here. Unlike the entity class,
	/// these setters pass the bare name instead of a PropertyChangedEventArgs.
	/// </summary>
	public class RequestedStaffView : SynergyViewBase
	{
		private string _sktype;
		private decimal? _psi_qy;
		private decimal? _staff_asgn;
		private string _staff_chng;
		private string _schd_start;
		private string _set_up;
		private string _event_Time;
		private string _pst_length;
		private string _schd_end;
		private string _take_down;
		private decimal? _psi_crat;
		private string _psi_unit;
		private decimal? _sel_price;
		private string _cont_notes;
		private string _dressed;
		private string _dress_code;
		private string _meals;
		private int? _ssi_spsfk;
		private bool _evs_carpool;
		public string sktype
		{
			get
			{
				return _sktype;
			}

			set
			{
				// For strings, != compares content, so assigning an equal string held in a
				// different instance changes nothing and raises no event.
				if(_sktype != value)
				{
					_sktype = value;
					OnPropertyChanged("sktype");
				}
			}
		}

		public decimal? psi_qy
		{
			get
			{
				return _psi_qy;
			}

			set
			{
				// On decimal? the comparison is lifted. Going from null to 0 counts as a change,
				// while null to null and 0 to 0 do not.
				if(_psi_qy != value)
				{
					_psi_qy = value;
					OnPropertyChanged("psi_qy");
				}
			}
		}

		public decimal? staff_asgn
		{
			get
			{
				return _staff_asgn;
			}

			set
			{
				if(_staff_asgn != value)
				{
					_staff_asgn = value;
					OnPropertyChanged("staff_asgn");
				}
			}
		}

		public string staff_chng
		{
			get
			{
				return _staff_chng;
			}

			set
			{
				if(_staff_chng != value)
				{
					_staff_chng = value;
					OnPropertyChanged("staff_chng");
				}
			}
		}

		public string schd_start
		{
			get
			{
				return _schd_start;
			}

			set
			{
				if(_schd_start != value)
				{
					_schd_start = value;
					OnPropertyChanged("schd_start");
				}
			}
		}

		public string set_up
		{
			get
			{
				return _set_up;
			}

			set
			{
				if(_set_up != value)
				{
					_set_up = value;
					OnPropertyChanged("set_up");
				}
			}
		}

		/// <summary>
		/// The property is Event_Time with a capital E, while the field is _event_Time. The event
		/// name matches the property.
		/// </summary>
		public string Event_Time
		{
			get
			{
				return _event_Time;
			}

			set
			{
				if(_event_Time != value)
				{
					_event_Time = value;
					OnPropertyChanged("Event_Time");
				}
			}
		}

		public string pst_length
		{
			get
			{
				return _pst_length;
			}

			set
			{
				if(_pst_length != value)
				{
					_pst_length = value;
					OnPropertyChanged("pst_length");
				}
			}
		}

		public string schd_end
		{
			get
			{
				return _schd_end;
			}

			set
			{
				if(_schd_end != value)
				{
					_schd_end = value;
					OnPropertyChanged("schd_end");
				}
			}
		}

		public string take_down
		{
			get
			{
				return _take_down;
			}

			set
			{
				if(_take_down != value)
				{
					_take_down = value;
					OnPropertyChanged("take_down");
				}
			}
		}

		public decimal? psi_crat
		{
			get
			{
				return _psi_crat;
			}

			set
			{
				if(_psi_crat != value)
				{
					_psi_crat = value;
					OnPropertyChanged("psi_crat");
				}
			}
		}

		public string psi_unit
		{
			get
			{
				return _psi_unit;
			}

			set
			{
				if(_psi_unit != value)
				{
					_psi_unit = value;
					OnPropertyChanged("psi_unit");
				}
			}
		}

		public decimal? sel_price
		{
			get
			{
				return _sel_price;
			}

			set
			{
				if(_sel_price != value)
				{
					_sel_price = value;
					OnPropertyChanged("sel_price");
				}
			}
		}

		public string cont_notes
		{
			get
			{
				return _cont_notes;
			}

			set
			{
				if(_cont_notes != value)
				{
					_cont_notes = value;
					OnPropertyChanged("cont_notes");
				}
			}
		}

		public string dressed
		{
			get
			{
				return _dressed;
			}

			set
			{
				if(_dressed != value)
				{
					_dressed = value;
					OnPropertyChanged("dressed");
				}
			}
		}

		public string dress_code
		{
			get
			{
				return _dress_code;
			}

			set
			{
				if(_dress_code != value)
				{
					_dress_code = value;
					OnPropertyChanged("dress_code");
				}
			}
		}

		public string meals
		{
			get
			{
				return _meals;
			}

			set
			{
				if(_meals != value)
				{
					_meals = value;
					OnPropertyChanged("meals");
				}
			}
		}

		public int? ssi_spsfk
		{
			get
			{
				return _ssi_spsfk;
			}

			set
			{
				if(_ssi_spsfk != value)
				{
					_ssi_spsfk = value;
					OnPropertyChanged("ssi_spsfk");
				}
			}
		}

		/// <summary>
		/// This bool starts as false. Setting false on a fresh instance raises nothing, and the
		/// first true raises one event.
		/// </summary>
		public bool evs_carpool
		{
			get
			{
				return _evs_carpool;
			}

			set
			{
				if(_evs_carpool != value)
				{
					_evs_carpool = value;
					OnPropertyChanged("evs_carpool");
				}
			}
		}
}
}
