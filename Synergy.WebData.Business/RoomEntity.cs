/*
 * Maps one room record to a bindable entity. Each column-backed property reads from and writes to
 * the attached Row when there is one, and otherwise keeps its value in a private field, so the
 * same object works whether or not a Row is attached. Every setter stores the value and then
 * raises PropertyChanged under the property's own name, which lets bound views refresh. Photograph
 * and Costcenters are read-only and load lazily through the data layer on first read, caching what
 * they get. Setting photoFk or rom_code clears the matching cache and announces the dependent
 * property, so its next read loads again. The e_mail setter passes its input through
 * Utility.CleanEmailAddresses before storing it.
 */
using System;
using System.Collections.Generic;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using System.Data.Common;
using Synergy.WebData.Business;
using System.ComponentModel;
namespace Synergy.WebData.Business {
    /// <summary>
    /// Serialization covers the instance fields declared below, including the two lazy caches, when
    /// a formatter that honours this attribute is used.
    /// </summary>
    [Serializable]
    public class RoomEntity : ABusinessEntity, IIsActive {
        #region private parameters
        /// <summary>
        /// These backing fields are returned only while Row is null. Once a Row is attached, the
        /// getters ignore them, but the setters still write them, so each field holds the last
        /// value assigned through this object. A value loaded straight into the Row does not reach
        /// the field.
        /// </summary>
        private string _address2;
        private string _area;
        private Nullable<Boolean> _avail;
        private Nullable<Decimal> _bev_comm;
        private string _comm_paid;
        private string _costcenter;
        private Nullable<Int32> _defaultStopNumber;
        private Nullable<Decimal> _equ_comm;
        private Nullable<Decimal> _ext;
        private string _fax;
        private string _features;
        private Nullable<Decimal> _fixed_comm;
        private Nullable<Decimal> _food_comm;
        private string _height;
        /// <summary>
        /// A plain bool, so a detached entity that has never been assigned reads as false.
        /// </summary>
        private Boolean _isActive;
        private Nullable<DateTime> _lastupddte;
        private string _length;
        private string _loc_add;
        private string _loc_city;
        private string _loc_contac;
        private string _loc_Country;
        private string _loc_state;
        private string _loc_zip;
        private Nullable<Decimal> _mis_comm;
        private Nullable<Boolean> _off_prem;
        private string _phone;
        private Nullable<Decimal> _prgst_comm;
        private Nullable<Decimal> _prhour_com;
        private string _restrct;
        private Nullable<DateTime> _rom_create;
        private Nullable<Boolean> _rom_cusadr;
        private string _rom_cuser;
        private Nullable<Int32> _rom_cusfk;
        private string _rom_dir;
        private Nullable<DateTime> _rom_edit;
        private string _rom_euser;
        private string _rom_load;
        private string _rom_master;
        private string _rom_notes;
        private string _rom_pict;
        private Nullable<Int32> _rom_routesFk;
        private string _rom_rv;
        private Nullable<Boolean> _rom_site;
        private string _room_descr;
        private string _room_type;
        private Nullable<Boolean> _room_web;
        private string _sec_contac;
        private Nullable<Boolean> _securityListRequired;
        private string _sqfoot;
        private Nullable<Decimal> _stf_comm;
        /// <summary>
        /// Kept as a raw byte array and passed through without any interpretation.
        /// </summary>
        private byte[] _timestamp_column;
        private Nullable<Int32> _videoFk;
        private string _website;
        private string _width;
        /// <summary>
        /// Defaults to 0 on a detached entity. Costcenters would then load the cost centres
        /// assigned to code 0.
        /// </summary>
        private Int32 _rom_code;
        private Nullable<Int32> _photoFk;
        /// <summary>
        /// Cache for Photograph. Null means not loaded yet, or that the last load returned nothing.
        /// </summary>
        private byte[] _photograph;
        /// <summary>
        /// Cache for Costcenters. Null means the list must be loaded on the next read.
        /// </summary>
        private IList<CostcenterEntity> _costcenters;
        /// <summary>
        /// Holds the cleaned form produced by the e_mail setter, not the raw input.
        /// </summary>
        private string _e_mail;
        #endregion
        #region public properties
        /// <summary>
        /// The other column-backed properties copy this read and write path. The getter prefers the
        /// attached Row and falls back to the field. The setter writes the Row when present, then
        /// the field, then raises PropertyChanged.
        /// </summary>
        public string address2 {
            get {
                if (Row != null) {
                    // The string cast accepts a null result, so a null from GetNullableDbValue
                    // reaches callers as a null string.
                    return (string) mmType.GetNullableDbValue(Row["address2"]);
                }
                return _address2;
            }
            set {
                if (Row != null) {
                    // The value goes through SetNullableDbValue rather than straight into the
                    // indexer, so the helper decides how a null is stored in the Row.
                    Row["address2"] = mmType.SetNullableDbValue(value);
                }
                // The field is written even when a Row exists, so it holds the last assigned value
                // if Row is ever null later.
                _address2 = value;
                // Raised only after both stores are updated, so a handler that reads address2 back
                // sees the new value. The string must equal the property name or bindings will not
                // react.
                OnPropertyChanged(new PropertyChangedEventArgs("address2"));
            }
        }

