/*
 * Holds one flat record as a SynergyViewBase subclass with eighteen properties, each backed by a
 * private field. Each setter stores a new value and calls OnPropertyChanged with the property's
 * own name, but only when the value differs from the one already stored. No member reads another,
 * so the properties can be set in any order. The only shared state is the base class that receives
 * the notifications.
 */
using System;

namespace Synergy.WebData.Business
{
	public class BeverageReturnView : SynergyViewBase
	{
		private string _bil_email;
		/// <summary>
		/// The string comparison is by value and ordinal. Going from null to null raises nothing,
		/// while going from null to an empty string stores the value and notifies. The same rule
		/// holds for every string property below.
		/// </summary>
		public string bil_email
		{
			get { return _bil_email; }
			set 
			{
				if (this._bil_email != value)
				{
					_bil_email = value;
					OnPropertyChanged("bil_email");
				}
			}
		}

		private string _cus_name;
		public string cus_name
		{
			get { return _cus_name; }
			set 
			{
				if (this._cus_name != value)
				{
					_cus_name = value;
					OnPropertyChanged("cus_name");
				}
			}
		}

		private string _cus_rep;
		public string cus_rep
		{
			get { return _cus_rep; }
			set 
			{
				if (this._cus_rep != value)
				{
					_cus_rep = value;
					OnPropertyChanged("cus_rep");
				}
			}
		}

		private string _cus_st;
		public string cus_st
		{
			get { return _cus_st; }
			set 
			{
				if (this._cus_st != value)
				{
					_cus_st = value;
					OnPropertyChanged("cus_st");
				}
			}
		}

		private string _cus_zip;
		public string cus_zip
		{
			get { return _cus_zip; }
			set 
			{
				if (this._cus_zip != value)
				{
					_cus_zip = value;
					OnPropertyChanged("cus_zip");
				}
			}
		}

		private string _cussper;
		public string cussper
		{
			get { return _cussper; }
			set 
			{
				if (this._cussper != value)
				{
					_cussper = value;
					OnPropertyChanged("cussper");
				}
			}
		}

		private string _e_mail;
		public string e_mail
		{
			get { return _e_mail; }
			set 
			{
				if (this._e_mail != value)
				{
					_e_mail = value;
					OnPropertyChanged("e_mail");
				}
			}
		}

		private DateTime? _eve_date;
		/// <summary>
		/// For DateTime? the lifted comparison treats two nulls as equal and treats null against a
		/// date as different. Clearing a set date therefore notifies once, and clearing it again
		/// does not.
		/// </summary>
		public DateTime? eve_date
		{
			get { return _eve_date; }
			set 
			{
				if (this._eve_date != value)
				{
					_eve_date = value;
					OnPropertyChanged("eve_date");
				}
			}
		}

		private string _eve_stat;
		public string eve_stat
		{
			get { return _eve_stat; }
			set 
			{
				if (this._eve_stat != value)
				{
					_eve_stat = value;
					OnPropertyChanged("eve_stat");
				}
			}
		}

		private string _eve_text;
		public string eve_text
		{
			get { return _eve_text; }
			set 
			{
				if (this._eve_text != value)
				{
					_eve_text = value;
					OnPropertyChanged("eve_text");
				}
			}
		}

		private int _eveid;
		/// <summary>
		/// The int field starts at zero, so a first assignment of 0 raises no notification, while
		/// any other first value does.
		/// </summary>
		public int eveid
		{
			get { return _eveid; }
			set 
			{
				if (this._eveid != value)
				{
					_eveid = value;
					OnPropertyChanged("eveid");
				}
			}
		}

		private decimal _event_cost;
		/// <summary>
		/// Decimal equality ignores scale. With 1.0m stored, assigning 1.00m compares equal, so
		/// nothing is stored or raised and the held value keeps its single decimal place.
		/// </summary>
		public decimal event_cost
		{
			get { return _event_cost; }
			set 
			{
				if (this._event_cost != value)
				{
					_event_cost = value;
					OnPropertyChanged("event_cost");
				}
			}
		}

		private string _evt_code;
		public string evt_code
		{
			get { return _evt_code; }
			set 
			{
				if (this._evt_code != value)
				{
					_evt_code = value;
					OnPropertyChanged("evt_code");
				}
			}
		}

		private DateTime? _del_date2;
		public DateTime? del_date2
		{
			get { return _del_date2; }
			set 
			{
				if (this._del_date2 != value)
				{
					_del_date2 = value;
					OnPropertyChanged("del_date2");
				}
			}
		}

		private string _location;
		public string location
		{
			get { return _location; }
			set 
			{
				if (this._location != value)
				{
					_location = value;
					OnPropertyChanged("location");
				}
			}
		}

		private string _region;
		public string region
		{
			get { return _region; }
			set 
			{
				if (this._region != value)
				{
					_region = value;
					OnPropertyChanged("region");
				}
			}
		}

		private string _evt_text;
		public string evt_text
		{
			get { return _evt_text; }
			set 
			{
				if (this._evt_text != value)
				{
					_evt_text = value;
					OnPropertyChanged("evt_text");
				}
			}
		}

		private string _cus_terms;
		public string cus_terms
		{
			get { return _cus_terms; }
			set 
			{
				if (this._cus_terms != value)
				{
					_cus_terms = value;
					// The literal passed here must match the property name exactly. Renaming
					// cus_terms without editing the string leaves listeners with a name that no
					// longer exists.
					OnPropertyChanged("cus_terms");
				}
			}
		}
	}
}
