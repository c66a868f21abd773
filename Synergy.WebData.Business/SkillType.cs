/*
 * Wraps one skill type record for data binding and exposes a companion view for grids that pairs a
 * skill type with its tax code. Each column property of SkillTypeEntity reads from and writes to
 * the attached Row when there is one, and otherwise uses its private backing field. Every setter
 * raises PropertyChanged. TaxCode is the exception: it is not a Row column but is loaded on first
 * read with a scalar query against StaTaxCode keyed by sktid, then cached. Changes to TaxCode are
 * persisted through the SkillType business object before the cache is updated.
 * SkillTypeTaxCodeView is a flat object whose setters raise change notification only when the
 * value actually differs.
 */
using System;
using System.ComponentModel;
using Synergy.WebData.Business;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	#region SkillTypeEntity

	/// <summary>
	/// Most properties follow one shape: when Row is attached, the row is the source of truth and
	/// the backing field only mirrors the last value set. When no Row is attached, the backing
	/// fields alone hold the state. The attribute lets instances be serialized together with those
	/// fields.
	/// </summary>
	[Serializable]
	public class SkillTypeEntity : ABusinessEntity
	{
		/// <summary>
		/// Null means the tax code has not been looked up yet. An empty string means it was looked
		/// up and nothing came back. That distinction keeps the getter from querying again for
		/// skill types that have no tax code.
		/// </summary>
		private string _taxCode;
		private decimal? _addl_rate;
		private string _altdesc;
		private string _alttext;
		private decimal? _bill_addl;
		private decimal? _bill_late;
		private decimal? _bill_reg;
		private string _descriptn;
		private bool? _equ_trans;
		private decimal? _first_unit;
		private decimal? _h_addl_rat;
		private decimal? _h_bill_add;
		private decimal? _h_bill_lat;
		private decimal? _h_bill_reg;
		private decimal? _h_extra;
		private decimal? _h_late_rat;
		private decimal? _h_skt_rate;
		/// <summary>
		/// The non-nullable fields (_isActive, _isTaxable, _skt_DeliveryHelper, _skt_create,
		/// _sktid) default to false, DateTime.MinValue and 0 until set, and that is what the
		/// getters return when no Row is attached.
		/// </summary>
		private bool _isActive;
		private bool _isTaxable;
		private bool? _kit_prod;
		private decimal? _late_rate;
		private string _late_start;
		private string _master;
		private decimal? _min_hours;
		private string _nightPay;
		private string _PayrollID;
		private decimal? _s_addl_rat;
		private decimal? _s_bill_add;
		private decimal? _s_bill_lat;
		private decimal? _s_bill_reg;
		private decimal? _s_extra;
		private decimal? _s_late_rat;
		private decimal? _s_skt_rate;
		private decimal? _secondunit;
		private string _setup;
		private DateTime _skt_create;
		private string _skt_cuser;
		private bool _skt_DeliveryHelper;
		private DateTime? _skt_edit;
		private string _skt_euser;
		private string _skt_Group;
		private decimal? _skt_qty;
		private decimal? _skt_rate;
		private bool? _skt_scale;
		private string _skt_unit;
		private bool? _skt_web;
		private int _sktid;
		private string _skty_code;
		private string _sktype;
		private string _takeDown;
		private int? _thumbnailFk;
		private byte[] _timestamp_column;

		public string TaxCode 
		{ 
			// Lazy load: the first read runs one query, and every later read returns the cached
			// _taxCode without touching the database.
			get
			{
				if (_taxCode == null)
				{
					// The as cast gives null when the data access object for the business object's
					// database key is not an mmDataAccessSql. In that case _taxCode stays null,
					// this read returns null, and the next read tries the lookup again.
					var dataAccess = BusinessObject.GetDataAccessObject(BusinessObject.DatabaseKey) 
						as mmDataAccessSql;

					if(dataAccess != null)
					{
						var util = new Utility();
					    // The lookup uses the current sktid, so sktid must already hold the right
					    // key, either from the Row or from a set, before TaxCode is first read.
					    // The value is passed as a named SQL parameter rather than concatenated
					    // into the query text. Any null result, whether from no StaTaxCode row or
					    // from a null result after conversion, is treated the same by the next
					    // line.
					    var obj = mmType.GetNullableDbValue(dataAccess.
                            ExecScalar(
                                "SELECT TaxCode FROM StaTaxCode WHERE SktypesFk = @SktypePk",
                                new[]
					            {
					                util.CreateSqlParameter("@SktypePk", sktid)
					            }));

					    // Caching string.Empty instead of null marks the lookup as done. For
					    // example, a skill type with no StaTaxCode row gets "" on the first read,
					    // and later reads skip the query.
					    _taxCode = (obj == null) ? string.Empty : (string) obj; 
					}
				}
				// Changing sktid afterwards does not clear this cache, so TaxCode keeps returning
				// the value loaded for the id that was current at the first read.
				return _taxCode;				
			}
			set
			{
				// The comparison goes through the TaxCode getter rather than the field, so a set
				// before any read first runs the lookup to learn the stored value. Assigning the
				// value already stored (say "A" over "A") does nothing: no database call and no
				// event.
				if (TaxCode != value)
				{
					// Persisting needs the owning business object to be a SkillType. If it is
					// anything else, or null, the assignment is dropped: the cache keeps its old
					// value and no PropertyChanged is raised.
					var businessObject = GetBusinessObject() as SkillType;

					if (businessObject != null)
					{
						// The database write comes first. If SetTaxCode throws, the two lines
						// below never run, so the cached value and bound controls keep showing the
						// old tax code.
						businessObject.SetTaxCode(sktid, value);

						_taxCode = value; 
						OnPropertyChanged(new PropertyChangedEventArgs("TaxCode")); 
					}
				}
			} 
		}
		/// <summary>
		/// Shared pattern for the nullable columns: the getter converts the row value with
		/// GetNullableDbValue and casts it to the property type, so the column's data type must
		/// match that cast. The setter converts with SetNullableDbValue before storing into the
		/// row, and always raises PropertyChanged, even when the new value equals the old one.
		/// </summary>
		public decimal? addl_rate { get { if (Row != null) return (decimal?)mmType.GetNullableDbValue(Row["addl_rate"]); return _addl_rate; } set { if (Row != null) { Row["addl_rate"] = mmType.SetNullableDbValue(value); } _addl_rate = value; OnPropertyChanged(new PropertyChangedEventArgs("addl_rate")); } }
		public string altdesc { get { if (Row != null) return (string)mmType.GetNullableDbValue(Row["altdesc"]); return _altdesc; } set { if (Row != null) { Row["altdesc"] = mmType.SetNullableDbValue(value); } _altdesc = value; OnPropertyChanged(new PropertyChangedEventArgs("altdesc")); } }
		public string alttext { get { if (Row != null) return (string)mmType.GetNullableDbValue(Row["alttext"]); return _alttext; } set { if (Row != null) { Row["alttext"] = mmType.SetNullableDbValue(value); } _alttext = value; OnPropertyChanged(new PropertyChangedEventArgs("alttext")); } }
		public decimal? bill_addl { get { if (Row != null) return (decimal?)mmType.GetNullableDbValue(Row["bill_addl"]); return _bill_addl; } set { if (Row != null) { Row["bill_addl"] = mmType.SetNullableDbValue(value); } _bill_addl = value; OnPropertyChanged(new PropertyChangedEventArgs("bill_addl")); } }
		public decimal? bill_late { get { if (Row != null) return (decimal?)mmType.GetNullableDbValue(Row["bill_late"]); return _bill_late; } set { if (Row != null) { Row["bill_late"] = mmType.SetNullableDbValue(value); } _bill_late = value; OnPropertyChanged(new PropertyChangedEventArgs("bill_late")); } }
		public decimal? bill_reg { get { if (Row != null) return (decimal?)mmType.GetNullableDbValue(Row["bill_reg"]); return _bill_reg; } set { if (Row != null) { Row["bill_reg"] = mmType.SetNullableDbValue(value); } _bill_reg = value; OnPropertyChanged(new PropertyChangedEventArgs("bill_reg")); } }
		/// <summary>
		/// descriptn is the text that a SkillTypeTaxCodeView would show as Description, but nothing
		/// here copies it across. Any view must be filled separately.
		/// </summary>
		public string descriptn { get { if (Row != null) return (string)mmType.GetNullableDbValue(Row["descriptn"]); return _descriptn; } set { if (Row != null) { Row["descriptn"] = mmType.SetNullableDbValue(value); } _descriptn = value; OnPropertyChanged(new PropertyChangedEventArgs("descriptn")); } }
		public bool? equ_trans { get { if (Row != null) return (bool?)mmType.GetNullableDbValue(Row["equ_trans"]); return _equ_trans; } set { if (Row != null) { Row["equ_trans"] = mmType.SetNullableDbValue(value); } _equ_trans = value; OnPropertyChanged(new PropertyChangedEventArgs("equ_trans")); } }
		public decimal? first_unit { get { if (Row != null) return (decimal?)mmType.GetNullableDbValue(Row["first_unit"]); return _first_unit; } set { if (Row != null) { Row["first_unit"] = mmType.SetNullableDbValue(value); } _first_unit = value; OnPropertyChanged(new PropertyChangedEventArgs("first_unit")); } }
		public decimal? h_addl_rat { get { if (Row != null) return (decimal?)mmType.GetNullableDbValue(Row["h_addl_rat"]); return _h_addl_rat; } set { if (Row != null) { Row["h_addl_rat"] = mmType.SetNullableDbValue(value); } _h_addl_rat = value; OnPropertyChanged(new PropertyChangedEventArgs("h_addl_rat")); } }
		public decimal? h_bill_add { get { if (Row != null) return (decimal?)mmType.GetNullableDbValue(Row["h_bill_add"]); return _h_bill_add; } set { if (Row != null) { Row["h_bill_add"] = mmType.SetNullableDbValue(value); } _h_bill_add = value; OnPropertyChanged(new PropertyChangedEventArgs("h_bill_add")); } }
		public decimal? h_bill_lat { get { if (Row != null) return (decimal?)mmType.GetNullableDbValue(Row["h_bill_lat"]); return _h_bill_lat; } set { if (Row != null) { Row["h_bill_lat"] = mmType.SetNullableDbValue(value); } _h_bill_lat = value; OnPropertyChanged(new PropertyChangedEventArgs("h_bill_lat")); } }
		public decimal? h_bill_reg { get { if (Row != null) return (decimal?)mmType.GetNullableDbValue(Row["h_bill_reg"]); return _h_bill_reg; } set { if (Row != null) { Row["h_bill_reg"] = mmType.SetNullableDbValue(value); } _h_bill_reg = value; OnPropertyChanged(new PropertyChangedEventArgs("h_bill_reg")); } }
		public decimal? h_extra { get { if (Row != null) return (decimal?)mmType.GetNullableDbValue(Row["h_extra"]); return _h_extra; } set { if (Row != null) { Row["h_extra"] = mmType.SetNullableDbValue(value); } _h_extra = value; OnPropertyChanged(new PropertyChangedEventArgs("h_extra")); } }
		public decimal? h_late_rat { get { if (Row != null) return (decimal?)mmType.GetNullableDbValue(Row["h_late_rat"]); return _h_late_rat; } set { if (Row != null) { Row["h_late_rat"] = mmType.SetNullableDbValue(value); } _h_late_rat = value; OnPropertyChanged(new PropertyChangedEventArgs("h_late_rat")); } }
		public decimal? h_skt_rate { get { if (Row != null) return (decimal?)mmType.GetNullableDbValue(Row["h_skt_rate"]); return _h_skt_rate; } set { if (Row != null) { Row["h_skt_rate"] = mmType.SetNullableDbValue(value); } _h_skt_rate = value; OnPropertyChanged(new PropertyChangedEventArgs("h_skt_rate")); } }
		/// <summary>
		/// Non-nullable columns use GetNonNullableDbValue with the CLR type name, and their setters
		/// write the value straight into the row because it can never be null. IsActive and
		/// IsTaxable follow this form, as do skt_DeliveryHelper, skt_create and sktid further down.
		/// </summary>
		public bool IsActive { get { if (Row != null) return (bool)mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean"); return _isActive; } set { if (Row != null) { Row["IsActive"] = value; } _isActive = value; OnPropertyChanged(new PropertyChangedEventArgs("IsActive")); } }
		public bool IsTaxable { get { if (Row != null) return (bool)mmType.GetNonNullableDbValue(Row["IsTaxable"], "System.Boolean"); return _isTaxable; } set { if (Row != null) { Row["IsTaxable"] = value; } _isTaxable = value; OnPropertyChanged(new PropertyChangedEventArgs("IsTaxable")); } }
		public bool? kit_prod { get { if (Row != null) return (bool?)mmType.GetNullableDbValue(Row["kit_prod"]); return _kit_prod; } set { if (Row != null) { Row["kit_prod"] = mmType.SetNullableDbValue(value); } _kit_prod = value; OnPropertyChanged(new PropertyChangedEventArgs("kit_prod")); } }
		public decimal? late_rate { get { if (Row != null) return (decimal?)mmType.GetNullableDbValue(Row["late_rate"]); return _late_rate; } set { if (Row != null) { Row["late_rate"] = mmType.SetNullableDbValue(value); } _late_rate = value; OnPropertyChanged(new PropertyChangedEventArgs("late_rate")); } }
		public string late_start { get { if (Row != null) return (string)mmType.GetNullableDbValue(Row["late_start"]); return _late_start; } set { if (Row != null) { Row["late_start"] = mmType.SetNullableDbValue(value); } _late_start = value; OnPropertyChanged(new PropertyChangedEventArgs("late_start")); } }
		public string master { get { if (Row != null) return (string)mmType.GetNullableDbValue(Row["master"]); return _master; } set { if (Row != null) { Row["master"] = mmType.SetNullableDbValue(value); } _master = value; OnPropertyChanged(new PropertyChangedEventArgs("master")); } }
		public decimal? min_hours { get { if (Row != null) return (decimal?)mmType.GetNullableDbValue(Row["min_hours"]); return _min_hours; } set { if (Row != null) { Row["min_hours"] = mmType.SetNullableDbValue(value); } _min_hours = value; OnPropertyChanged(new PropertyChangedEventArgs("min_hours")); } }
		public string NightPay { get { if (Row != null) return (string)mmType.GetNullableDbValue(Row["NightPay"]); return _nightPay; } set { if (Row != null) { Row["NightPay"] = mmType.SetNullableDbValue(value); } _nightPay = value; OnPropertyChanged(new PropertyChangedEventArgs("NightPay")); } }
		public string PayrollID { get { if (Row != null) return (string)mmType.GetNullableDbValue(Row["PayrollID"]); return _PayrollID; } set { if (Row != null) { Row["PayrollID"] = mmType.SetNullableDbValue(value); } _PayrollID = value; OnPropertyChanged(new PropertyChangedEventArgs("PayrollID")); } }
		public decimal? s_addl_rat { get { if (Row != null) return (decimal?)mmType.GetNullableDbValue(Row["s_addl_rat"]); return _s_addl_rat; } set { if (Row != null) { Row["s_addl_rat"] = mmType.SetNullableDbValue(value); } _s_addl_rat = value; OnPropertyChanged(new PropertyChangedEventArgs("s_addl_rat")); } }
		public decimal? s_bill_add { get { if (Row != null) return (decimal?)mmType.GetNullableDbValue(Row["s_bill_add"]); return _s_bill_add; } set { if (Row != null) { Row["s_bill_add"] = mmType.SetNullableDbValue(value); } _s_bill_add = value; OnPropertyChanged(new PropertyChangedEventArgs("s_bill_add")); } }
		public decimal? s_bill_lat { get { if (Row != null) return (decimal?)mmType.GetNullableDbValue(Row["s_bill_lat"]); return _s_bill_lat; } set { if (Row != null) { Row["s_bill_lat"] = mmType.SetNullableDbValue(value); } _s_bill_lat = value; OnPropertyChanged(new PropertyChangedEventArgs("s_bill_lat")); } }
		public decimal? s_bill_reg { get { if (Row != null) return (decimal?)mmType.GetNullableDbValue(Row["s_bill_reg"]); return _s_bill_reg; } set { if (Row != null) { Row["s_bill_reg"] = mmType.SetNullableDbValue(value); } _s_bill_reg = value; OnPropertyChanged(new PropertyChangedEventArgs("s_bill_reg")); } }
		public decimal? s_extra { get { if (Row != null) return (decimal?)mmType.GetNullableDbValue(Row["s_extra"]); return _s_extra; } set { if (Row != null) { Row["s_extra"] = mmType.SetNullableDbValue(value); } _s_extra = value; OnPropertyChanged(new PropertyChangedEventArgs("s_extra")); } }
		public decimal? s_late_rat { get { if (Row != null) return (decimal?)mmType.GetNullableDbValue(Row["s_late_rat"]); return _s_late_rat; } set { if (Row != null) { Row["s_late_rat"] = mmType.SetNullableDbValue(value); } _s_late_rat = value; OnPropertyChanged(new PropertyChangedEventArgs("s_late_rat")); } }
		public decimal? s_skt_rate { get { if (Row != null) return (decimal?)mmType.GetNullableDbValue(Row["s_skt_rate"]); return _s_skt_rate; } set { if (Row != null) { Row["s_skt_rate"] = mmType.SetNullableDbValue(value); } _s_skt_rate = value; OnPropertyChanged(new PropertyChangedEventArgs("s_skt_rate")); } }
		public decimal? secondunit { get { if (Row != null) return (decimal?)mmType.GetNullableDbValue(Row["secondunit"]); return _secondunit; } set { if (Row != null) { Row["secondunit"] = mmType.SetNullableDbValue(value); } _secondunit = value; OnPropertyChanged(new PropertyChangedEventArgs("secondunit")); } }
		public string Setup { get { if (Row != null) return (string)mmType.GetNullableDbValue(Row["Setup"]); return _setup; } set { if (Row != null) { Row["Setup"] = mmType.SetNullableDbValue(value); } _setup = value; OnPropertyChanged(new PropertyChangedEventArgs("Setup")); } }
		/// <summary>
		/// skt_create is a non-nullable DateTime, while skt_edit below is a nullable DateTime?. A
		/// record therefore always carries a creation time but may have no edit time.
		/// </summary>
		public DateTime skt_create { get { if (Row != null) return (DateTime)mmType.GetNonNullableDbValue(Row["skt_create"], "System.DateTime"); return _skt_create; } set { if (Row != null) { Row["skt_create"] = value; } _skt_create = value; OnPropertyChanged(new PropertyChangedEventArgs("skt_create")); } }
		public string skt_cuser { get { if (Row != null) return (string)mmType.GetNullableDbValue(Row["skt_cuser"]); return _skt_cuser; } set { if (Row != null) { Row["skt_cuser"] = mmType.SetNullableDbValue(value); } _skt_cuser = value; OnPropertyChanged(new PropertyChangedEventArgs("skt_cuser")); } }
		public bool skt_DeliveryHelper { get { if (Row != null) return (bool)mmType.GetNonNullableDbValue(Row["skt_DeliveryHelper"], "System.Boolean"); return _skt_DeliveryHelper; } set { if (Row != null) { Row["skt_DeliveryHelper"] = value; } _skt_DeliveryHelper = value; OnPropertyChanged(new PropertyChangedEventArgs("skt_DeliveryHelper")); } }
		/// <summary>
		/// skt_edit and skt_euser are separate columns. Nothing here sets one when the other
		/// changes, so any pairing of edit time and editing user is up to the callers.
		/// </summary>
		public DateTime? skt_edit { get { if (Row != null) return (DateTime?)mmType.GetNullableDbValue(Row["skt_edit"]); return _skt_edit; } set { if (Row != null) { Row["skt_edit"] = mmType.SetNullableDbValue(value); } _skt_edit = value; OnPropertyChanged(new PropertyChangedEventArgs("skt_edit")); } }
		public string skt_euser { get { if (Row != null) return (string)mmType.GetNullableDbValue(Row["skt_euser"]); return _skt_euser; } set { if (Row != null) { Row["skt_euser"] = mmType.SetNullableDbValue(value); } _skt_euser = value; OnPropertyChanged(new PropertyChangedEventArgs("skt_euser")); } }
		public string Skt_Group { get { if (Row != null) return (string)mmType.GetNullableDbValue(Row["Skt_Group"]); return _skt_Group; } set { if (Row != null) { Row["Skt_Group"] = mmType.SetNullableDbValue(value); } _skt_Group = value; OnPropertyChanged(new PropertyChangedEventArgs("Skt_Group")); } }
		public decimal? skt_qty { get { if (Row != null) return (decimal?)mmType.GetNullableDbValue(Row["skt_qty"]); return _skt_qty; } set { if (Row != null) { Row["skt_qty"] = mmType.SetNullableDbValue(value); } _skt_qty = value; OnPropertyChanged(new PropertyChangedEventArgs("skt_qty")); } }
		public decimal? skt_rate { get { if (Row != null) return (decimal?)mmType.GetNullableDbValue(Row["skt_rate"]); return _skt_rate; } set { if (Row != null) { Row["skt_rate"] = mmType.SetNullableDbValue(value); } _skt_rate = value; OnPropertyChanged(new PropertyChangedEventArgs("skt_rate")); } }
		public bool? skt_scale { get { if (Row != null) return (bool?)mmType.GetNullableDbValue(Row["skt_scale"]); return _skt_scale; } set { if (Row != null) { Row["skt_scale"] = mmType.SetNullableDbValue(value); } _skt_scale = value; OnPropertyChanged(new PropertyChangedEventArgs("skt_scale")); } }
		public string skt_unit { get { if (Row != null) return (string)mmType.GetNullableDbValue(Row["skt_unit"]); return _skt_unit; } set { if (Row != null) { Row["skt_unit"] = mmType.SetNullableDbValue(value); } _skt_unit = value; OnPropertyChanged(new PropertyChangedEventArgs("skt_unit")); } }
		public bool? skt_web { get { if (Row != null) return (bool?)mmType.GetNullableDbValue(Row["skt_web"]); return _skt_web; } set { if (Row != null) { Row["skt_web"] = mmType.SetNullableDbValue(value); } _skt_web = value; OnPropertyChanged(new PropertyChangedEventArgs("skt_web")); } }
		/// <summary>
		/// sktid is the key that TaxCode passes to the StaTaxCode query and to
		/// SkillType.SetTaxCode. Setting it does not reset the cached tax code, so set it before
		/// TaxCode is read for the first time.
		/// </summary>
		public int sktid { get { if (Row != null) return (int)mmType.GetNonNullableDbValue(Row["sktid"], "System.Int32"); return _sktid; } set { if (Row != null) { Row["sktid"] = value; } _sktid = value; OnPropertyChanged(new PropertyChangedEventArgs("sktid")); } }
		public string skty_code { get { if (Row != null) return (string)mmType.GetNullableDbValue(Row["skty_code"]); return _skty_code; } set { if (Row != null) { Row["skty_code"] = mmType.SetNullableDbValue(value); } _skty_code = value; OnPropertyChanged(new PropertyChangedEventArgs("skty_code")); } }
		public string sktype { get { if (Row != null) return (string)mmType.GetNullableDbValue(Row["sktype"]); return _sktype; } set { if (Row != null) { Row["sktype"] = mmType.SetNullableDbValue(value); } _sktype = value; OnPropertyChanged(new PropertyChangedEventArgs("sktype")); } }
		public string TakeDown { get { if (Row != null) return (string)mmType.GetNullableDbValue(Row["TakeDown"]); return _takeDown; } set { if (Row != null) { Row["TakeDown"] = mmType.SetNullableDbValue(value); } _takeDown = value; OnPropertyChanged(new PropertyChangedEventArgs("TakeDown")); } }
        /// <summary>
        /// ThumbnailFk is nullable, so null is a valid value meaning no thumbnail is linked. The
        /// getter and setter pass it through the same null conversion as the other nullable
        /// columns.
        /// </summary>
        public int? ThumbnailFk { get { if (Row != null) return (int?)mmType.GetNullableDbValue(Row["ThumbnailFk"]); return _thumbnailFk; } set { if (Row != null) { Row["ThumbnailFk"] = mmType.SetNullableDbValue(value); } _thumbnailFk = value; OnPropertyChanged(new PropertyChangedEventArgs("ThumbnailFk")); } }
		/// <summary>
		/// timestamp_column is read back as a byte array from the row. The setter replaces it like
		/// any other column, so callers that rely on it for row versioning should treat it as
		/// read-only.
		/// </summary>
		public byte[] timestamp_column { get { if (Row != null) return (byte[])mmType.GetNullableDbValue(Row["timestamp_column"]); return _timestamp_column; } set { if (Row != null) { Row["timestamp_column"] = mmType.SetNullableDbValue(value); } _timestamp_column = value; OnPropertyChanged(new PropertyChangedEventArgs("timestamp_column")); } }
	}
	#endregion

	/// <summary>
    /// View for grids - links the StaTaxCode and SkillType
    /// </summary>
    public class SkillTypeTaxCodeView : SynergyViewBase
	{
		/// <summary>
		/// Plain backing fields with no Row behind them. The view holds only what was assigned to
		/// it and never reads from or writes to the database itself.
		/// </summary>
		private int _skillTypePk;
		private string _description;
        private string _taxCode;
        private bool _isActive;
		
		/// <summary>
		/// SkillTypePk corresponds to SkillTypeEntity.sktid, but that link exists only through
		/// whoever fills the view.
		/// </summary>
		public int SkillTypePk
		{
			get { return _skillTypePk; }
			set 
			{ 
				// Unlike the entity's setters, these raise change notification only on a real
				// change. Setting SkillTypePk to 5 twice raises one notification, not two.
				if (_skillTypePk != value)
				{
                    _skillTypePk = value;
                    OnPropertyChanged("SkillTypePk");
				}
			}
		}
        
        public string Description
        {
            get { return _description; }
            set 
            {
                // String inequality in C# compares contents, so assigning an equal string from
                // another source raises nothing. Changing between null and "" does count as a
                // change and does raise.
                if (_description != value)
                {
                    _description = value;
                    OnPropertyChanged("Description");
                }
            }
        }

        public string TaxCode
        {
            get { return _taxCode; }
            set 
            {
                // TaxCode here is a detached copy. Changing it updates only the grid row and does
                // not call SetTaxCode or change any StaTaxCode record.
                if (_taxCode != value)
                {
                    _taxCode = value;
                    OnPropertyChanged("TaxCode");
                }
            }
        }

        /// <summary>
        /// IsActive mirrors the entity's non-nullable flag, so the view has no state for an unknown
        /// value. It defaults to false until assigned.
        /// </summary>
        public bool IsActive
        {
            get { return _isActive; }
            set
            {
                // The guard avoids notifications when a grid writes back an unchanged checkbox
                // value. Toggling from false to true and back raises exactly two notifications.
                if (_isActive != value)
                {
                    _isActive = value;
                    OnPropertyChanged("IsActive");
                }
            }
        }
	}
}