        /// <summary>
        /// Free text. The cast and the write both use the same helpers as address2.
        /// </summary>
        public string area {
            get {
                if (Row != null) {
                    return (string) mmType.GetNullableDbValue(Row["area"]);
                }
                return _area;
            }
            set {
                if (Row != null) {
                    Row["area"] = mmType.SetNullableDbValue(value);
                }
                _area = value;
                OnPropertyChanged(new PropertyChangedEventArgs("area"));
            }
        }

        /// <summary>
        /// A three-state flag: null is not the same as false, so check HasValue before using Value.
        /// </summary>
        public Nullable<Boolean> avail {
            get {
                if (Row != null) {
                    // Unboxing to bool? works only for a boxed bool or null. A column that reaches
                    // the Row as an integer would throw InvalidCastException here.
                    return (bool?) mmType.GetNullableDbValue(Row["avail"]);
                }
                return _avail;
            }
            set {
                if (Row != null) {
                    Row["avail"] = mmType.SetNullableDbValue(value);
                }
                _avail = value;
                OnPropertyChanged(new PropertyChangedEventArgs("avail"));
            }
        }

        /// <summary>
        /// Unboxing to decimal? needs a boxed decimal. A value stored as double or int would throw
        /// on read rather than convert.
        /// </summary>
        public Nullable<Decimal> bev_comm {
            get {
                if (Row != null) {
                    return (decimal?) mmType.GetNullableDbValue(Row["bev_comm"]);
                }
                return _bev_comm;
            }
            set {
                if (Row != null) {
                    Row["bev_comm"] = mmType.SetNullableDbValue(value);
                }
                _bev_comm = value;
                OnPropertyChanged(new PropertyChangedEventArgs("bev_comm"));
            }
        }

        /// <summary>
        /// Text, not a flag. Whatever string is assigned is stored unchanged.
        /// </summary>
        public string comm_paid {
            get {
                if (Row != null) {
                    return (string) mmType.GetNullableDbValue(Row["comm_paid"]);
                }
                return _comm_paid;
            }
            set {
                if (Row != null) {
                    Row["comm_paid"] = mmType.SetNullableDbValue(value);
                }
                _comm_paid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("comm_paid"));
            }
        }

        /// <summary>
        /// A single text value kept on the room record. It is separate from the Costcenters list:
        /// setting it neither clears nor reloads that list.
        /// </summary>
        public string costcenter {
            get {
                if (Row != null) {
                    return (string) mmType.GetNullableDbValue(Row["costcenter"]);
                }
                return _costcenter;
            }
            set {
                if (Row != null) {
                    Row["costcenter"] = mmType.SetNullableDbValue(value);
                }
                _costcenter = value;
                OnPropertyChanged(new PropertyChangedEventArgs("costcenter"));
            }
        }

        /// <summary>
        /// Unboxing to int? needs an Int32 in the Row. A column delivered as Int16 or Int64 would
        /// fail at read time.
        /// </summary>
        public Nullable<Int32> DefaultStopNumber {
            get {
                if (Row != null) {
                    return (int?) mmType.GetNullableDbValue(Row["DefaultStopNumber"]);
                }
                return _defaultStopNumber;
            }
            set {
                if (Row != null) {
                    Row["DefaultStopNumber"] = mmType.SetNullableDbValue(value);
                }
                _defaultStopNumber = value;
                OnPropertyChanged(new PropertyChangedEventArgs("DefaultStopNumber"));
            }
        }

        /// <summary>
        /// Nullable decimal, read and written through the same decimal? path as bev_comm.
        /// </summary>
        public Nullable<Decimal> equ_comm {
            get {
                if (Row != null) {
                    return (decimal?) mmType.GetNullableDbValue(Row["equ_comm"]);
                }
                return _equ_comm;
            }
            set {
                if (Row != null) {
                    Row["equ_comm"] = mmType.SetNullableDbValue(value);
                }
                _equ_comm = value;
                OnPropertyChanged(new PropertyChangedEventArgs("equ_comm"));
            }
        }

        /// <summary>
        /// Typed as decimal rather than text, so it cannot carry leading zeros or separators. A
        /// string must be parsed before assignment.
        /// </summary>
        public Nullable<Decimal> ext {
            get {
                if (Row != null) {
                    return (decimal?) mmType.GetNullableDbValue(Row["ext"]);
                }
                return _ext;
            }
            set {
                if (Row != null) {
                    Row["ext"] = mmType.SetNullableDbValue(value);
                }
                _ext = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ext"));
            }
        }

