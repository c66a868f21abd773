/*
 * Represents one truck record whose properties read from the attached data Row when one exists and
 * from private fields otherwise. Setters write to both the Row and the field, then raise a
 * property-changed notification. Route is a derived, read-only value: on first read it queries the
 * Routes table with eqt_routesFk through the BusinessObject's data access object and caches the
 * result. Changing eqt_routesFk clears that cache, so the next Route read queries again.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using System;
using System.ComponentModel;


namespace Synergy.WebData.Business
{
	/// <summary>
	/// A TruckEntity object represents a Truck record
	/// </summary>
	[Serializable()]
	public class TruckEntity : ABusinessEntity
	{
		#region Declarations

		/// <summary>
		/// Fallback storage returned only while Row is null; setters also update these fields when
		/// a Row exists.
		/// </summary>
		private DateTime? _eqt_create = null;
		private string _eqt_cuser = null;
		private DateTime? _eqt_edit = null;
		private DateTime? _eqt_estReturn = null;
		private string _eqt_euser = null;
		private int? _eqt_eveid = null;
		private int? _eqt_helpers = null;
		private string _eqt_notes = null;
		/// <summary>
		/// The key is a plain int, so a detached entity reports 0 rather than null until a key is
		/// assigned.
		/// </summary>
		private int _eqt_pk = 0;
		private bool? _eqt_prim = null;
		private int? _eqt_staid = null;
		private int? _eqt_stopNumber = null;
		private DateTime? _eqt_tripDate = null;
		private string _eqt_truckno = null;
		private string _eqt_type = null;
		private string _eqt_who = null;
		private int? _eqt_routesFk = null;
		/// <summary>
		/// Cached result of the Route query; null means either not loaded yet or no route found.
		/// </summary>
		private string _route;

		#endregion

		#region Construction

		public TruckEntity()
		{
		}

		#endregion

		#region Properties

		public DateTime? eqt_create
		{
			get
			{
				// When a Row is attached it wins over the field, so values loaded into the Row are
				// seen even if the setter never ran.
				if (this.Row != null)
				{
					return (DateTime?)mmType.GetNullableDbValue(this.Row["eqt_create"]);
				}
				else
				{
					return _eqt_create;
				}
			}
			set
			{
				if (this.Row != null)
				{
					// The Row is written first and the field second, so both hold the same value
					// after any assignment.
					this.Row["eqt_create"] = mmType.SetNullableDbValue(value);
				}

				_eqt_create = value;
							
				// Raised on every assignment, even when the value is unchanged; eqt_routesFk is
				// the one property that checks for a change first.
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eqt_create"));
			}
		}

		public string eqt_cuser
		{
			get
			{
				if (this.Row != null)
				{
					return (string)mmType.GetNullableDbValue(this.Row["eqt_cuser"]);
				}
				else
				{
					return _eqt_cuser;
				}
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["eqt_cuser"] = mmType.SetNullableDbValue(value);
				}

				_eqt_cuser = value;
							
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eqt_cuser"));
			}
		}

		public DateTime? eqt_edit
		{
			get
			{
				if (this.Row != null)
				{
					return (DateTime?)mmType.GetNullableDbValue(this.Row["eqt_edit"]);
				}
				else
				{
					return _eqt_edit;
				}
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["eqt_edit"] = mmType.SetNullableDbValue(value);
				}

				_eqt_edit = value;
							
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eqt_edit"));
			}
		}

		public DateTime? eqt_estReturn
		{
			get
			{
				if (this.Row != null)
				{
					return (DateTime?)mmType.GetNullableDbValue(this.Row["eqt_estReturn"]);
				}
				else
				{
					return _eqt_estReturn;
				}
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["eqt_estReturn"] = mmType.SetNullableDbValue(value);
				}

				_eqt_estReturn = value;
							
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eqt_estReturn"));
			}
		}

		public string eqt_euser
		{
			get
			{
				if (this.Row != null)
				{
					return (string)mmType.GetNullableDbValue(this.Row["eqt_euser"]);
				}
				else
				{
					return _eqt_euser;
				}
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["eqt_euser"] = mmType.SetNullableDbValue(value);
				}

				_eqt_euser = value;
							
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eqt_euser"));
			}
		}

		public int? eqt_eveid
		{
			get
			{
				if (this.Row != null)
				{
					return (int?)mmType.GetNullableDbValue(this.Row["eqt_eveid"]);
				}
				else
				{
					return _eqt_eveid;
				}
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["eqt_eveid"] = mmType.SetNullableDbValue(value);
				}

				_eqt_eveid = value;
							
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eqt_eveid"));
			}
		}

		public int? eqt_helpers
		{
			get
			{
				if (this.Row != null)
				{
					return (int?)mmType.GetNullableDbValue(this.Row["eqt_helpers"]);
				}
				else
				{
					return _eqt_helpers;
				}
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["eqt_helpers"] = mmType.SetNullableDbValue(value);
				}

				_eqt_helpers = value;
							
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eqt_helpers"));
			}
		}

		public string eqt_notes
		{
			get
			{
				if (this.Row != null)
				{
					return (string)mmType.GetNullableDbValue(this.Row["eqt_notes"]);
				}
				else
				{
					return _eqt_notes;
				}
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["eqt_notes"] = mmType.SetNullableDbValue(value);
				}

				_eqt_notes = value;
							
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eqt_notes"));
			}
		}

		public int eqt_pk
		{
			get
			{
				if (this.Row != null)
				{
					// Read with GetNonNullableDbValue and the type name "System.Int32" because the
					// key property cannot return null.
					return (int)mmType.GetNonNullableDbValue(this.Row["eqt_pk"], "System.Int32");
				}
				else
				{
					return _eqt_pk;
				}
			}
			set
			{
				if (this.Row != null)
				{
					// Stored in the Row as is, without SetNullableDbValue, since an int value can
					// never be null.
					this.Row["eqt_pk"] = value;
				}

				_eqt_pk = value;
							
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eqt_pk"));
			}
		}

		public bool? eqt_prim
		{
			get
			{
				if (this.Row != null)
				{
					return (bool?)mmType.GetNullableDbValue(this.Row["eqt_prim"]);
				}
				else
				{
					return _eqt_prim;
				}
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["eqt_prim"] = mmType.SetNullableDbValue(value);
				}

				_eqt_prim = value;
							
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eqt_prim"));
			}
		}

		public int? eqt_staid
		{
			get
			{
				if (this.Row != null)
				{
					return (int?)mmType.GetNullableDbValue(this.Row["eqt_staid"]);
				}
				else
				{
					return _eqt_staid;
				}
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["eqt_staid"] = mmType.SetNullableDbValue(value);
				}

				_eqt_staid = value;
							
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eqt_staid"));
			}
		}

		public int? eqt_stopNumber
		{
			get
			{
				if (this.Row != null)
				{
					return (int?)mmType.GetNullableDbValue(this.Row["eqt_stopNumber"]);
				}
				else
				{
					return _eqt_stopNumber;
				}
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["eqt_stopNumber"] = mmType.SetNullableDbValue(value);
				}

				_eqt_stopNumber = value;
							
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eqt_stopNumber"));
			}
		}

		public DateTime? eqt_tripDate
		{
			get
			{
				if (this.Row != null)
				{
					return (DateTime?)mmType.GetNullableDbValue(this.Row["eqt_tripDate"]);
				}
				else
				{
					return _eqt_tripDate;
				}
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["eqt_tripDate"] = mmType.SetNullableDbValue(value);
				}

				_eqt_tripDate = value;
							
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eqt_tripDate"));
			}
		}

		public string eqt_truckno
		{
			get
			{
				if (this.Row != null)
				{
					return (string)mmType.GetNullableDbValue(this.Row["eqt_truckno"]);
				}
				else
				{
					return _eqt_truckno;
				}
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["eqt_truckno"] = mmType.SetNullableDbValue(value);
				}

				_eqt_truckno = value;
							
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eqt_truckno"));
			}
		}

		public string eqt_type
		{
			get
			{
				if (this.Row != null)
				{
					return (string)mmType.GetNullableDbValue(this.Row["eqt_type"]);
				}
				else
				{
					return _eqt_type;
				}
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["eqt_type"] = mmType.SetNullableDbValue(value);
				}

				_eqt_type = value;
							
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eqt_type"));
			}
		}

		public string eqt_who
		{
			get
			{
				if (this.Row != null)
				{
					return (string)mmType.GetNullableDbValue(this.Row["eqt_who"]);
				}
				else
				{
					return _eqt_who;
				}
			}
			set
			{
				if (this.Row != null)
				{
					this.Row["eqt_who"] = mmType.SetNullableDbValue(value);
				}

				_eqt_who = value;
							
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eqt_who"));
			}
		}

		public int? eqt_routesFk
		{
			get
			{
				if (this.Row != null)
				{
					return (int?)mmType.GetNullableDbValue(this.Row["eqt_routesFk"]);
				}
				else
				{
					return _eqt_routesFk;
				}
			}
			set
			{
				// The old value must be read before the Row is written: the getter reads from the
				// Row, so reading afterwards would return the new value and the comparison below
				// would never see a change. For example, with old 5 and new 7, oldRoutesFk is 5,
				// the Row gets 7, they differ and the cache is cleared.
				int? oldRoutesFk = this.eqt_routesFk;

				if (this.Row != null)
				{
					this.Row["eqt_routesFk"] = mmType.SetNullableDbValue(value);
				}

				// The Row is written even when the value is unchanged, but the field, the cache
				// and the notification are touched only on a real change.
				if (oldRoutesFk != value)
				{
					_eqt_routesFk = value;
					
					// Drops the cached route name so the next Route read runs the query for the
					// new key.
					_route = null;
					
					OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("eqt_routesFk"));
				}
				
			}
		}

		public string Route
		{
			get
			{
				// The query runs only while nothing is cached; if the key is null or zero or
				// below, _route stays null and every read repeats these checks without touching
				// the database.
				if (_route == null)
				{
					if (this.eqt_routesFk.HasValue)
					{
						if (this.eqt_routesFk.Value > 0)
						{
							// The key is formatted as integer text, so a key of 12 gives "SELECT
							// Route FROM Routes WHERE RoutesPk = 12".
							string cmdText = string.Format("SELECT Route FROM Routes WHERE RoutesPk = {0}", eqt_routesFk);
							// Needs BusinessObject to be set, since the data access object is
							// looked up by that object's DatabaseKey.
							mmDataAccessSql sqlData = this.BusinessObject.GetDataAccessObject(this.BusinessObject.DatabaseKey) as mmDataAccessSql;
							// The scalar result goes through GetNonNullableDbValue as a string and
							// is kept in _route, so later reads return it without a new query
							// until eqt_routesFk changes.
							_route = (string)mmType.GetNonNullableDbValue(sqlData.ExecScalar(cmdText), "System.String");
						}
					}
				}
				
				return _route;

			}
		}
		#endregion
	}
}
