/*
 * Holds one row of equipment item option data as one property per column, matching the columns
 * used by the optpeitems procedures. Each property works in two modes based on the base class's
 * Row. While Row is null, the value lives in a private field. Once Row is set, the getter reads
 * the DataRow column through mmType, and the setter writes both the column and the field. Every
 * setter then raises PropertyChanged with the column name. Nullable columns pass through mmType's
 * nullable helpers. The four non-nullable ones (IsActive, optpei_pk, pequid, sequence) are written
 * directly and read with a type name.
 */
using System;
using System.ComponentModel;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
    #region EquipmentItemOptionEntity Entity

    /// <summary>
    /// Inherits Row and OnPropertyChanged from ABusinessEntity, and every property here depends on
    /// both.
    /// </summary>
    public class EquipmentItemOptionEntity : ABusinessEntity
    {
        /// <summary>
        /// Backing fields are the source of truth only while Row is null. After Row is set, getters
        /// ignore them but setters still update them, so they hold the last value assigned through
        /// the property rather than anything loaded into the row.
        /// </summary>
        private decimal? _adv_deliv = null;
		private string _autoOptionValue = null;
		private string _equdesc = null;
		/// <summary>
		/// Non-nullable fields start at false or 0, so a detached entity reports IsActive false,
		/// optpei_pk 0, pequid 0 and sequence 0 until set.
		/// </summary>
		private bool _isActive;
		private int? _master_id = null;
		private int _optpei_pk;
		private decimal? _pei_crat = null;
		private DateTime? _pei_create = null;
		private string _pei_cuser = null;
		private DateTime? _pei_edit = null;
		private string _pei_euser = null;
		private int? _pei_fk = null;
		private decimal? _pei_lcos = null;
		private decimal? _pei_qy = null;
		private bool? _pei_scale = null;
		private decimal? _pei_setup = null;
		private string _pei_subpkg = null;
		private decimal? _pei_takedo = null;
		private decimal? _pei_turnar = null;
		private decimal? _pei_ucos = null;
		private string _pei_unit = null;
		private string _peicode = null;
		private decimal? _peq_tsel = null;
		private int _pequid;
		private decimal _sequence;
		private decimal? _tsel_delta = null;

        /// <summary>
        /// Sets no values. Row is left to the base class, so properties start in whichever mode its
        /// constructor leaves.
        /// </summary>
        public EquipmentItemOptionEntity() : base() { }

        /// <summary>
        /// For example, with Row null, assigning 5.5 stores it in _adv_deliv and reads return 5.5.
        /// With Row set, the same assignment also writes the "adv_deliv" column, and reads come
        /// from that column.
        /// </summary>
        public decimal? adv_deliv
        {
            get { return (Row == null) ? _adv_deliv : (decimal?)mmType.GetNullableDbValue(Row["adv_deliv"]); }
            // The change event fires on every assignment, even when the value is unchanged, and
            // its name string must match the property name for binding to find it.
            set { if (Row != null) Row["adv_deliv"] = mmType.SetNullableDbValue(value); _adv_deliv = value; OnPropertyChanged(new PropertyChangedEventArgs("adv_deliv")); }
        }
		
        public string AutoOptionValue
        {
            get { return (Row == null) ? _autoOptionValue : (string)mmType.GetNullableDbValue(Row["AutoOptionValue"]); }
            set { if (Row != null) Row["AutoOptionValue"] = mmType.SetNullableDbValue(value); _autoOptionValue = value; OnPropertyChanged(new PropertyChangedEventArgs("AutoOptionValue")); }
        }
		
        public string equdesc
        {
            get { return (Row == null) ? _equdesc : (string)mmType.GetNullableDbValue(Row["equdesc"]); }
            set { if (Row != null) Row["equdesc"] = mmType.SetNullableDbValue(value); _equdesc = value; OnPropertyChanged(new PropertyChangedEventArgs("equdesc")); }
        }
		
        /// <summary>
        /// Writes value straight into the column without SetNullableDbValue, because a bool can
        /// never be null. The read passes "System.Boolean" to mmType before unboxing.
        /// </summary>
        public bool IsActive
        {
            get { return (Row == null) ? _isActive : (bool)mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean"); }
            set { if (Row != null) Row["IsActive"] = value; _isActive = value; OnPropertyChanged(new PropertyChangedEventArgs("IsActive")); }
        }
		
        public int? master_id
        {
            get { return (Row == null) ? _master_id : (int?)mmType.GetNullableDbValue(Row["master_id"]); }
            set { if (Row != null) Row["master_id"] = mmType.SetNullableDbValue(value); _master_id = value; OnPropertyChanged(new PropertyChangedEventArgs("master_id")); }
        }
		
        public int optpei_pk
        {
            // The cast unboxes to int, so whatever mmType returns for this column must be a boxed
            // Int32 or the getter throws InvalidCastException.
            get { return (Row == null) ? _optpei_pk : (int)mmType.GetNonNullableDbValue(Row["optpei_pk"], "System.Int32"); }
            set { if (Row != null) Row["optpei_pk"] = value; _optpei_pk = value; OnPropertyChanged(new PropertyChangedEventArgs("optpei_pk")); }
        }
		
        public decimal? pei_crat
        {
            get { return (Row == null) ? _pei_crat : (decimal?)mmType.GetNullableDbValue(Row["pei_crat"]); }
            set { if (Row != null) Row["pei_crat"] = mmType.SetNullableDbValue(value); _pei_crat = value; OnPropertyChanged(new PropertyChangedEventArgs("pei_crat")); }
        }
		
        public DateTime? pei_create
        {
            get { return (Row == null) ? _pei_create : (DateTime?)mmType.GetNullableDbValue(Row["pei_create"]); }
            set { if (Row != null) Row["pei_create"] = mmType.SetNullableDbValue(value); _pei_create = value; OnPropertyChanged(new PropertyChangedEventArgs("pei_create")); }
        }
		
        public string pei_cuser
        {
            get { return (Row == null) ? _pei_cuser : (string)mmType.GetNullableDbValue(Row["pei_cuser"]); }
            set { if (Row != null) Row["pei_cuser"] = mmType.SetNullableDbValue(value); _pei_cuser = value; OnPropertyChanged(new PropertyChangedEventArgs("pei_cuser")); }
        }
		
        public DateTime? pei_edit
        {
            get { return (Row == null) ? _pei_edit : (DateTime?)mmType.GetNullableDbValue(Row["pei_edit"]); }
            set { if (Row != null) Row["pei_edit"] = mmType.SetNullableDbValue(value); _pei_edit = value; OnPropertyChanged(new PropertyChangedEventArgs("pei_edit")); }
        }
		
        public string pei_euser
        {
            get { return (Row == null) ? _pei_euser : (string)mmType.GetNullableDbValue(Row["pei_euser"]); }
            set { if (Row != null) Row["pei_euser"] = mmType.SetNullableDbValue(value); _pei_euser = value; OnPropertyChanged(new PropertyChangedEventArgs("pei_euser")); }
        }
		
        public int? pei_fk
        {
            get { return (Row == null) ? _pei_fk : (int?)mmType.GetNullableDbValue(Row["pei_fk"]); }
            set { if (Row != null) Row["pei_fk"] = mmType.SetNullableDbValue(value); _pei_fk = value; OnPropertyChanged(new PropertyChangedEventArgs("pei_fk")); }
        }
		
        public decimal? pei_lcos
        {
            get { return (Row == null) ? _pei_lcos : (decimal?)mmType.GetNullableDbValue(Row["pei_lcos"]); }
            set { if (Row != null) Row["pei_lcos"] = mmType.SetNullableDbValue(value); _pei_lcos = value; OnPropertyChanged(new PropertyChangedEventArgs("pei_lcos")); }
        }
		
        public decimal? pei_qy
        {
            get { return (Row == null) ? _pei_qy : (decimal?)mmType.GetNullableDbValue(Row["pei_qy"]); }
            set { if (Row != null) Row["pei_qy"] = mmType.SetNullableDbValue(value); _pei_qy = value; OnPropertyChanged(new PropertyChangedEventArgs("pei_qy")); }
        }
		
        /// <summary>
        /// Unlike IsActive, this flag is nullable, so null passes through SetNullableDbValue rather
        /// than being stored as false.
        /// </summary>
        public bool? pei_scale
        {
            get { return (Row == null) ? _pei_scale : (bool?)mmType.GetNullableDbValue(Row["pei_scale"]); }
            set { if (Row != null) Row["pei_scale"] = mmType.SetNullableDbValue(value); _pei_scale = value; OnPropertyChanged(new PropertyChangedEventArgs("pei_scale")); }
        }
		
        public decimal? pei_setup
        {
            get { return (Row == null) ? _pei_setup : (decimal?)mmType.GetNullableDbValue(Row["pei_setup"]); }
            set { if (Row != null) Row["pei_setup"] = mmType.SetNullableDbValue(value); _pei_setup = value; OnPropertyChanged(new PropertyChangedEventArgs("pei_setup")); }
        }
		
        /// <summary>
        /// Maps to a Char procedure argument but is handled as a plain string here, and no length
        /// is enforced.
        /// </summary>
        public string pei_subpkg
        {
            get { return (Row == null) ? _pei_subpkg : (string)mmType.GetNullableDbValue(Row["pei_subpkg"]); }
            set { if (Row != null) Row["pei_subpkg"] = mmType.SetNullableDbValue(value); _pei_subpkg = value; OnPropertyChanged(new PropertyChangedEventArgs("pei_subpkg")); }
        }
		
        public decimal? pei_takedo
        {
            get { return (Row == null) ? _pei_takedo : (decimal?)mmType.GetNullableDbValue(Row["pei_takedo"]); }
            set { if (Row != null) Row["pei_takedo"] = mmType.SetNullableDbValue(value); _pei_takedo = value; OnPropertyChanged(new PropertyChangedEventArgs("pei_takedo")); }
        }
		
        public decimal? pei_turnar
        {
            get { return (Row == null) ? _pei_turnar : (decimal?)mmType.GetNullableDbValue(Row["pei_turnar"]); }
            set { if (Row != null) Row["pei_turnar"] = mmType.SetNullableDbValue(value); _pei_turnar = value; OnPropertyChanged(new PropertyChangedEventArgs("pei_turnar")); }
        }
		
        public decimal? pei_ucos
        {
            get { return (Row == null) ? _pei_ucos : (decimal?)mmType.GetNullableDbValue(Row["pei_ucos"]); }
            set { if (Row != null) Row["pei_ucos"] = mmType.SetNullableDbValue(value); _pei_ucos = value; OnPropertyChanged(new PropertyChangedEventArgs("pei_ucos")); }
        }
		
        public string pei_unit
        {
            get { return (Row == null) ? _pei_unit : (string)mmType.GetNullableDbValue(Row["pei_unit"]); }
            set { if (Row != null) Row["pei_unit"] = mmType.SetNullableDbValue(value); _pei_unit = value; OnPropertyChanged(new PropertyChangedEventArgs("pei_unit")); }
        }
		
        public string peicode
        {
            get { return (Row == null) ? _peicode : (string)mmType.GetNullableDbValue(Row["peicode"]); }
            set { if (Row != null) Row["peicode"] = mmType.SetNullableDbValue(value); _peicode = value; OnPropertyChanged(new PropertyChangedEventArgs("peicode")); }
        }
		
        public decimal? peq_tsel
        {
            get { return (Row == null) ? _peq_tsel : (decimal?)mmType.GetNullableDbValue(Row["peq_tsel"]); }
            set { if (Row != null) Row["peq_tsel"] = mmType.SetNullableDbValue(value); _peq_tsel = value; OnPropertyChanged(new PropertyChangedEventArgs("peq_tsel")); }
        }
		
        /// <summary>
        /// Like optpei_pk, it is non-nullable and written directly to the row, so a detached entity
        /// stores 0 until assigned.
        /// </summary>
        public int pequid
        {
            get { return (Row == null) ? _pequid : (int)mmType.GetNonNullableDbValue(Row["pequid"], "System.Int32"); }
            set { if (Row != null) Row["pequid"] = value; _pequid = value; OnPropertyChanged(new PropertyChangedEventArgs("pequid")); }
        }
		
        public decimal sequence
        {
            get { return (Row == null) ? _sequence : (decimal)mmType.GetNonNullableDbValue(Row["sequence"], "System.Decimal"); }
            set { if (Row != null) Row["sequence"] = value; _sequence = value; OnPropertyChanged(new PropertyChangedEventArgs("sequence")); }
        }
		
        /// <summary>
        /// Follows the same nullable pattern as the other decimal? columns. The column name string
        /// appears three times and must be renamed in all three places together.
        /// </summary>
        public decimal? tsel_delta
        {
            get { return (Row == null) ? _tsel_delta : (decimal?)mmType.GetNullableDbValue(Row["tsel_delta"]); }
            set { if (Row != null) Row["tsel_delta"] = mmType.SetNullableDbValue(value); _tsel_delta = value; OnPropertyChanged(new PropertyChangedEventArgs("tsel_delta")); }
        }
    }

    #endregion
}