        /// <summary>
        /// Text, stored exactly as assigned. No format check is applied here.
        /// </summary>
        public string fax {
            get {
                if (Row != null) {
                    return (string) mmType.GetNullableDbValue(Row["fax"]);
                }
                return _fax;
            }
            set {
                if (Row != null) {
                    Row["fax"] = mmType.SetNullableDbValue(value);
                }
                _fax = value;
                OnPropertyChanged(new PropertyChangedEventArgs("fax"));
            }
        }

        /// <summary>
        /// Free text with no parsing, so any structure inside it is left to the caller.
        /// </summary>
        public string features {
            get {
                if (Row != null) {
                    return (string) mmType.GetNullableDbValue(Row["features"]);
                }
                return _features;
            }
            set {
                if (Row != null) {
                    Row["features"] = mmType.SetNullableDbValue(value);
                }
                _features = value;
                OnPropertyChanged(new PropertyChangedEventArgs("features"));
            }
        }

        /// <summary>
        /// Nullable decimal. Null and 0 are kept as distinct values.
        /// </summary>
        public Nullable<Decimal> fixed_comm {
            get {
                if (Row != null) {
                    return (decimal?) mmType.GetNullableDbValue(Row["fixed_comm"]);
                }
                return _fixed_comm;
            }
            set {
                if (Row != null) {
                    Row["fixed_comm"] = mmType.SetNullableDbValue(value);
                }
                _fixed_comm = value;
                OnPropertyChanged(new PropertyChangedEventArgs("fixed_comm"));
            }
        }

        /// <summary>
        /// Nullable decimal with the same unboxing rule as bev_comm.
        /// </summary>
        public Nullable<Decimal> food_comm {
            get {
                if (Row != null) {
                    return (decimal?) mmType.GetNullableDbValue(Row["food_comm"]);
                }
                return _food_comm;
            }
            set {
                if (Row != null) {
                    Row["food_comm"] = mmType.SetNullableDbValue(value);
                }
                _food_comm = value;
                OnPropertyChanged(new PropertyChangedEventArgs("food_comm"));
            }
        }

        /// <summary>
        /// A measurement kept as text, so no numeric check or unit conversion happens here.
        /// </summary>
        public string height {
            get {
                if (Row != null) {
                    return (string) mmType.GetNullableDbValue(Row["height"]);
                }
                return _height;
            }
            set {
                if (Row != null) {
                    Row["height"] = mmType.SetNullableDbValue(value);
                }
                _height = value;
                OnPropertyChanged(new PropertyChangedEventArgs("height"));
            }
        }

        /// <summary>
        /// Non-nullable. Reads go through GetNonNullableDbValue with an explicit type name, and
        /// writes put the bool straight into the Row without SetNullableDbValue.
        /// </summary>
        public Boolean IsActive {
            get {
                if (Row != null) {
                    // The type name tells the helper what type to produce for this column. It must
                    // stay in step with the bool cast in front of it.
                    return (bool) mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean");
                }
                return _isActive;
            }
            set {
                if (Row != null) {
                    // Assigned directly because a bool can never be null, so no null conversion is
                    // needed.
                    Row["IsActive"] = value;
                }
                _isActive = value;
                OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
            }
        }

        /// <summary>
        /// Unboxing to DateTime? requires the Row to hold a DateTime. A text date in the column
        /// would throw here.
        /// </summary>
        public Nullable<DateTime> lastupddte {
            get {
                if (Row != null) {
                    return (DateTime?) mmType.GetNullableDbValue(Row["lastupddte"]);
                }
                return _lastupddte;
            }
            set {
                if (Row != null) {
                    Row["lastupddte"] = mmType.SetNullableDbValue(value);
                }
                _lastupddte = value;
                OnPropertyChanged(new PropertyChangedEventArgs("lastupddte"));
            }
        }

        /// <summary>
        /// Text, like height and width. Comparing or summing these values needs parsing first.
        /// </summary>
        public string length {
            get {
                if (Row != null) {
                    return (string) mmType.GetNullableDbValue(Row["length"]);
                }
                return _length;
            }
            set {
                if (Row != null) {
                    Row["length"] = mmType.SetNullableDbValue(value);
                }
                _length = value;
                OnPropertyChanged(new PropertyChangedEventArgs("length"));
            }
        }

