/*
 * Wraps one database row as a bindable entity with one property per column. Each column property
 * reads from and writes to the attached Row when there is one, and otherwise keeps a private
 * backing field. Every setter also updates that field and raises PropertyChanged under the
 * property's name, so values assigned while detached are kept. Photograph and EventType are
 * read-only and load lazily with a scalar query through the business object's data access object.
 * Their caches are cleared by the PhotoFk and evt_code setters respectively, so the next read
 * queries again.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using System.Linq;
using Newtonsoft.Json;
using System.ComponentModel;
namespace Synergy.WebData.Business
{
	/// <summary>
	/// Row, BusinessObject, mmType helpers and OnPropertyChanged are not declared here, so they
	/// come from the base class and libraries. IIsActive is met by the IsActive property.
	/// </summary>
	public class BeveragePackageEntity : ABusinessEntity, IIsActive{
		/// <summary>
		/// Holds the value only while no Row is attached; once a Row exists the getter ignores this
		/// field.
		/// </summary>
		private string _evt_code;
		/// <summary>
		/// Reference-typed and nullable columns pass through GetNullableDbValue on read and
		/// SetNullableDbValue on write, so the row and the property use different representations
		/// of a missing value.
		/// </summary>
		public string evt_code {
			get { 
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["evt_code"]);
				return _evt_code;
			}
			set {
				if (Row != null)
					Row["evt_code"] = mmType.SetNullableDbValue(value);
				_evt_code = value;
				// Drops the cached event type text, so the next EventType read runs its lookup
				// against the new code.
				_eventType = null;
				OnPropertyChanged(new PropertyChangedEventArgs("evt_code"));
				// EventType has no setter, so this notification is the only signal that bound
				// views should re-read it after the code changes.
				OnPropertyChanged(new PropertyChangedEventArgs("EventType"));
			}
		}


		private bool _isActive;
		/// <summary>
		/// Non-nullable columns are read with GetNonNullableDbValue plus the CLR type name, here
		/// "System.Boolean". The result is unboxed with a direct cast, so the cast type must match
		/// that name.
		/// </summary>
		public bool IsActive {
			get { 
				if (Row != null)
					return (bool)mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean");
				return _isActive;
			}
			set {
				if (Row != null)
					Row["IsActive"] = value;
				_isActive = value;
				OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
			}
		}


		private string _master;
		public string master {
			get { 
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["master"]);
				return _master;
			}
			set {
				if (Row != null)
					Row["master"] = mmType.SetNullableDbValue(value);
				_master = value;
				OnPropertyChanged(new PropertyChangedEventArgs("master"));
			}
		}


		private string _pbe_bap;
		public string pbe_bap {
			get { 
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["pbe_bap"]);
				return _pbe_bap;
			}
			set {
				if (Row != null)
					Row["pbe_bap"] = mmType.SetNullableDbValue(value);
				_pbe_bap = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbe_bap"));
			}
		}


		private string _pbe_bmin;
		public string pbe_bmin {
			get { 
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["pbe_bmin"]);
				return _pbe_bmin;
			}
			set {
				if (Row != null)
					Row["pbe_bmin"] = mmType.SetNullableDbValue(value);
				_pbe_bmin = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbe_bmin"));
			}
		}


		private DateTime? _pbe_create;
		/// <summary>
		/// For nullable value types the boxed result is cast to the nullable type, so a missing
		/// value comes back as a null DateTime? rather than an exception.
		/// </summary>
		public DateTime? pbe_create {
			get { 
				if (Row != null)
					return (DateTime?)mmType.GetNullableDbValue(Row["pbe_create"]);
				return _pbe_create;
			}
			set {
				if (Row != null)
					Row["pbe_create"] = mmType.SetNullableDbValue(value);
				_pbe_create = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbe_create"));
			}
		}


		private string _pbe_cuser;
		public string pbe_cuser {
			get { 
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["pbe_cuser"]);
				return _pbe_cuser;
			}
			set {
				if (Row != null)
					Row["pbe_cuser"] = mmType.SetNullableDbValue(value);
				_pbe_cuser = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbe_cuser"));
			}
		}


		private string _pbe_desc;
		public string pbe_desc {
			get { 
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["pbe_desc"]);
				return _pbe_desc;
			}
			set {
				if (Row != null)
					Row["pbe_desc"] = mmType.SetNullableDbValue(value);
				_pbe_desc = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbe_desc"));
			}
		}


		private string _pbe_eap;
		public string pbe_eap {
			get { 
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["pbe_eap"]);
				return _pbe_eap;
			}
			set {
				if (Row != null)
					Row["pbe_eap"] = mmType.SetNullableDbValue(value);
				_pbe_eap = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbe_eap"));
			}
		}


		private DateTime? _pbe_edit;
		public DateTime? pbe_edit {
			get { 
				if (Row != null)
					return (DateTime?)mmType.GetNullableDbValue(Row["pbe_edit"]);
				return _pbe_edit;
			}
			set {
				if (Row != null)
					Row["pbe_edit"] = mmType.SetNullableDbValue(value);
				_pbe_edit = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbe_edit"));
			}
		}


		private string _pbe_ehr;
		public string pbe_ehr {
			get { 
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["pbe_ehr"]);
				return _pbe_ehr;
			}
			set {
				if (Row != null)
					Row["pbe_ehr"] = mmType.SetNullableDbValue(value);
				_pbe_ehr = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbe_ehr"));
			}
		}


		private string _pbe_emin;
		public string pbe_emin {
			get { 
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["pbe_emin"]);
				return _pbe_emin;
			}
			set {
				if (Row != null)
					Row["pbe_emin"] = mmType.SetNullableDbValue(value);
				_pbe_emin = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbe_emin"));
			}
		}


		private string _pbe_euser;
		public string pbe_euser {
			get { 
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["pbe_euser"]);
				return _pbe_euser;
			}
			set {
				if (Row != null)
					Row["pbe_euser"] = mmType.SetNullableDbValue(value);
				_pbe_euser = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbe_euser"));
			}
		}


		/// <summary>
		/// Unlike pbe_gcos and the other non-nullable decimals below, this column may hold no value
		/// and uses the nullable helpers.
		/// </summary>
		private decimal? _pbe_fixed;
		public decimal? pbe_fixed {
			get { 
				if (Row != null)
					return (decimal?)mmType.GetNullableDbValue(Row["pbe_fixed"]);
				return _pbe_fixed;
			}
			set {
				if (Row != null)
					Row["pbe_fixed"] = mmType.SetNullableDbValue(value);
				_pbe_fixed = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbe_fixed"));
			}
		}


		private decimal _pbe_gcos;
		/// <summary>
		/// Same pattern as IsActive, with "System.Decimal" as the type name; the pbe_g* and pbe_t*
		/// decimals and pbevid follow it.
		/// </summary>
		public decimal pbe_gcos {
			get { 
				if (Row != null)
					return (decimal)mmType.GetNonNullableDbValue(Row["pbe_gcos"], "System.Decimal");
				return _pbe_gcos;
			}
			set {
				if (Row != null)
					Row["pbe_gcos"] = value;
				_pbe_gcos = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbe_gcos"));
			}
		}


		private decimal _pbe_ggrs;
		public decimal pbe_ggrs {
			get { 
				if (Row != null)
					return (decimal)mmType.GetNonNullableDbValue(Row["pbe_ggrs"], "System.Decimal");
				return _pbe_ggrs;
			}
			set {
				if (Row != null)
					Row["pbe_ggrs"] = value;
				_pbe_ggrs = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbe_ggrs"));
			}
		}


		private decimal _pbe_gpct;
		public decimal pbe_gpct {
			get { 
				if (Row != null)
					return (decimal)mmType.GetNonNullableDbValue(Row["pbe_gpct"], "System.Decimal");
				return _pbe_gpct;
			}
			set {
				if (Row != null)
					Row["pbe_gpct"] = value;
				_pbe_gpct = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbe_gpct"));
			}
		}


		private decimal _pbe_gsel;
		public decimal pbe_gsel {
			get { 
				if (Row != null)
					return (decimal)mmType.GetNonNullableDbValue(Row["pbe_gsel"], "System.Decimal");
				return _pbe_gsel;
			}
			set {
				if (Row != null)
					Row["pbe_gsel"] = value;
				_pbe_gsel = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbe_gsel"));
			}
		}


		private string _pbe_master;
		public string pbe_master {
			get { 
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["pbe_master"]);
				return _pbe_master;
			}
			set {
				if (Row != null)
					Row["pbe_master"] = mmType.SetNullableDbValue(value);
				_pbe_master = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbe_master"));
			}
		}


		private string _pbe_note;
		public string pbe_note {
			get { 
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["pbe_note"]);
				return _pbe_note;
			}
			set {
				if (Row != null)
					Row["pbe_note"] = mmType.SetNullableDbValue(value);
				_pbe_note = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbe_note"));
			}
		}


		private decimal? _pbe_serv;
		public decimal? pbe_serv {
			get { 
				if (Row != null)
					return (decimal?)mmType.GetNullableDbValue(Row["pbe_serv"]);
				return _pbe_serv;
			}
			set {
				if (Row != null)
					Row["pbe_serv"] = mmType.SetNullableDbValue(value);
				_pbe_serv = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbe_serv"));
			}
		}


		private decimal _pbe_tcos;
		public decimal pbe_tcos {
			get { 
				if (Row != null)
					return (decimal)mmType.GetNonNullableDbValue(Row["pbe_tcos"], "System.Decimal");
				return _pbe_tcos;
			}
			set {
				if (Row != null)
					Row["pbe_tcos"] = value;
				_pbe_tcos = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbe_tcos"));
			}
		}


		private decimal _pbe_tgrs;
		public decimal pbe_tgrs {
			get { 
				if (Row != null)
					return (decimal)mmType.GetNonNullableDbValue(Row["pbe_tgrs"], "System.Decimal");
				return _pbe_tgrs;
			}
			set {
				if (Row != null)
					Row["pbe_tgrs"] = value;
				_pbe_tgrs = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbe_tgrs"));
			}
		}


		private decimal _pbe_tpct;
		public decimal pbe_tpct {
			get { 
				if (Row != null)
					return (decimal)mmType.GetNonNullableDbValue(Row["pbe_tpct"], "System.Decimal");
				return _pbe_tpct;
			}
			set {
				if (Row != null)
					Row["pbe_tpct"] = value;
				_pbe_tpct = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbe_tpct"));
			}
		}


		private decimal _pbe_tsel;
		public decimal pbe_tsel {
			get { 
				if (Row != null)
					return (decimal)mmType.GetNonNullableDbValue(Row["pbe_tsel"], "System.Decimal");
				return _pbe_tsel;
			}
			set {
				if (Row != null)
					Row["pbe_tsel"] = value;
				_pbe_tsel = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbe_tsel"));
			}
		}


		private string _pbedesc;
		public string pbedesc {
			get { 
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["pbedesc"]);
				return _pbedesc;
			}
			set {
				if (Row != null)
					Row["pbedesc"] = mmType.SetNullableDbValue(value);
				_pbedesc = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbedesc"));
			}
		}


		private string _pberevcode;
		public string pberevcode {
			get { 
				if (Row != null)
					return (string)mmType.GetNullableDbValue(Row["pberevcode"]);
				return _pberevcode;
			}
			set {
				if (Row != null)
					Row["pberevcode"] = mmType.SetNullableDbValue(value);
				_pberevcode = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pberevcode"));
			}
		}


		private int _pbevid;
		/// <summary>
		/// Read with the type name "System.Int32", so the cast to int matches the boxed type.
		/// </summary>
		public int pbevid {
			get { 
				if (Row != null)
					return (int)mmType.GetNonNullableDbValue(Row["pbevid"], "System.Int32");
				return _pbevid;
			}
			set {
				if (Row != null)
					Row["pbevid"] = value;
				_pbevid = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pbevid"));
			}
		}


		/// <summary>
		/// Read-only, with no backing field. Without a Row it always returns null, and nothing here
		/// can assign it.
		/// </summary>
		public byte[] timestamp_column {
			get { 
				if (Row != null)
					return (byte[])mmType.GetNullableDbValue(Row["timestamp_column"]);
				return null;
			}
		}


		private bool? _use_rental;
		/// <summary>
		/// Nullable bool: unlike IsActive, a missing value stays null rather than being coerced.
		/// </summary>
		public bool? use_rental {
			get { 
				if (Row != null)
					return (bool?)mmType.GetNullableDbValue(Row["use_rental"]);
				return _use_rental;
			}
			set {
				if (Row != null)
					Row["use_rental"] = mmType.SetNullableDbValue(value);
				_use_rental = value;
				OnPropertyChanged(new PropertyChangedEventArgs("use_rental"));
			}
		}


		private int? _photoFk;
		public int? PhotoFk {
			get { 
				if (Row != null)
					return (int?)mmType.GetNullableDbValue(Row["PhotoFk"]);
				return _photoFk;
			}
			// Changing the key makes any loaded image stale.
			set {
				if (Row != null)
					Row["PhotoFk"] = mmType.SetNullableDbValue(value);
				_photoFk = value;
				// Clearing the cache forces Photograph to query again for the new key on its next
				// read.
				_photograph = null;
				OnPropertyChanged(new PropertyChangedEventArgs("PhotoFk"));
				// Raised even though the image is not loaded yet; a bound view re-reading
				// Photograph starts the lazy load.
				OnPropertyChanged(new PropertyChangedEventArgs("Photograph"));
			}
		}


		private byte[] _photograph;
		/// <summary>
		/// Loads the stored file bytes on first read and caches them in _photograph.
		/// </summary>
		public byte[] Photograph {
			get { 
				// Once bytes are cached, later reads return them with no query until PhotoFk is
				// set again.
				if (_photograph == null) {
					if (PhotoFk.HasValue) {
						// No key, or a key of zero or below, skips the query and returns null; for
						// example a PhotoFk of 0 yields null with no database call.
						if (PhotoFk.Value > 0) {
							// The key is an int?, so formatting gives plain digits: a PhotoFk of
							// 42 produces "... WHERE StoredFilesPk = 42".
							string qcmd = string.Format("SELECT FileData FROM StoredFiles WHERE StoredFilesPk = {0}", PhotoFk);
							var dao = BusinessObject.GetDataAccessObject(BusinessObject.DatabaseKey) as mmDataAccessSql;
							// If the data access object is not an mmDataAccessSql, nothing loads
							// and the getter returns null.
							if (dao != null) {
								byte[] obj = (byte[])mmType.GetNullableDbValue(dao.ExecScalar(qcmd));
								// The cache is updated and the change raised only when
								// Utility.ByteArrayCompare reports a difference. If the query
								// yields no bytes the cache stays null, so the next read queries
								// again.
								if (!Utility.ByteArrayCompare(obj, _photograph)) {
									_photograph = obj;
									OnPropertyChanged(new PropertyChangedEventArgs("Photograph"));
								}
							}
						}
					}
				}
				return _photograph;
			}
		}


		private string _eventType;
		/// <summary>
		/// Read-only text looked up from evnttype by evt_code.
		/// </summary>
		public string EventType {
			get { 
				// The event type name is looked up only once per entity. A missing row caches an
				// empty string rather than null, so it is not queried again. Changing evt_code
				// clears this cache.
				if (SynergyExtensions.IsNotEmpty(evt_code) && _eventType == null) {
					// Single quotes in the code are doubled before being placed inside the quoted
					// literal: a code of a'b becomes 'a''b'.
					string qcmd = string.Format("select evt_text from evnttype where evt_code = '{0}'", evt_code.Replace("'", "''"));
					var dao = BusinessObject.GetDataAccessObject(BusinessObject.DatabaseKey) as mmDataAccessSql;
					_eventType = (string)(mmType.GetNullableDbValue(dao.ExecScalar(qcmd))) ?? string.Empty;
					// Raised from inside the getter after the first lookup, so bound views are
					// told the value is now loaded.
					OnPropertyChanged(new PropertyChangedEventArgs("EventType"));
				}
				// When evt_code is empty no query runs and the current cache is returned; after
				// the evt_code setter has cleared it, that is null.
				return _eventType;
			}
		}
	}
}
