/*
 * Holds one equipment price-type record. It has nullable decimal amounts (day1 to day4, weekly,
 * biweekly, monthly), user and date fields, two integer keys, an equipment id and an active flag.
 * Every property follows one pattern. When the entity is bound to a DataRow (Row is not null), the
 * getter reads that row's column and the setter writes it. Otherwise both use a private field. The
 * setter also updates the field and then raises a change notification carrying the column name.
 * EquipmentPriceTypeRules reads these properties to validate rows that are added or modified.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
namespace Synergy.WebData.Business
{
    /// <summary>
    /// The string keys inside each accessor must match the bound row's column names. A key with no
    /// matching column makes the DataRow indexer throw ArgumentException, in both the getter and
    /// the setter.
    /// </summary>
    public class EquipmentPriceTypeEntity : ABusinessEntity
    {
        #region Declarations
        /// <summary>
        /// The getters use these fields only while Row is null. Every setter writes its field even
        /// when a row exists. Values loaded into the row never flow back into a field.
        /// </summary>
        private decimal? _biweekly;
        private decimal? _day1;
        private decimal? _day2;
        private decimal? _day3;
        private decimal? _day4;
        private DateTime? _edit_date;
        private string _edit_user;
        /// <summary>
        /// ept_create, ept_pk, IsActive and prt_fk are non-nullable. Until they are assigned, their
        /// fields hold DateTime.MinValue, 0, false and 0.
        /// </summary>
        private DateTime _ept_create;
        private string _ept_cuser;
        private DateTime? _ept_edit;
        private string _ept_euser;
        private int _ept_pk;
        private int? _equid;
        private bool _isActive;
        private decimal? _monthly;
        private string _price_type;
        private int _prt_fk;
        private decimal? _weekly;
        #endregion
        #region Public Properties
        /// <summary>
        /// With a row present, the result is an unboxing cast to decimal?. Whatever
        /// GetNullableDbValue returns must be null or a boxed decimal. Anything else, such as a
        /// boxed int, throws InvalidCastException.
        /// </summary>
        public decimal? biweekly {
            get {
                if (this.Row != null) {
                    return (System.Nullable < System.Decimal > )(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["biweekly"]));
                }
                else {
                    return _biweekly;
                }
            }
            // The setter writes the row first, then the field, then raises the notification. If
            // the row write throws, for example on a missing column, neither the field nor any
            // listener sees the new value.
            set {
                if (this.Row != null) {
                    // Nullable values pass through SetNullableDbValue before reaching the row. The
                    // non-nullable properties such as ept_create assign the value to the row
                    // unchanged.
                    this.Row["biweekly"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _biweekly = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("biweekly"));
            }
        }
        /// <summary>
        /// day1 through day4 repeat the biweekly pattern exactly. Only the column key and the
        /// backing field differ.
        /// </summary>
        public decimal? day1 {
            get {
                if (this.Row != null) {
                    return (System.Nullable < System.Decimal > )(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["day1"]));
                }
                else {
                    return _day1;
                }
            }
            set {
                if (this.Row != null) {
                    this.Row["day1"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _day1 = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("day1"));
            }
        }
        /// <summary>
        /// Same row-else-field read and row-then-field write as day1, keyed by "day2".
        /// </summary>
        public decimal? day2 {
            get {
                if (this.Row != null) {
                    return (System.Nullable < System.Decimal > )(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["day2"]));
                }
                else {
                    return _day2;
                }
            }
            set {
                if (this.Row != null) {
                    this.Row["day2"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _day2 = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("day2"));
            }
        }
        /// <summary>
        /// Same pattern, keyed by "day3". The rules class requires a value here as it does for the
        /// other day columns.
        /// </summary>
        public decimal? day3 {
            get {
                if (this.Row != null) {
                    return (System.Nullable < System.Decimal > )(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["day3"]));
                }
                else {
                    return _day3;
                }
            }
            set {
                if (this.Row != null) {
                    this.Row["day3"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _day3 = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("day3"));
            }
        }
        /// <summary>
        /// Same pattern, keyed by "day4". This is the last of the four day columns that
        /// CheckRulesHook validates.
        /// </summary>
        public decimal? day4 {
            get {
                if (this.Row != null) {
                    return (System.Nullable < System.Decimal > )(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["day4"]));
                }
                else {
                    return _day4;
                }
            }
            set {
                if (this.Row != null) {
                    this.Row["day4"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _day4 = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("day4"));
            }
        }
        /// <summary>
        /// Read as DateTime?. A row value that is neither null nor a boxed DateTime fails the
        /// unboxing cast. The rules class does not check this property.
        /// </summary>
        public DateTime? edit_date {
            get {
                if (this.Row != null) {
                    return (System.Nullable < System.DateTime > )(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["edit_date"]));
                }
                else {
                    return _edit_date;
                }
            }
            set {
                if (this.Row != null) {
                    this.Row["edit_date"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _edit_date = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("edit_date"));
            }
        }
        /// <summary>
        /// String reads are reference casts, so a null from GetNullableDbValue is returned as null.
        /// A non-string object throws InvalidCastException. The rules class does not check this
        /// property.
        /// </summary>
        public string edit_user {
            get {
                if (this.Row != null) {
                    return (System.String)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["edit_user"]));
                }
                else {
                    return _edit_user;
                }
            }
            set {
                if (this.Row != null) {
                    this.Row["edit_user"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _edit_user = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("edit_user"));
            }
        }
        /// <summary>
        /// The non-nullable read passes the type name "System.DateTime" to GetNonNullableDbValue
        /// and unboxes the result to DateTime. The helper must therefore return a boxed DateTime.
        /// </summary>
        public DateTime ept_create {
            get {
                if (this.Row != null) {
                    return (System.DateTime)(MiraLix.MM.Main.mmType.GetNonNullableDbValue(this.Row["ept_create"], "System.DateTime"));
                }
                else {
                    return _ept_create;
                }
            }
            set {
                if (this.Row != null) {
                    // Stored in the row as is. A DateTime cannot be null, so the nullable
                    // conversion used by other setters does not apply.
                    this.Row["ept_create"] = value;
                }
                _ept_create = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ept_create"));
            }
        }
        /// <summary>
        /// A string written through SetNullableDbValue. Unlike edit_user, the rules class requires
        /// a value, checked through the two-argument IsEmpty call.
        /// </summary>
        public string ept_cuser {
            get {
                if (this.Row != null) {
                    return (System.String)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["ept_cuser"]));
                }
                else {
                    return _ept_cuser;
                }
            }
            set {
                if (this.Row != null) {
                    this.Row["ept_cuser"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _ept_cuser = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ept_cuser"));
            }
        }
        /// <summary>
        /// Read and written through the nullable helpers, unlike ept_create. The rules class has no
        /// check for it.
        /// </summary>
        public DateTime? ept_edit {
            get {
                if (this.Row != null) {
                    return (System.Nullable < System.DateTime > )(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["ept_edit"]));
                }
                else {
                    return _ept_edit;
                }
            }
            set {
                if (this.Row != null) {
                    this.Row["ept_edit"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _ept_edit = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ept_edit"));
            }
        }
        /// <summary>
        /// A string handled like edit_user and ept_cuser. CheckRulesHook does not validate it.
        /// </summary>
        public string ept_euser {
            get {
                if (this.Row != null) {
                    return (System.String)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["ept_euser"]));
                }
                else {
                    return _ept_euser;
                }
            }
            set {
                if (this.Row != null) {
                    this.Row["ept_euser"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _ept_euser = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ept_euser"));
            }
        }
        /// <summary>
        /// An integer read via GetNonNullableDbValue with "System.Int32" and unboxed to int. It is
        /// written to the row without conversion. The rules class has no check for this property.
        /// </summary>
        public int ept_pk {
            get {
                if (this.Row != null) {
                    return (System.Int32)(MiraLix.MM.Main.mmType.GetNonNullableDbValue(this.Row["ept_pk"], "System.Int32"));
                }
                else {
                    return _ept_pk;
                }
            }
            set {
                if (this.Row != null) {
                    this.Row["ept_pk"] = value;
                }
                _ept_pk = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("ept_pk"));
            }
        }
        /// <summary>
        /// A nullable int in the entity, but the rules class still demands a value, using the
        /// single-argument IsEmpty overload.
        /// </summary>
        public int? equid {
            get {
                if (this.Row != null) {
                    return (System.Nullable < System.Int32 > )(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["equid"]));
                }
                else {
                    return _equid;
                }
            }
            set {
                if (this.Row != null) {
                    this.Row["equid"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _equid = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("equid"));
            }
        }
        /// <summary>
        /// The column key is "IsActive" while the field is _isActive. Only the string has to match
        /// the row.
        /// </summary>
        public bool IsActive {
            get {
                if (this.Row != null) {
                    // Unboxed to bool, so the helper must return a boxed Boolean for the
                    // "System.Boolean" type name.
                    return (System.Boolean)(MiraLix.MM.Main.mmType.GetNonNullableDbValue(this.Row["IsActive"], "System.Boolean"));
                }
                else {
                    return _isActive;
                }
            }
            set {
                if (this.Row != null) {
                    this.Row["IsActive"] = value;
                }
                _isActive = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsActive"));
            }
        }
        /// <summary>
        /// Same nullable-decimal pattern as biweekly, keyed by "monthly".
        /// </summary>
        public decimal? monthly {
            get {
                if (this.Row != null) {
                    return (System.Nullable < System.Decimal > )(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["monthly"]));
                }
                else {
                    return _monthly;
                }
            }
            set {
                if (this.Row != null) {
                    this.Row["monthly"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _monthly = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("monthly"));
            }
        }
        /// <summary>
        /// A string column. Validateprice_type checks it with the single-argument IsEmpty, unlike
        /// ept_cuser.
        /// </summary>
        public string price_type {
            get {
                if (this.Row != null) {
                    return (System.String)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["price_type"]));
                }
                else {
                    return _price_type;
                }
            }
            set {
                if (this.Row != null) {
                    this.Row["price_type"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _price_type = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("price_type"));
            }
        }
        /// <summary>
        /// A non-nullable integer like ept_pk. Unlike ept_pk, the rules class validates it through
        /// Validateprt_fk.
        /// </summary>
        public int prt_fk {
            get {
                if (this.Row != null) {
                    return (System.Int32)(MiraLix.MM.Main.mmType.GetNonNullableDbValue(this.Row["prt_fk"], "System.Int32"));
                }
                else {
                    return _prt_fk;
                }
            }
            set {
                if (this.Row != null) {
                    this.Row["prt_fk"] = value;
                }
                _prt_fk = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("prt_fk"));
            }
        }
        /// <summary>
        /// The last nullable-decimal property. It follows the biweekly pattern, keyed by "weekly".
        /// </summary>
        public decimal? weekly {
            get {
                if (this.Row != null) {
                    return (System.Nullable < System.Decimal > )(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["weekly"]));
                }
                else {
                    return _weekly;
                }
            }
            set {
                if (this.Row != null) {
                    this.Row["weekly"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
                }
                _weekly = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("weekly"));
            }
        }
        #endregion
    } // End of Entities class
} // End of namespace