        /// <summary>
        /// Plain text field of the loc_ group, stored as assigned.
        /// </summary>
        public string loc_add {
            get {
                if (Row != null) {
                    return (string) mmType.GetNullableDbValue(Row["loc_add"]);
                }
                return _loc_add;
            }
            set {
                if (Row != null) {
                    Row["loc_add"] = mmType.SetNullableDbValue(value);
                }
                _loc_add = value;
                OnPropertyChanged(new PropertyChangedEventArgs("loc_add"));
            }
        }

        /// <summary>
        /// Text, stored as assigned.
        /// </summary>
        public string loc_city {
            get {
                if (Row != null) {
                    return (string) mmType.GetNullableDbValue(Row["loc_city"]);
                }
                return _loc_city;
            }
            set {
                if (Row != null) {
                    Row["loc_city"] = mmType.SetNullableDbValue(value);
                }
                _loc_city = value;
                OnPropertyChanged(new PropertyChangedEventArgs("loc_city"));
            }
        }

        /// <summary>
        /// Text, stored as assigned.
        /// </summary>
        public string loc_contac {
            get {
                if (Row != null) {
                    return (string) mmType.GetNullableDbValue(Row["loc_contac"]);
                }
                return _loc_contac;
            }
            set {
                if (Row != null) {
                    Row["loc_contac"] = mmType.SetNullableDbValue(value);
                }
                _loc_contac = value;
                OnPropertyChanged(new PropertyChangedEventArgs("loc_contac"));
            }
        }

        /// <summary>
        /// Capitalised, unlike the other loc_ properties. The column name, the PropertyChanged name
        /// and the property name share this spelling, so a rename must change all three.
        /// </summary>
        public string Loc_Country {
            get {
                if (Row != null) {
                    return (string) mmType.GetNullableDbValue(Row["Loc_Country"]);
                }
                return _loc_Country;
            }
            set {
                if (Row != null) {
                    Row["Loc_Country"] = mmType.SetNullableDbValue(value);
                }
                _loc_Country = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Loc_Country"));
            }
        }

        /// <summary>
        /// Text, stored as assigned.
        /// </summary>
        public string loc_state {
            get {
                if (Row != null) {
                    return (string) mmType.GetNullableDbValue(Row["loc_state"]);
                }
                return _loc_state;
            }
            set {
                if (Row != null) {
                    Row["loc_state"] = mmType.SetNullableDbValue(value);
                }
                _loc_state = value;
                OnPropertyChanged(new PropertyChangedEventArgs("loc_state"));
            }
        }

        /// <summary>
        /// Kept as text, so leading zeros and letters are preserved.
        /// </summary>
        public string loc_zip {
            get {
                if (Row != null) {
                    return (string) mmType.GetNullableDbValue(Row["loc_zip"]);
                }
                return _loc_zip;
            }
            set {
                if (Row != null) {
                    Row["loc_zip"] = mmType.SetNullableDbValue(value);
                }
                _loc_zip = value;
                OnPropertyChanged(new PropertyChangedEventArgs("loc_zip"));
            }
        }

        /// <summary>
        /// Nullable decimal, same unboxing rule as bev_comm.
        /// </summary>
        public Nullable<Decimal> mis_comm {
            get {
                if (Row != null) {
                    return (decimal?) mmType.GetNullableDbValue(Row["mis_comm"]);
                }
                return _mis_comm;
            }
            set {
                if (Row != null) {
                    Row["mis_comm"] = mmType.SetNullableDbValue(value);
                }
                _mis_comm = value;
                OnPropertyChanged(new PropertyChangedEventArgs("mis_comm"));
            }
        }

        /// <summary>
        /// Nullable flag. Null, true and false are three distinct states.
        /// </summary>
        public Nullable<Boolean> off_prem {
            get {
                if (Row != null) {
                    return (bool?) mmType.GetNullableDbValue(Row["off_prem"]);
                }
                return _off_prem;
            }
            set {
                if (Row != null) {
                    Row["off_prem"] = mmType.SetNullableDbValue(value);
                }
                _off_prem = value;
                OnPropertyChanged(new PropertyChangedEventArgs("off_prem"));
            }
        }

        /// <summary>
        /// Text, stored exactly as assigned with no format check.
        /// </summary>
        public string phone {
            get {
                if (Row != null) {
                    return (string) mmType.GetNullableDbValue(Row["phone"]);
                }
                return _phone;
            }
            set {
                if (Row != null) {
                    Row["phone"] = mmType.SetNullableDbValue(value);
                }
                _phone = value;
                OnPropertyChanged(new PropertyChangedEventArgs("phone"));
            }
        }

        /// <summary>
        /// Nullable decimal, same unboxing rule as bev_comm.
        /// </summary>
        public Nullable<Decimal> prgst_comm {
            get {
                if (Row != null) {
                    return (decimal?) mmType.GetNullableDbValue(Row["prgst_comm"]);
                }
                return _prgst_comm;
            }
            set {
                if (Row != null) {
                    Row["prgst_comm"] = mmType.SetNullableDbValue(value);
                }
                _prgst_comm = value;
                OnPropertyChanged(new PropertyChangedEventArgs("prgst_comm"));
            }
        }

