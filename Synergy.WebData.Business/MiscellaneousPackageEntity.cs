/*
 * Holds one pmisc row as a bindable entity. Each column property reads from Row when the entity is
 * bound to a DataRow, and from its backing field otherwise. Setters write to both places and raise
 * PropertyChanged, so a value set while bound survives if Row is later cleared. Nullable columns
 * pass through GetNullableDbValue and SetNullableDbValue, while non-nullable ones are read through
 * GetNonNullableDbValue with a CLR type name and written directly. Photograph and EventType are
 * lazy lookups that query other tables through the owning BusinessObject's data access, and they
 * cache the answer until PhotoFk or evt_code is set.
 */
using System;
using System.ComponentModel;
using System.Linq;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	public class MiscellaneousPackageEntity : ABusinessEntity, IIsActive
	{
		/// <summary>
		/// Cache for Photograph; null means not loaded yet or nothing found.
		/// </summary>
		private byte[] _photograph;

		/// <summary>
		/// Read-only. It loads FileData from StoredFiles only when PhotoFk has a value above 0, so
		/// a null or 0 key yields null without a query. A missing file leaves the cache null, so
		/// the query runs again on the next read.
		/// </summary>
		public byte[] Photograph {
			get {
				if (_photograph == null)
				{
					if (PhotoFk.HasValue)
					{
						if (PhotoFk.Value > 0)
						{
							// PhotoFk is an int?, so the formatted text is a plain number; for
							// example, a key of 42 gives WHERE StoredFilesPk = 42.
							var query = string.Format("SELECT FileData FROM StoredFiles WHERE StoredFilesPk = {0}", PhotoFk);
							// The value is cached until PhotoFk is set again.
							_photograph = (byte[])mmType.GetNullableDbValue(((mmDataAccessSql) BusinessObject.GetDataAccessObject(BusinessObject.DatabaseKey)).ExecScalar(query));
							// The change event fires only when a file was found, so bound views
							// learn the photo is now available.
							if (_photograph != null)
								OnPropertyChanged(new PropertyChangedEventArgs("Photograph"));
						}
					}
				}

				return _photograph;
			}
		}

		/// <summary>
		/// Cache for EventType; the evt_code setter resets it to null.
		/// </summary>
		private string _eventType;

		/// <summary>
		/// Needs BusinessObject to be set, because the query goes through its data access and
		/// DatabaseKey. Raising EventType inside the getter does not loop, since _eventType is
		/// already non-null when a listener reads it again.
		/// </summary>
		public string EventType {
			get {
				// An unknown code caches string.Empty rather than null. This keeps the lookup from
				// repeating; a later change of evt_code clears the cache.
				if (evt_code.IsNotEmpty() && _eventType == null)
				{
					var query = "select evt_text from evnttype where evt_code = @EvtCode";
					var dataAccess = (mmDataAccessSql)BusinessObject.GetDataAccessObject(BusinessObject.DatabaseKey);
					_eventType = (string)mmType.GetNullableDbValue(dataAccess.ExecScalar(query, dataAccess.CreateParameter("@EvtCode", evt_code)))
						?? string.Empty;

					OnPropertyChanged(new PropertyChangedEventArgs("EventType"));
				}

				// When evt_code is empty, the lookup is skipped and the cached value is returned,
				// which is null after any evt_code assignment.
				return _eventType;
			}
		}

		private string _evt_code;
		public string evt_code {
			get {
				if(Row != null)
					return (string)mmType.GetNullableDbValue(Row["evt_code"]);
				else
					return _evt_code;
			}
			set {
				if(Row != null)
					Row["evt_code"] = mmType.SetNullableDbValue(value);

				_evt_code = value;
				_eventType = null;
				OnPropertyChanged(new PropertyChangedEventArgs("evt_code"));
				// EventType is announced as changed too, so bindings reread it and trigger the
				// lookup for the new code.
				OnPropertyChanged(new PropertyChangedEventArgs("EventType"));
			}
		}

		private bool _isActive;
		/// <summary>
		/// Satisfies IIsActive. HookSetDefaultValues sets it to true for new packages.
		/// </summary>
		public bool IsActive {
			get {
				if(Row != null)
					return (bool)mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean");
				else
					return _isActive;
			}
			set {
				if(Row != null)
					Row["IsActive"] = value;

				_isActive = value;
				OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
			}
		}

		private string _master;
		/// <summary>
		/// A separate column from pmi_master; HookSetDefaultValues starts both as empty strings.
		/// </summary>
		public string master {
			get {
				if(Row != null)
					return (string)mmType.GetNullableDbValue(Row["master"]);
				else
					return _master;
			}
			set {
				if(Row != null)
					Row["master"] = mmType.SetNullableDbValue(value);

				_master = value;
				OnPropertyChanged(new PropertyChangedEventArgs("master"));
			}
		}

		private int? _photoFk;
		/// <summary>
		/// Setting PhotoFk clears the Photograph cache, so the next Photograph read queries the new
		/// key. Only PhotoFk raises a change event here, not Photograph.
		/// </summary>
		public int? PhotoFk {
			get {
				if(Row != null)
					return (int?)mmType.GetNullableDbValue(Row["PhotoFk"]);
				else
					return _photoFk;
			}
			set {
				if(Row != null)
					Row["PhotoFk"] = mmType.SetNullableDbValue(value);

				_photoFk = value;
				_photograph = null;
				OnPropertyChanged(new PropertyChangedEventArgs("PhotoFk"));
			}
		}

		private string _pmi_bap;
		public string pmi_bap {
			get {
				if(Row != null)
					return (string)mmType.GetNullableDbValue(Row["pmi_bap"]);
				else
					return _pmi_bap;
			}
			set {
				if(Row != null)
					Row["pmi_bap"] = mmType.SetNullableDbValue(value);

				_pmi_bap = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pmi_bap"));
			}
		}

		private string _pmi_bmin;
		public string pmi_bmin {
			get {
				if(Row != null)
					return (string)mmType.GetNullableDbValue(Row["pmi_bmin"]);
				else
					return _pmi_bmin;
			}
			set {
				if(Row != null)
					Row["pmi_bmin"] = mmType.SetNullableDbValue(value);

				_pmi_bmin = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pmi_bmin"));
			}
		}

		private DateTime? _pmi_create;
		/// <summary>
		/// HookSetDefaultValues sets this to Utility.Now, while pmi_edit and pmi_euser get no
		/// default there.
		/// </summary>
		public DateTime? pmi_create {
			get {
				if(Row != null)
					return (DateTime?)mmType.GetNullableDbValue(Row["pmi_create"]);
				else
					return _pmi_create;
			}
			set {
				if(Row != null)
					Row["pmi_create"] = mmType.SetNullableDbValue(value);

				_pmi_create = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pmi_create"));
			}
		}

		private string _pmi_cuser;
		public string pmi_cuser {
			get {
				if(Row != null)
					return (string)mmType.GetNullableDbValue(Row["pmi_cuser"]);
				else
					return _pmi_cuser;
			}
			set {
				if(Row != null)
					Row["pmi_cuser"] = mmType.SetNullableDbValue(value);

				_pmi_cuser = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pmi_cuser"));
			}
		}

		private string _pmi_eap;
		public string pmi_eap {
			get {
				if(Row != null)
					return (string)mmType.GetNullableDbValue(Row["pmi_eap"]);
				else
					return _pmi_eap;
			}
			set {
				if(Row != null)
					Row["pmi_eap"] = mmType.SetNullableDbValue(value);

				_pmi_eap = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pmi_eap"));
			}
		}

		private DateTime? _pmi_edit;
		/// <summary>
		/// Copied into the display view by PopulateMiscellaneousPackageDisplayView as a nullable
		/// DateTime.
		/// </summary>
		public DateTime? pmi_edit {
			get {
				if(Row != null)
					return (DateTime?)mmType.GetNullableDbValue(Row["pmi_edit"]);
				else
					return _pmi_edit;
			}
			set {
				if(Row != null)
					Row["pmi_edit"] = mmType.SetNullableDbValue(value);

				_pmi_edit = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pmi_edit"));
			}
		}

		private string _pmi_ehr;
		public string pmi_ehr {
			get {
				if(Row != null)
					return (string)mmType.GetNullableDbValue(Row["pmi_ehr"]);
				else
					return _pmi_ehr;
			}
			set {
				if(Row != null)
					Row["pmi_ehr"] = mmType.SetNullableDbValue(value);

				_pmi_ehr = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pmi_ehr"));
			}
		}

		private string _pmi_emin;
		public string pmi_emin {
			get {
				if(Row != null)
					return (string)mmType.GetNullableDbValue(Row["pmi_emin"]);
				else
					return _pmi_emin;
			}
			set {
				if(Row != null)
					Row["pmi_emin"] = mmType.SetNullableDbValue(value);

				_pmi_emin = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pmi_emin"));
			}
		}

		private string _pmi_euser;
		public string pmi_euser {
			get {
				if(Row != null)
					return (string)mmType.GetNullableDbValue(Row["pmi_euser"]);
				else
					return _pmi_euser;
			}
			set {
				if(Row != null)
					Row["pmi_euser"] = mmType.SetNullableDbValue(value);

				_pmi_euser = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pmi_euser"));
			}
		}

		private decimal? _pmi_fixed;
		/// <summary>
		/// Nullable decimal, so a DBNull column reads as null here; new entities start at 0 from
		/// HookSetDefaultValues.
		/// </summary>
		public decimal? pmi_fixed {
			get {
				if(Row != null)
					return (decimal?)mmType.GetNullableDbValue(Row["pmi_fixed"]);
				else
					return _pmi_fixed;
			}
			set {
				if(Row != null)
					Row["pmi_fixed"] = mmType.SetNullableDbValue(value);

				_pmi_fixed = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pmi_fixed"));
			}
		}

		private decimal _pmi_gcos;
		/// <summary>
		/// The return type is decimal, so whatever GetNonNullableDbValue yields for the row must
		/// unbox to decimal; the same holds for the other non-nullable decimal columns below.
		/// </summary>
		public decimal pmi_gcos {
			get {
				if(Row != null)
					return (decimal)mmType.GetNonNullableDbValue(Row["pmi_gcos"], "System.Decimal");
				else
					return _pmi_gcos;
			}
			set {
				if(Row != null)
					Row["pmi_gcos"] = value;

				_pmi_gcos = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pmi_gcos"));
			}
		}

		private decimal _pmi_ggrs;
		public decimal pmi_ggrs {
			get {
				if(Row != null)
					return (decimal)mmType.GetNonNullableDbValue(Row["pmi_ggrs"], "System.Decimal");
				else
					return _pmi_ggrs;
			}
			set {
				if(Row != null)
					Row["pmi_ggrs"] = value;

				_pmi_ggrs = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pmi_ggrs"));
			}
		}

		private decimal _pmi_gpct;
		public decimal pmi_gpct {
			get {
				if(Row != null)
					return (decimal)mmType.GetNonNullableDbValue(Row["pmi_gpct"], "System.Decimal");
				else
					return _pmi_gpct;
			}
			set {
				if(Row != null)
					Row["pmi_gpct"] = value;

				_pmi_gpct = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pmi_gpct"));
			}
		}

		private decimal _pmi_gsel;
		public decimal pmi_gsel {
			get {
				if(Row != null)
					return (decimal)mmType.GetNonNullableDbValue(Row["pmi_gsel"], "System.Decimal");
				else
					return _pmi_gsel;
			}
			set {
				if(Row != null)
					Row["pmi_gsel"] = value;

				_pmi_gsel = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pmi_gsel"));
			}
		}

		private string _pmi_master;
		public string pmi_master {
			get {
				if(Row != null)
					return (string)mmType.GetNullableDbValue(Row["pmi_master"]);
				else
					return _pmi_master;
			}
			set {
				if(Row != null)
					Row["pmi_master"] = mmType.SetNullableDbValue(value);

				_pmi_master = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pmi_master"));
			}
		}

		private string _pmi_note;
		public string pmi_note {
			get {
				if(Row != null)
					return (string)mmType.GetNullableDbValue(Row["pmi_note"]);
				else
					return _pmi_note;
			}
			set {
				if(Row != null)
					Row["pmi_note"] = mmType.SetNullableDbValue(value);

				_pmi_note = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pmi_note"));
			}
		}

		private decimal? _pmi_serv;
		/// <summary>
		/// Nullable here, but PopulateMiscellaneousPackageDisplayView maps a null pmi_serv to 0,
		/// and HookSetDefaultValues starts it at 1.
		/// </summary>
		public decimal? pmi_serv {
			get {
				if(Row != null)
					return (decimal?)mmType.GetNullableDbValue(Row["pmi_serv"]);
				else
					return _pmi_serv;
			}
			set {
				if(Row != null)
					Row["pmi_serv"] = mmType.SetNullableDbValue(value);

				_pmi_serv = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pmi_serv"));
			}
		}

		private decimal _pmi_tcos;
		public decimal pmi_tcos {
			get {
				if(Row != null)
					return (decimal)mmType.GetNonNullableDbValue(Row["pmi_tcos"], "System.Decimal");
				else
					return _pmi_tcos;
			}
			set {
				if(Row != null)
					Row["pmi_tcos"] = value;

				_pmi_tcos = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pmi_tcos"));
			}
		}

		private decimal _pmi_tgrs;
		public decimal pmi_tgrs {
			get {
				if(Row != null)
					return (decimal)mmType.GetNonNullableDbValue(Row["pmi_tgrs"], "System.Decimal");
				else
					return _pmi_tgrs;
			}
			set {
				if(Row != null)
					Row["pmi_tgrs"] = value;

				_pmi_tgrs = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pmi_tgrs"));
			}
		}

		private decimal _pmi_tpct;
		public decimal pmi_tpct {
			get {
				if(Row != null)
					return (decimal)mmType.GetNonNullableDbValue(Row["pmi_tpct"], "System.Decimal");
				else
					return _pmi_tpct;
			}
			set {
				if(Row != null)
					Row["pmi_tpct"] = value;

				_pmi_tpct = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pmi_tpct"));
			}
		}

		private decimal _pmi_tsel;
		/// <summary>
		/// GetSpmitemsData reads this column as SellPrice, alongside pmi_tcos as Ucost.
		/// </summary>
		public decimal pmi_tsel {
			get {
				if(Row != null)
					return (decimal)mmType.GetNonNullableDbValue(Row["pmi_tsel"], "System.Decimal");
				else
					return _pmi_tsel;
			}
			set {
				if(Row != null)
					Row["pmi_tsel"] = value;

				_pmi_tsel = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pmi_tsel"));
			}
		}

		private string _pmidesc;
		/// <summary>
		/// GetSpmitemsData copies this into MisDesc, and display views trim it with TrimOrDefault.
		/// </summary>
		public string pmidesc {
			get {
				if(Row != null)
					return (string)mmType.GetNullableDbValue(Row["pmidesc"]);
				else
					return _pmidesc;
			}
			set {
				if(Row != null)
					Row["pmidesc"] = mmType.SetNullableDbValue(value);

				_pmidesc = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pmidesc"));
			}
		}

		private int _pmisid;
		/// <summary>
		/// The primary key named in the MiscellaneousPackage constructor; GetByPk and the other
		/// lookups take it as their key.
		/// </summary>
		public int pmisid {
			get {
				if(Row != null)
					return (int)mmType.GetNonNullableDbValue(Row["pmisid"], "System.Int32");
				else
					return _pmisid;
			}
			set {
				if(Row != null)
					Row["pmisid"] = value;

				_pmisid = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pmisid"));
			}
		}

		private string _pms_desc;
		public string pms_desc {
			get {
				if(Row != null)
					return (string)mmType.GetNullableDbValue(Row["pms_desc"]);
				else
					return _pms_desc;
			}
			set {
				if(Row != null)
					Row["pms_desc"] = mmType.SetNullableDbValue(value);

				_pms_desc = value;
				OnPropertyChanged(new PropertyChangedEventArgs("pms_desc"));
			}
		}

		/// <summary>
		/// Read-only with no backing field, so it returns null whenever the entity is unbound.
		/// </summary>
		public byte[] timestamp_column {
			get {
				if(Row != null)
					return (byte[])mmType.GetNullableDbValue(Row["timestamp_column"]);
				else
					return null;
			}
		}

		private bool? _use_rental;
		/// <summary>
		/// HookSetDefaultValues sets it to true. Unlike IsActive it is nullable, so an unbound
		/// entity without defaults reads null.
		/// </summary>
		public bool? use_rental {
			get {
				if(Row != null)
					return (bool?)mmType.GetNullableDbValue(Row["use_rental"]);
				else
					return _use_rental;
			}
			set {
				if(Row != null)
					Row["use_rental"] = mmType.SetNullableDbValue(value);

				_use_rental = value;
				OnPropertyChanged(new PropertyChangedEventArgs("use_rental"));
			}
		}
	}
}
