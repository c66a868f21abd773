/*
 * Holds one flat row of display values, each exposed as a property that announces its changes
 * through the base class's OnPropertyChanged. Every setter follows the same pattern: compare with
 * the stored value and, only on a real change, store the new value and pass the property's own
 * name. A binding therefore gets one event per actual change and none for repeated equal
 * assignments.
 */
using System;
using Synergy.WebData.DataAccess;


namespace Synergy.WebData.Business {
	public class BeverageItemOptionDisplayView :SynergyViewBase {
		/// <summary>
		/// The fields start at type defaults (null strings, zero numbers, false), so an unfilled
		/// view reads as zero rather than missing, unlike the nullable entity properties.
		/// </summary>
		private string _bevdesc;
		private Int32 _bevid;
		private decimal _pbi_qy;
		private decimal _tsel_delta;
		private Int32 _optpbi_pk;
		private string _pbi_unit;
		private decimal _pbi_ucos;
		private decimal _pbi_lcos;
		private decimal _sequence;
		private bool _pbi_scale;
		private decimal _bev_selprc;

		public string bevdesc 
		{ 
			get { return _bevdesc; }
			set { 
				// String != compares contents, so an equal string from another source raises no
				// event, while changing null to an empty string does raise one.
				if (_bevdesc != value)
				{
					_bevdesc = value;
					// The name passed must match the property name exactly, or listeners that
					// filter by name will not recognise the change.
					OnPropertyChanged("bevdesc");
				}
			}
		}

		public Int32 bevid 
		{ 
			get { return _bevid; }
			set { 
				if (_bevid != value)
				{
					_bevid = value;
					OnPropertyChanged("bevid");
				}
			}
		}

		public decimal pbi_qy 
		{ 
			get { return _pbi_qy; }
			set { 
				// Decimal equality ignores trailing zeros: assigning 2.50 over 2.5 counts as no
				// change, so the stored value keeps its old scale and no event fires.
				if (_pbi_qy != value)
				{
					_pbi_qy = value;
					OnPropertyChanged("pbi_qy");
				}
			}
		}

		public decimal tsel_delta 
		{ 
			get { return _tsel_delta; }
			set { 
				if (_tsel_delta != value)
				{
					_tsel_delta = value;
					OnPropertyChanged("tsel_delta");
				}
			}
		}

		public Int32 optpbi_pk 
		{ 
			get { return _optpbi_pk; }
			set { 
				if (_optpbi_pk != value)
				{
					_optpbi_pk = value;
					OnPropertyChanged("optpbi_pk");
				}
			}
		}

		public string pbi_unit 
		{ 
			get { return _pbi_unit; }
			set { 
				if (_pbi_unit != value)
				{
					_pbi_unit = value;
					OnPropertyChanged("pbi_unit");
				}
			}
		}

		public decimal pbi_ucos 
		{ 
			get { return _pbi_ucos; }
			set { 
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
			set { 
				if (_pbi_lcos != value)
				{
					_pbi_lcos = value;
					OnPropertyChanged("pbi_lcos");
				}
			}
		}

		public decimal sequence 
		{ 
			get { return _sequence; }
			set { 
				if (_sequence != value)
				{
					_sequence = value;
					OnPropertyChanged("sequence");
				}
			}
		}

		public bool pbi_scale 
		{ 
			get { return _pbi_scale; }
			set { 
				if (_pbi_scale != value)
				{
					_pbi_scale = value;
					OnPropertyChanged("pbi_scale");
				}
			}
		}

		public decimal bev_selprc 
		{ 
			get { return _bev_selprc; }
			set { 
				if (_bev_selprc != value)
				{
					_bev_selprc = value;
					OnPropertyChanged("bev_selprc");
				}
			}
		}


	}
}