        /// <summary>
        /// Nullable decimal. Note the column name is spelled prhour_com, without the final m used
        /// elsewhere.
        /// </summary>
        public Nullable<Decimal> prhour_com {
            get {
                if (Row != null) {
                    return (decimal?) mmType.GetNullableDbValue(Row["prhour_com"]);
                }
                return _prhour_com;
            }
            set {
                if (Row != null) {
                    Row["prhour_com"] = mmType.SetNullableDbValue(value);
                }
                _prhour_com = value;
                OnPropertyChanged(new PropertyChangedEventArgs("prhour_com"));
            }
        }

        /// <summary>
        /// Text, stored as assigned.
        /// </summary>
        public string restrct {
            get {
                if (Row != null) {
                    return (string) mmType.GetNullableDbValue(Row["restrct"]);
                }
                return _restrct;
            }
            set {
                if (Row != null) {
                    Row["restrct"] = mmType.SetNullableDbValue(value);
                }
                _restrct = value;
                OnPropertyChanged(new PropertyChangedEventArgs("restrct"));
            }
        }

        /// <summary>
        /// Nullable DateTime. Nothing in this class fills it automatically; a caller has to assign
        /// it.
        /// </summary>
        public Nullable<DateTime> rom_create {
            get {
                if (Row != null) {
                    return (DateTime?) mmType.GetNullableDbValue(Row["rom_create"]);
                }
                return _rom_create;
            }
            set {
                if (Row != null) {
                    Row["rom_create"] = mmType.SetNullableDbValue(value);
                }
                _rom_create = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rom_create"));
            }
        }

        /// <summary>
        /// Nullable flag, read through the bool? unboxing cast.
        /// </summary>
        public Nullable<Boolean> rom_cusadr {
            get {
                if (Row != null) {
                    return (bool?) mmType.GetNullableDbValue(Row["rom_cusadr"]);
                }
                return _rom_cusadr;
            }
            set {
                if (Row != null) {
                    Row["rom_cusadr"] = mmType.SetNullableDbValue(value);
                }
                _rom_cusadr = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rom_cusadr"));
            }
        }

        /// <summary>
        /// Text, stored as assigned.
        /// </summary>
        public string rom_cuser {
            get {
                if (Row != null) {
                    return (string) mmType.GetNullableDbValue(Row["rom_cuser"]);
                }
                return _rom_cuser;
            }
            set {
                if (Row != null) {
                    Row["rom_cuser"] = mmType.SetNullableDbValue(value);
                }
                _rom_cuser = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rom_cuser"));
            }
        }

        /// <summary>
        /// Nullable Int32 key. No related data is loaded for it in this class.
        /// </summary>
        public Nullable<Int32> rom_cusfk {
            get {
                if (Row != null) {
                    return (int?) mmType.GetNullableDbValue(Row["rom_cusfk"]);
                }
                return _rom_cusfk;
            }
            set {
                if (Row != null) {
                    Row["rom_cusfk"] = mmType.SetNullableDbValue(value);
                }
                _rom_cusfk = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rom_cusfk"));
            }
        }

        /// <summary>
        /// Text, stored as assigned.
        /// </summary>
        public string rom_dir {
            get {
                if (Row != null) {
                    return (string) mmType.GetNullableDbValue(Row["rom_dir"]);
                }
                return _rom_dir;
            }
            set {
                if (Row != null) {
                    Row["rom_dir"] = mmType.SetNullableDbValue(value);
                }
                _rom_dir = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rom_dir"));
            }
        }

        /// <summary>
        /// Nullable DateTime. Like rom_create, it changes only when something assigns it.
        /// </summary>
        public Nullable<DateTime> rom_edit {
            get {
                if (Row != null) {
                    return (DateTime?) mmType.GetNullableDbValue(Row["rom_edit"]);
                }
                return _rom_edit;
            }
            set {
                if (Row != null) {
                    Row["rom_edit"] = mmType.SetNullableDbValue(value);
                }
                _rom_edit = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rom_edit"));
            }
        }

        /// <summary>
        /// Text, stored as assigned.
        /// </summary>
        public string rom_euser {
            get {
                if (Row != null) {
                    return (string) mmType.GetNullableDbValue(Row["rom_euser"]);
                }
                return _rom_euser;
            }
            set {
                if (Row != null) {
                    Row["rom_euser"] = mmType.SetNullableDbValue(value);
                }
                _rom_euser = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rom_euser"));
            }
        }

        /// <summary>
        /// Text, stored as assigned.
        /// </summary>
        public string rom_load {
            get {
                if (Row != null) {
                    return (string) mmType.GetNullableDbValue(Row["rom_load"]);
                }
                return _rom_load;
            }
            set {
                if (Row != null) {
                    Row["rom_load"] = mmType.SetNullableDbValue(value);
                }
                _rom_load = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rom_load"));
            }
        }

        /// <summary>
        /// Text, stored as assigned.
        /// </summary>
        public string rom_master {
            get {
                if (Row != null) {
                    return (string) mmType.GetNullableDbValue(Row["rom_master"]);
                }
                return _rom_master;
            }
            set {
                if (Row != null) {
                    Row["rom_master"] = mmType.SetNullableDbValue(value);
                }
                _rom_master = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rom_master"));
            }
        }

        /// <summary>
        /// Free text with no length check in this class.
        /// </summary>
        public string rom_notes {
            get {
                if (Row != null) {
                    return (string) mmType.GetNullableDbValue(Row["rom_notes"]);
                }
                return _rom_notes;
            }
            set {
                if (Row != null) {
                    Row["rom_notes"] = mmType.SetNullableDbValue(value);
                }
                _rom_notes = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rom_notes"));
            }
        }

        /// <summary>
        /// A text column, independent of photoFk. Setting it leaves the Photograph cache untouched.
        /// </summary>
        public string rom_pict {
            get {
                if (Row != null) {
                    return (string) mmType.GetNullableDbValue(Row["rom_pict"]);
                }
                return _rom_pict;
            }
            set {
                if (Row != null) {
                    Row["rom_pict"] = mmType.SetNullableDbValue(value);
                }
                _rom_pict = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rom_pict"));
            }
        }

        /// <summary>
        /// Nullable Int32 key. No related data is loaded for it here.
        /// </summary>
        public Nullable<Int32> rom_routesFk {
            get {
                if (Row != null) {
                    return (int?) mmType.GetNullableDbValue(Row["rom_routesFk"]);
                }
                return _rom_routesFk;
            }
            set {
                if (Row != null) {
                    Row["rom_routesFk"] = mmType.SetNullableDbValue(value);
                }
                _rom_routesFk = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rom_routesFk"));
            }
        }

        /// <summary>
        /// Text, stored as assigned.
        /// </summary>
        public string rom_rv {
            get {
                if (Row != null) {
                    return (string) mmType.GetNullableDbValue(Row["rom_rv"]);
                }
                return _rom_rv;
            }
            set {
                if (Row != null) {
                    Row["rom_rv"] = mmType.SetNullableDbValue(value);
                }
                _rom_rv = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rom_rv"));
            }
        }

        /// <summary>
        /// Nullable flag, read through the bool? unboxing cast.
        /// </summary>
        public Nullable<Boolean> rom_site {
            get {
                if (Row != null) {
                    return (bool?) mmType.GetNullableDbValue(Row["rom_site"]);
                }
                return _rom_site;
            }
            set {
                if (Row != null) {
                    Row["rom_site"] = mmType.SetNullableDbValue(value);
                }
                _rom_site = value;
                OnPropertyChanged(new PropertyChangedEventArgs("rom_site"));
            }
        }

        /// <summary>
        /// Free text, stored as assigned.
        /// </summary>
        public string room_descr {
            get {
                if (Row != null) {
                    return (string) mmType.GetNullableDbValue(Row["room_descr"]);
                }
                return _room_descr;
            }
            set {
                if (Row != null) {
                    Row["room_descr"] = mmType.SetNullableDbValue(value);
                }
                _room_descr = value;
                OnPropertyChanged(new PropertyChangedEventArgs("room_descr"));
            }
        }

        /// <summary>
        /// Text, not an enumeration, so any string is accepted.
        /// </summary>
        public string room_type {
            get {
                if (Row != null) {
                    return (string) mmType.GetNullableDbValue(Row["room_type"]);
                }
                return _room_type;
            }
            set {
                if (Row != null) {
                    Row["room_type"] = mmType.SetNullableDbValue(value);
                }
                _room_type = value;
                OnPropertyChanged(new PropertyChangedEventArgs("room_type"));
            }
        }

        /// <summary>
        /// Nullable flag. Null, true and false are each kept as assigned.
        /// </summary>
        public Nullable<Boolean> room_web {
            get {
                if (Row != null) {
                    return (bool?) mmType.GetNullableDbValue(Row["room_web"]);
                }
                return _room_web;
            }
            set {
                if (Row != null) {
                    Row["room_web"] = mmType.SetNullableDbValue(value);
                }
                _room_web = value;
                OnPropertyChanged(new PropertyChangedEventArgs("room_web"));
            }
        }

        /// <summary>
        /// Text, stored as assigned.
        /// </summary>
        public string sec_contac {
            get {
                if (Row != null) {
                    return (string) mmType.GetNullableDbValue(Row["sec_contac"]);
                }
                return _sec_contac;
            }
            set {
                if (Row != null) {
                    Row["sec_contac"] = mmType.SetNullableDbValue(value);
                }
                _sec_contac = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sec_contac"));
            }
        }

        /// <summary>
        /// Nullable flag. Callers must decide how to treat null, since it is neither true nor
        /// false.
        /// </summary>
        public Nullable<Boolean> SecurityListRequired {
            get {
                if (Row != null) {
                    return (bool?) mmType.GetNullableDbValue(Row["SecurityListRequired"]);
                }
                return _securityListRequired;
            }
            set {
                if (Row != null) {
                    Row["SecurityListRequired"] = mmType.SetNullableDbValue(value);
                }
                _securityListRequired = value;
                OnPropertyChanged(new PropertyChangedEventArgs("SecurityListRequired"));
            }
        }

        /// <summary>
        /// Kept as text, like height, length and width, so no numeric validation happens here.
        /// </summary>
        public string sqfoot {
            get {
                if (Row != null) {
                    return (string) mmType.GetNullableDbValue(Row["sqfoot"]);
                }
                return _sqfoot;
            }
            set {
                if (Row != null) {
                    Row["sqfoot"] = mmType.SetNullableDbValue(value);
                }
                _sqfoot = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sqfoot"));
            }
        }

        /// <summary>
        /// Nullable decimal, same unboxing rule as bev_comm.
        /// </summary>
        public Nullable<Decimal> stf_comm {
            get {
                if (Row != null) {
                    return (decimal?) mmType.GetNullableDbValue(Row["stf_comm"]);
                }
                return _stf_comm;
            }
            set {
                if (Row != null) {
                    Row["stf_comm"] = mmType.SetNullableDbValue(value);
                }
                _stf_comm = value;
                OnPropertyChanged(new PropertyChangedEventArgs("stf_comm"));
            }
        }

        /// <summary>
        /// Both get and set pass the same array reference through. The Row or field keeps the array
        /// the caller supplied.
        /// </summary>
        public byte[] timestamp_column {
            get {
                if (Row != null) {
                    return (byte[]) mmType.GetNullableDbValue(Row["timestamp_column"]);
                }
                return _timestamp_column;
            }
            set {
                if (Row != null) {
                    Row["timestamp_column"] = mmType.SetNullableDbValue(value);
                }
                _timestamp_column = value;
                OnPropertyChanged(new PropertyChangedEventArgs("timestamp_column"));
            }
        }

        /// <summary>
        /// Nullable Int32 key. Unlike photoFk, nothing is loaded for it and no dependent property
        /// is announced.
        /// </summary>
        public Nullable<Int32> videoFk {
            get {
                if (Row != null) {
                    return (int?) mmType.GetNullableDbValue(Row["videoFk"]);
                }
                return _videoFk;
            }
            set {
                if (Row != null) {
                    Row["videoFk"] = mmType.SetNullableDbValue(value);
                }
                _videoFk = value;
                OnPropertyChanged(new PropertyChangedEventArgs("videoFk"));
            }
        }

        /// <summary>
        /// Text, stored as assigned with no URL validation.
        /// </summary>
        public string Website {
            get {
                if (Row != null) {
                    return (string) mmType.GetNullableDbValue(Row["Website"]);
                }
                return _website;
            }
            set {
                if (Row != null) {
                    Row["Website"] = mmType.SetNullableDbValue(value);
                }
                _website = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Website"));
            }
        }

        /// <summary>
        /// Text, like height and length.
        /// </summary>
        public string width {
            get {
                if (Row != null) {
                    return (string) mmType.GetNullableDbValue(Row["width"]);
                }
                return _width;
            }
            set {
                if (Row != null) {
                    Row["width"] = mmType.SetNullableDbValue(value);
                }
                _width = value;
                OnPropertyChanged(new PropertyChangedEventArgs("width"));
            }
        }

        /// <summary>
        /// Non-nullable Int32 that also keys the Costcenters lookup. Reads use
        /// GetNonNullableDbValue with the type name.
        /// </summary>
        public Int32 rom_code {
            get {
                if (Row != null) {
                    return (int) mmType.GetNonNullableDbValue(Row["rom_code"], "System.Int32");
                }
                return _rom_code;
            }
            set {
                if (Row != null) {
                    // Written directly, as with IsActive, because an int cannot be null.
                    Row["rom_code"] = value;
                }
                _rom_code = value;
                // Cleared on every assignment, even when the value does not change, so the next
                // Costcenters read always queries for the current code. This cache is private, and
                // only this setter clears it. A rom_code changed in the Row by other means leaves
                // a stale list.
                _costcenters = null;
                OnPropertyChanged(new PropertyChangedEventArgs("rom_code"));
                // Announces Costcenters too, so bound views read it again and trigger the reload
                // for the new code.
                OnPropertyChanged(new PropertyChangedEventArgs("Costcenters"));
            }
        }

        /// <summary>
        /// Nullable key into the stored file that Photograph loads. Only values above zero lead to
        /// a query.
        /// </summary>
        public Nullable<Int32> photoFk {
            get {
                if (Row != null) {
                    return (int?) mmType.GetNullableDbValue(Row["photoFk"]);
                }
                return _photoFk;
            }
            set {
                if (Row != null) {
                    Row["photoFk"] = mmType.SetNullableDbValue(value);
                }
                _photoFk = value;
                // Dropping the cached bytes here makes the next Photograph read fetch the file for
                // the new key. This happens even when the same key is assigned again.
                _photograph = null;
                OnPropertyChanged(new PropertyChangedEventArgs("photoFk"));
                // Announcing Photograph lets bound image views re-read it, which runs the load for
                // the new key.
                OnPropertyChanged(new PropertyChangedEventArgs("Photograph"));
            }
        }

        /// <summary>
        /// A lazy, read-only view of the stored file bytes for photoFk. It reads the photoFk
        /// property, so it follows the Row value when a Row is attached.
        /// </summary>
        public byte[] Photograph {
            get {
                // The query runs only while no bytes are cached. Once loaded, the array is reused
                // until photoFk is set again.
                if (_photograph == null) {
                    // A null, zero or negative key means there is nothing to load. The getter then
                    // returns the current cache, which is null.
                    if (photoFk.HasValue && (photoFk.Value > 0)) {
                        const string query = "SELECT FileData FROM StoredFiles WHERE StoredFilesPk = {0}";
                        // photoFk has a value here, so formatting writes just the integer. For
                        // example, a key of 42 gives "SELECT FileData FROM StoredFiles WHERE
                        // StoredFilesPk = 42".
                        var sql = string.Format(query, photoFk);
                        // If the data access object is not an mmDataAccessSql, the as cast gives
                        // null, the ?. skips ExecScalar, and null is passed on instead of a query
                        // result.
                        var temp = (byte[]) mmType.GetNullableDbValue(
                                (BusinessObject.GetDataAccessObject(BusinessObject.DatabaseKey)
                                        as mmDataAccessSql)?.ExecScalar(sql));
                        // Inside this branch _photograph is still null, so the reference
                        // comparison is true exactly when the load returned an array. A null
                        // result raises no event and leaves the cache empty, so the next read
                        // queries again.
                        if (_photograph != temp) {
                            _photograph = temp;
                            // The cache is filled before the event, so a handler that reads
                            // Photograph back gets the cached bytes without running another query.
                            OnPropertyChanged(new PropertyChangedEventArgs("Photograph"));
                        }
                    }
                }
                // This may be null: when the key is missing or not positive, or when the load
                // found nothing.
                return _photograph;
            }
        }

        /// <summary>
        /// A lazy, read-only list of cost centres for this room, loaded through a Costcenter
        /// business object keyed by rom_code.
        /// </summary>
        public IList<CostcenterEntity> Costcenters {
            get {   
                // Loads only when the cache is empty. That happens on first read and after each
                // rom_code assignment.
                if (_costcenters == null) {
                    var r = new Costcenter();
                    // A new Costcenter object is created for each load. rom_code is read through
                    // its property, so the Row value is used when a Row is attached, and 0 on a
                    // fresh detached entity.
                    _costcenters = r.GetAssignedRoomCostCenters(rom_code);
                    // Raised from inside the getter after the cache is filled, so a handler that
                    // re-reads Costcenters gets the same list instead of loading again.
                    OnPropertyChanged(new PropertyChangedEventArgs("Costcenters"));
                    
                }
                return _costcenters;
            }
        }
        /// <summary>
        /// The getter returns whatever was stored, which is the cleaned form rather than the exact
        /// string last assigned.
        /// </summary>
        public string e_mail {
            get {
                if (Row != null) {
                    return (string)mmType.GetNullableDbValue(Row["e_mail"]);
                }
                return _e_mail;
            }
            set {
                // Cleaning happens before either store, so the Row, the field and the
                // PropertyChanged listeners all see only the cleaned value.
                var temp = Utility.CleanEmailAddresses(value);
                if (Row != null) {
                    Row["e_mail"] = mmType.SetNullableDbValue(temp);
                }
                // The field keeps the same cleaned value as the Row, so the getter gives the same
                // result with or without a Row.
                _e_mail = temp;
                OnPropertyChanged(new PropertyChangedEventArgs("e_mail"));
            }
        }
        #endregion
    }
}
