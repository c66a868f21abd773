/*
 * Holds one beverage record as a set of bindable properties. Each property reads and writes the
 * same-named column of the inherited Row when a row is attached, and a private field of the same
 * name when it is not. Every setter updates the row (if any) and the field, then raises
 * PropertyChanged with the property's name. Photograph and TaxCode are not backed by row columns:
 * Photograph loads file bytes from StoredFiles using PhotoFK, and TaxCode reads BevTaxCode keyed
 * on bevid and sends changes through the Beverage business object. Both keep the loaded value in a
 * private cache, and PhotoFK's setter clears the photograph cache so the next read loads it again.
 */
namespace Synergy.WebData.Business {
    using System;
    using System.ComponentModel;
    using MiraLix.MM.Main;

    /// <summary>
    /// The private fields below are part of the serialized state, and that includes the cached
    /// photograph bytes and tax code as well as the column-backed values.
    /// </summary>
    [Serializable]
    public class BeverageEntity: ABusinessEntity {
        // Private Variables

        private string _altdesc;
        /// <summary>
        /// Each field supplies its property's value only while Row is null. Once a row is attached,
        /// getters ignore the field and read the column, but setters keep writing the field too.
        /// The field therefore holds the last value assigned, not a value loaded into the row.
        /// </summary>
        private string _alttext;
        private decimal? _bev_adjt;
        private decimal? _bev_ccos;
        private decimal? _bev_crat;
        private DateTime? _bev_create;
        private string _bev_cuser;
        private DateTime? _bev_date;
        private decimal? _bev_dripor;
        private decimal? _bev_drisel;
        private DateTime? _bev_edit;
        private string _bev_euser;
        private decimal? _bev_hand;
        private decimal? _bev_hcos;
        private decimal? _bev_inve;
        private decimal? _bev_lcos;
        private string _bev_note;
        private decimal? _bev_par;
        private string _bev_pict;
        private string _bev_pos;
        private decimal? _bev_qty;
        private bool? _bev_scale;
        private decimal? _bev_selprc;
        private string _bev_size;
        private decimal? _bev_ucos;
        private bool? _bev_web;
        private string _bevbgpde;
        private string _bevdesc;
        /// <summary>
        /// This field is non-nullable, like _isActive, _maxOrder and _minOrder. A detached entity
        /// whose key was never assigned reports 0 here rather than null.
        /// </summary>
        private int _bevid;
        private string _bgp_code;
        private decimal? _commtd;
        private string _descriptn;
        private DateTime? _hi_date;
        private bool  _isActive;
        private decimal? _items_pack;
        private string _iunit;
        private DateTime? _lo_date;
        private string _loc_code;
        private string _location;
        private string _master;
        private int  _maxOrder;
        private int  _minOrder;
        private string _munit;
        private bool? _new_cost;
        private decimal? _on_order;
        private string _pack_size;
        private bool? _print_prop;
        private string _punit;
        /// <summary>
        /// Only mirrors the ThumbnailFk column. Unlike _photoFk, no load of any data in this class
        /// depends on it.
        /// </summary>
        private int? _thumbnailFk;
        private int? _ven_code;
        private int? _ven_code1;
        private int? _ven_code2;
        private int? _ven_code3;
        private int? _ven_code4;
        private int? _ven_code5;
        private DateTime? _ven_date1;
        private DateTime? _ven_date2;
        private DateTime? _ven_date3;
        private DateTime? _ven_date4;
        private DateTime? _ven_date5;
        private decimal? _ven_last;
        private string _ven_pref1;
        private string _ven_pref2;
        private string _ven_pref3;
        private string _ven_pref4;
        private string _ven_pref5;
        private decimal? _ven_pric1;
        private decimal? _ven_pric2;
        private decimal? _ven_pric3;
        private decimal? _ven_pric4;
        private decimal? _ven_pric5;
        private string _ven_stk1;
        private string _ven_stk2;
        private string _ven_stk3;
        private string _ven_stk4;
        private string _ven_stk5;
        private decimal? _vintage;
        private string _web_bpict;
        private string _web_code;
        private string _web_group;
        /// <summary>
        /// Mirrors the PhotoFK column. The PhotoFK setter is the only code that sets the
        /// _photograph cache back to null.
        /// </summary>
        private int? _photoFk;
        /// <summary>
        /// Caches the bytes fetched by the Photograph getter. Null means nothing has been stored
        /// yet, so while PhotoFK is positive every read that finds it null queries again.
        /// </summary>
        private byte[] _photograph;
        /// <summary>
        /// Caches the BevTaxCode lookup. Null means not loaded yet. An empty string means the
        /// lookup ran and found nothing, which stops further queries.
        /// </summary>
        private string _taxCode;

        // Public Properties

        public string altdesc {
            // This cast needs the object returned for the column to be a string or null. Any other
            // type throws InvalidCastException here.
            get           { return  Row == null ?
                                    _altdesc : (string) mmType.GetNullableDbValue(Row["altdesc"]); }
            // The row is written before the field. If the row assignment throws, the field keeps
            // its old value and no event is raised.
            set           { if (Row != null) Row["altdesc"] = mmType.SetNullableDbValue(value); _altdesc = value;
                                     // The event is raised on every assignment, even when the new
                                     // value equals the old one. Listeners cannot treat it as
                                     // proof that the value changed.
                                     OnPropertyChanged(new PropertyChangedEventArgs("altdesc")); }
        }
        public string alttext {
            get           { return  Row == null ?
                                    _alttext : (string) mmType.GetNullableDbValue(Row["alttext"]); }
            set           { if (Row != null) Row["alttext"] = mmType.SetNullableDbValue(value); _alttext = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("alttext")); }
        }
        /// <summary>
        /// For decimal? properties, unboxing accepts only a boxed decimal or null. A column that
        /// yields, say, a boxed int makes this getter throw.
        /// </summary>
        public decimal? bev_adjt {
            get           { return  Row == null ?
                                    _bev_adjt : (decimal?) mmType.GetNullableDbValue(Row["bev_adjt"]); }
            set           { if (Row != null) Row["bev_adjt"] = mmType.SetNullableDbValue(value); _bev_adjt = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("bev_adjt")); }
        }
        public decimal? bev_ccos {
            get           { return  Row == null ?
                                    _bev_ccos : (decimal?) mmType.GetNullableDbValue(Row["bev_ccos"]); }
            set           { if (Row != null) Row["bev_ccos"] = mmType.SetNullableDbValue(value); _bev_ccos = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("bev_ccos")); }
        }
        public decimal? bev_crat {
            get           { return  Row == null ?
                                    _bev_crat : (decimal?) mmType.GetNullableDbValue(Row["bev_crat"]); }
            set           { if (Row != null) Row["bev_crat"] = mmType.SetNullableDbValue(value); _bev_crat = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("bev_crat")); }
        }
        /// <summary>
        /// A detached entity reports null here until assigned, because the DateTime? field starts
        /// as null.
        /// </summary>
        public DateTime? bev_create {
            get           { return  Row == null ?
                                    _bev_create : (DateTime?) mmType.GetNullableDbValue(Row["bev_create"]); }
            set           { if (Row != null) Row["bev_create"] = mmType.SetNullableDbValue(value); _bev_create = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("bev_create")); }
        }
        public string bev_cuser {
            get           { return  Row == null ?
                                    _bev_cuser : (string) mmType.GetNullableDbValue(Row["bev_cuser"]); }
            set           { if (Row != null) Row["bev_cuser"] = mmType.SetNullableDbValue(value); _bev_cuser = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("bev_cuser")); }
        }
        public DateTime? bev_date {
            get           { return  Row == null ?
                                    _bev_date : (DateTime?) mmType.GetNullableDbValue(Row["bev_date"]); }
            set           { if (Row != null) Row["bev_date"] = mmType.SetNullableDbValue(value); _bev_date = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("bev_date")); }
        }
        public decimal? bev_dripor {
            get           { return  Row == null ?
                                    _bev_dripor : (decimal?) mmType.GetNullableDbValue(Row["bev_dripor"]); }
            set           { if (Row != null) Row["bev_dripor"] = mmType.SetNullableDbValue(value); _bev_dripor = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("bev_dripor")); }
        }
        public decimal? bev_drisel {
            get           { return  Row == null ?
                                    _bev_drisel : (decimal?) mmType.GetNullableDbValue(Row["bev_drisel"]); }
            set           { if (Row != null) Row["bev_drisel"] = mmType.SetNullableDbValue(value); _bev_drisel = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("bev_drisel")); }
        }
        public DateTime? bev_edit {
            get           { return  Row == null ?
                                    _bev_edit : (DateTime?) mmType.GetNullableDbValue(Row["bev_edit"]); }
            set           { if (Row != null) Row["bev_edit"] = mmType.SetNullableDbValue(value); _bev_edit = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("bev_edit")); }
        }
        public string bev_euser {
            get           { return  Row == null ?
                                    _bev_euser : (string) mmType.GetNullableDbValue(Row["bev_euser"]); }
            set           { if (Row != null) Row["bev_euser"] = mmType.SetNullableDbValue(value); _bev_euser = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("bev_euser")); }
        }
        /// <summary>
        /// This is the same column-backed pattern with no range check. Negative or zero amounts are
        /// stored and returned as given.
        /// </summary>
        public decimal? bev_hand {
            get           { return  Row == null ?
                                    _bev_hand : (decimal?) mmType.GetNullableDbValue(Row["bev_hand"]); }
            set           { if (Row != null) Row["bev_hand"] = mmType.SetNullableDbValue(value); _bev_hand = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("bev_hand")); }
        }
        public decimal? bev_hcos {
            get           { return  Row == null ?
                                    _bev_hcos : (decimal?) mmType.GetNullableDbValue(Row["bev_hcos"]); }
            set           { if (Row != null) Row["bev_hcos"] = mmType.SetNullableDbValue(value); _bev_hcos = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("bev_hcos")); }
        }
        public decimal? bev_inve {
            get           { return  Row == null ?
                                    _bev_inve : (decimal?) mmType.GetNullableDbValue(Row["bev_inve"]); }
            set           { if (Row != null) Row["bev_inve"] = mmType.SetNullableDbValue(value); _bev_inve = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("bev_inve")); }
        }
        public decimal? bev_lcos {
            get           { return  Row == null ?
                                    _bev_lcos : (decimal?) mmType.GetNullableDbValue(Row["bev_lcos"]); }
            set           { if (Row != null) Row["bev_lcos"] = mmType.SetNullableDbValue(value); _bev_lcos = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("bev_lcos")); }
        }
        /// <summary>
        /// A detached entity that was never assigned returns null here, not an empty string.
        /// Nothing in this accessor turns null into "".
        /// </summary>
        public string bev_note {
            get           { return  Row == null ?
                                    _bev_note : (string) mmType.GetNullableDbValue(Row["bev_note"]); }
            set           { if (Row != null) Row["bev_note"] = mmType.SetNullableDbValue(value); _bev_note = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("bev_note")); }
        }
        public decimal? bev_par {
            get           { return  Row == null ?
                                    _bev_par : (decimal?) mmType.GetNullableDbValue(Row["bev_par"]); }
            set           { if (Row != null) Row["bev_par"] = mmType.SetNullableDbValue(value); _bev_par = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("bev_par")); }
        }
        /// <summary>
        /// Only a string column. Image bytes are never loaded through it; Photograph is the only
        /// property here that fetches binary data.
        /// </summary>
        public string bev_pict {
            get           { return  Row == null ?
                                    _bev_pict : (string) mmType.GetNullableDbValue(Row["bev_pict"]); }
            set           { if (Row != null) Row["bev_pict"] = mmType.SetNullableDbValue(value); _bev_pict = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("bev_pict")); }
        }
        public string bev_pos {
            get           { return  Row == null ?
                                    _bev_pos : (string) mmType.GetNullableDbValue(Row["bev_pos"]); }
            set           { if (Row != null) Row["bev_pos"] = mmType.SetNullableDbValue(value); _bev_pos = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("bev_pos")); }
        }
        public decimal? bev_qty {
            get           { return  Row == null ?
                                    _bev_qty : (decimal?) mmType.GetNullableDbValue(Row["bev_qty"]); }
            set           { if (Row != null) Row["bev_qty"] = mmType.SetNullableDbValue(value); _bev_qty = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("bev_qty")); }
        }
        /// <summary>
        /// For bool? columns, null stays distinct from false. Callers testing this property must
        /// handle three states.
        /// </summary>
        public bool? bev_scale {
            get           { return  Row == null ?
                                    _bev_scale : (bool?) mmType.GetNullableDbValue(Row["bev_scale"]); }
            set           { if (Row != null) Row["bev_scale"] = mmType.SetNullableDbValue(value); _bev_scale = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("bev_scale")); }
        }
        public decimal? bev_selprc {
            get           { return  Row == null ?
                                    _bev_selprc : (decimal?) mmType.GetNullableDbValue(Row["bev_selprc"]); }
            set           { if (Row != null) Row["bev_selprc"] = mmType.SetNullableDbValue(value); _bev_selprc = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("bev_selprc")); }
        }
        public string bev_size {
            get           { return  Row == null ?
                                    _bev_size : (string) mmType.GetNullableDbValue(Row["bev_size"]); }
            set           { if (Row != null) Row["bev_size"] = mmType.SetNullableDbValue(value); _bev_size = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("bev_size")); }
        }
        public decimal? bev_ucos {
            get           { return  Row == null ?
                                    _bev_ucos : (decimal?) mmType.GetNullableDbValue(Row["bev_ucos"]); }
            set           { if (Row != null) Row["bev_ucos"] = mmType.SetNullableDbValue(value); _bev_ucos = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("bev_ucos")); }
        }
        public bool? bev_web {
            get           { return  Row == null ?
                                    _bev_web : (bool?) mmType.GetNullableDbValue(Row["bev_web"]); }
            set           { if (Row != null) Row["bev_web"] = mmType.SetNullableDbValue(value); _bev_web = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("bev_web")); }
        }
        public string bevbgpde {
            get           { return  Row == null ?
                                    _bevbgpde : (string) mmType.GetNullableDbValue(Row["bevbgpde"]); }
            set           { if (Row != null) Row["bevbgpde"] = mmType.SetNullableDbValue(value); _bevbgpde = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("bevbgpde")); }
        }
        /// <summary>
        /// Like every string property here, the setter stores any length it is given. Whatever
        /// limit the column has is enforced outside this class, when the row is written.
        /// </summary>
        public string bevdesc {
            get           { return  Row == null ?
                                    _bevdesc : (string) mmType.GetNullableDbValue(Row["bevdesc"]); }
            set           { if (Row != null) Row["bevdesc"] = mmType.SetNullableDbValue(value); _bevdesc = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("bevdesc")); }
        }
        /// <summary>
        /// The key property. Unlike the nullable properties, the setter stores the int in the
        /// column without SetNullableDbValue. The getter uses GetNonNullableDbValue with the type
        /// name "System.Int32" before casting to int. TaxCode passes this value as its query
        /// parameter, but this setter does not clear _taxCode. After a key change, TaxCode still
        /// returns whatever was cached for the earlier key.
        /// </summary>
        public int /* KEY */ bevid {
            get           { return  Row == null ?
                                    _bevid : (int) mmType.GetNonNullableDbValue(Row["bevid"], "System.Int32"); }
            set           { if (Row != null) Row["bevid"] = value; _bevid = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("bevid")); }
        }
        public string bgp_code {
            get           { return  Row == null ?
                                    _bgp_code : (string) mmType.GetNullableDbValue(Row["bgp_code"]); }
            set           { if (Row != null) Row["bgp_code"] = mmType.SetNullableDbValue(value); _bgp_code = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("bgp_code")); }
        }
        public decimal? commtd {
            get           { return  Row == null ?
                                    _commtd : (decimal?) mmType.GetNullableDbValue(Row["commtd"]); }
            set           { if (Row != null) Row["commtd"] = mmType.SetNullableDbValue(value); _commtd = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("commtd")); }
        }
        public string descriptn {
            get           { return  Row == null ?
                                    _descriptn : (string) mmType.GetNullableDbValue(Row["descriptn"]); }
            set           { if (Row != null) Row["descriptn"] = mmType.SetNullableDbValue(value); _descriptn = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("descriptn")); }
        }
        /// <summary>
        /// hi_date and lo_date are separate columns. Neither setter compares them, so lo_date can
        /// be later than hi_date.
        /// </summary>
        public DateTime? hi_date {
            get           { return  Row == null ?
                                    _hi_date : (DateTime?) mmType.GetNullableDbValue(Row["hi_date"]); }
            set           { if (Row != null) Row["hi_date"] = mmType.SetNullableDbValue(value); _hi_date = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("hi_date")); }
        }
        /// <summary>
        /// Non-nullable and read with the type name "System.Boolean". A detached new entity reports
        /// false until it is set.
        /// </summary>
        public bool  IsActive {
            get           { return  Row == null ?
                                    _isActive : (bool) mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean"); }
            set           { if (Row != null) Row["IsActive"] = value; _isActive = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("IsActive")); }
        }
        /// <summary>
        /// items_pack is a decimal while pack_size further down is a string. No code here keeps the
        /// two consistent.
        /// </summary>
        public decimal? items_pack {
            get           { return  Row == null ?
                                    _items_pack : (decimal?) mmType.GetNullableDbValue(Row["items_pack"]); }
            set           { if (Row != null) Row["items_pack"] = mmType.SetNullableDbValue(value); _items_pack = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("items_pack")); }
        }
        public string iunit {
            get           { return  Row == null ?
                                    _iunit : (string) mmType.GetNullableDbValue(Row["iunit"]); }
            set           { if (Row != null) Row["iunit"] = mmType.SetNullableDbValue(value); _iunit = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("iunit")); }
        }
        public DateTime? lo_date {
            get           { return  Row == null ?
                                    _lo_date : (DateTime?) mmType.GetNullableDbValue(Row["lo_date"]); }
            set           { if (Row != null) Row["lo_date"] = mmType.SetNullableDbValue(value); _lo_date = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("lo_date")); }
        }
        public string loc_code {
            get           { return  Row == null ?
                                    _loc_code : (string) mmType.GetNullableDbValue(Row["loc_code"]); }
            set           { if (Row != null) Row["loc_code"] = mmType.SetNullableDbValue(value); _loc_code = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("loc_code")); }
        }
        public string location {
            get           { return  Row == null ?
                                    _location : (string) mmType.GetNullableDbValue(Row["location"]); }
            set           { if (Row != null) Row["location"] = mmType.SetNullableDbValue(value); _location = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("location")); }
        }
        public string master {
            get           { return  Row == null ?
                                    _master : (string) mmType.GetNullableDbValue(Row["master"]); }
            set           { if (Row != null) Row["master"] = mmType.SetNullableDbValue(value); _master = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("master")); }
        }
        /// <summary>
        /// MaxOrder and MinOrder are independent int columns. Neither setter compares one with the
        /// other, so no ordering between them is enforced here.
        /// </summary>
        public int  MaxOrder {
            get           { return  Row == null ?
                                    _maxOrder : (int) mmType.GetNonNullableDbValue(Row["MaxOrder"], "System.Int32"); }
            set           { if (Row != null) Row["MaxOrder"] = value; _maxOrder = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("MaxOrder")); }
        }
        /// <summary>
        /// Reads the same way as MaxOrder: the "System.Int32" type name passed to
        /// GetNonNullableDbValue matches the int cast that follows.
        /// </summary>
        public int  MinOrder {
            get           { return  Row == null ?
                                    _minOrder : (int) mmType.GetNonNullableDbValue(Row["MinOrder"], "System.Int32"); }
            set           { if (Row != null) Row["MinOrder"] = value; _minOrder = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("MinOrder")); }
        }
        public string munit {
            get           { return  Row == null ?
                                    _munit : (string) mmType.GetNullableDbValue(Row["munit"]); }
            set           { if (Row != null) Row["munit"] = mmType.SetNullableDbValue(value); _munit = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("munit")); }
        }
        /// <summary>
        /// No setter in this class reads or adjusts another column-backed property. Setting this
        /// flag changes nothing else; the only property that reacts to another is Photograph, which
        /// reacts to PhotoFK.
        /// </summary>
        public bool? new_cost {
            get           { return  Row == null ?
                                    _new_cost : (bool?) mmType.GetNullableDbValue(Row["new_cost"]); }
            set           { if (Row != null) Row["new_cost"] = mmType.SetNullableDbValue(value); _new_cost = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("new_cost")); }
        }
        public decimal? on_order {
            get           { return  Row == null ?
                                    _on_order : (decimal?) mmType.GetNullableDbValue(Row["on_order"]); }
            set           { if (Row != null) Row["on_order"] = mmType.SetNullableDbValue(value); _on_order = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("on_order")); }
        }
        public string pack_size {
            get           { return  Row == null ?
                                    _pack_size : (string) mmType.GetNullableDbValue(Row["pack_size"]); }
            set           { if (Row != null) Row["pack_size"] = mmType.SetNullableDbValue(value); _pack_size = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("pack_size")); }
        }
        public bool? print_prop {
            get           { return  Row == null ?
                                    _print_prop : (bool?) mmType.GetNullableDbValue(Row["print_prop"]); }
            set           { if (Row != null) Row["print_prop"] = mmType.SetNullableDbValue(value); _print_prop = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("print_prop")); }
        }
        public string punit {
            get           { return  Row == null ?
                                    _punit : (string) mmType.GetNullableDbValue(Row["punit"]); }
            set           { if (Row != null) Row["punit"] = mmType.SetNullableDbValue(value); _punit = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("punit")); }
        }
        /// <summary>
        /// The casing here, Fk, differs from PhotoFK below. The event name must equal the property
        /// name exactly, or bound controls listening for "ThumbnailFk" will not refresh.
        /// </summary>
        public int? ThumbnailFk {
            get           { return  Row == null ?
                                    _thumbnailFk : (int?) mmType.GetNullableDbValue(Row["ThumbnailFk"]); }
            set           { if (Row != null) Row["ThumbnailFk"] = mmType.SetNullableDbValue(value); _thumbnailFk = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("ThumbnailFk")); }
        }
        /// <summary>
        /// A column separate from the numbered ven_code1 to ven_code5. Nothing here links the
        /// numbered code, date, pref, pric and stk columns to one another.
        /// </summary>
        public int? ven_code {
            get           { return  Row == null ?
                                    _ven_code : (int?) mmType.GetNullableDbValue(Row["ven_code"]); }
            set           { if (Row != null) Row["ven_code"] = mmType.SetNullableDbValue(value); _ven_code = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("ven_code")); }
        }
        public int? ven_code1 {
            get           { return  Row == null ?
                                    _ven_code1 : (int?) mmType.GetNullableDbValue(Row["ven_code1"]); }
            set           { if (Row != null) Row["ven_code1"] = mmType.SetNullableDbValue(value); _ven_code1 = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("ven_code1")); }
        }
        public int? ven_code2 {
            get           { return  Row == null ?
                                    _ven_code2 : (int?) mmType.GetNullableDbValue(Row["ven_code2"]); }
            set           { if (Row != null) Row["ven_code2"] = mmType.SetNullableDbValue(value); _ven_code2 = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("ven_code2")); }
        }
        public int? ven_code3 {
            get           { return  Row == null ?
                                    _ven_code3 : (int?) mmType.GetNullableDbValue(Row["ven_code3"]); }
            set           { if (Row != null) Row["ven_code3"] = mmType.SetNullableDbValue(value); _ven_code3 = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("ven_code3")); }
        }
        public int? ven_code4 {
            get           { return  Row == null ?
                                    _ven_code4 : (int?) mmType.GetNullableDbValue(Row["ven_code4"]); }
            set           { if (Row != null) Row["ven_code4"] = mmType.SetNullableDbValue(value); _ven_code4 = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("ven_code4")); }
        }
        public int? ven_code5 {
            get           { return  Row == null ?
                                    _ven_code5 : (int?) mmType.GetNullableDbValue(Row["ven_code5"]); }
            set           { if (Row != null) Row["ven_code5"] = mmType.SetNullableDbValue(value); _ven_code5 = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("ven_code5")); }
        }
        public DateTime? ven_date1 {
            get           { return  Row == null ?
                                    _ven_date1 : (DateTime?) mmType.GetNullableDbValue(Row["ven_date1"]); }
            set           { if (Row != null) Row["ven_date1"] = mmType.SetNullableDbValue(value); _ven_date1 = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("ven_date1")); }
        }
        public DateTime? ven_date2 {
            get           { return  Row == null ?
                                    _ven_date2 : (DateTime?) mmType.GetNullableDbValue(Row["ven_date2"]); }
            set           { if (Row != null) Row["ven_date2"] = mmType.SetNullableDbValue(value); _ven_date2 = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("ven_date2")); }
        }
        public DateTime? ven_date3 {
            get           { return  Row == null ?
                                    _ven_date3 : (DateTime?) mmType.GetNullableDbValue(Row["ven_date3"]); }
            set           { if (Row != null) Row["ven_date3"] = mmType.SetNullableDbValue(value); _ven_date3 = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("ven_date3")); }
        }
        public DateTime? ven_date4 {
            get           { return  Row == null ?
                                    _ven_date4 : (DateTime?) mmType.GetNullableDbValue(Row["ven_date4"]); }
            set           { if (Row != null) Row["ven_date4"] = mmType.SetNullableDbValue(value); _ven_date4 = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("ven_date4")); }
        }
        public DateTime? ven_date5 {
            get           { return  Row == null ?
                                    _ven_date5 : (DateTime?) mmType.GetNullableDbValue(Row["ven_date5"]); }
            set           { if (Row != null) Row["ven_date5"] = mmType.SetNullableDbValue(value); _ven_date5 = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("ven_date5")); }
        }
        public decimal? ven_last {
            get           { return  Row == null ?
                                    _ven_last : (decimal?) mmType.GetNullableDbValue(Row["ven_last"]); }
            set           { if (Row != null) Row["ven_last"] = mmType.SetNullableDbValue(value); _ven_last = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("ven_last")); }
        }
        public string ven_pref1 {
            get           { return  Row == null ?
                                    _ven_pref1 : (string) mmType.GetNullableDbValue(Row["ven_pref1"]); }
            set           { if (Row != null) Row["ven_pref1"] = mmType.SetNullableDbValue(value); _ven_pref1 = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("ven_pref1")); }
        }
        public string ven_pref2 {
            get           { return  Row == null ?
                                    _ven_pref2 : (string) mmType.GetNullableDbValue(Row["ven_pref2"]); }
            set           { if (Row != null) Row["ven_pref2"] = mmType.SetNullableDbValue(value); _ven_pref2 = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("ven_pref2")); }
        }
        public string ven_pref3 {
            get           { return  Row == null ?
                                    _ven_pref3 : (string) mmType.GetNullableDbValue(Row["ven_pref3"]); }
            set           { if (Row != null) Row["ven_pref3"] = mmType.SetNullableDbValue(value); _ven_pref3 = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("ven_pref3")); }
        }
        public string ven_pref4 {
            get           { return  Row == null ?
                                    _ven_pref4 : (string) mmType.GetNullableDbValue(Row["ven_pref4"]); }
            set           { if (Row != null) Row["ven_pref4"] = mmType.SetNullableDbValue(value); _ven_pref4 = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("ven_pref4")); }
        }
        public string ven_pref5 {
            get           { return  Row == null ?
                                    _ven_pref5 : (string) mmType.GetNullableDbValue(Row["ven_pref5"]); }
            set           { if (Row != null) Row["ven_pref5"] = mmType.SetNullableDbValue(value); _ven_pref5 = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("ven_pref5")); }
        }
        /// <summary>
        /// The decimal value is passed through unchanged. Neither accessor rounds it or applies a
        /// scale.
        /// </summary>
        public decimal? ven_pric1 {
            get           { return  Row == null ?
                                    _ven_pric1 : (decimal?) mmType.GetNullableDbValue(Row["ven_pric1"]); }
            set           { if (Row != null) Row["ven_pric1"] = mmType.SetNullableDbValue(value); _ven_pric1 = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("ven_pric1")); }
        }
        public decimal? ven_pric2 {
            get           { return  Row == null ?
                                    _ven_pric2 : (decimal?) mmType.GetNullableDbValue(Row["ven_pric2"]); }
            set           { if (Row != null) Row["ven_pric2"] = mmType.SetNullableDbValue(value); _ven_pric2 = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("ven_pric2")); }
        }
        public decimal? ven_pric3 {
            get           { return  Row == null ?
                                    _ven_pric3 : (decimal?) mmType.GetNullableDbValue(Row["ven_pric3"]); }
            set           { if (Row != null) Row["ven_pric3"] = mmType.SetNullableDbValue(value); _ven_pric3 = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("ven_pric3")); }
        }
        public decimal? ven_pric4 {
            get           { return  Row == null ?
                                    _ven_pric4 : (decimal?) mmType.GetNullableDbValue(Row["ven_pric4"]); }
            set           { if (Row != null) Row["ven_pric4"] = mmType.SetNullableDbValue(value); _ven_pric4 = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("ven_pric4")); }
        }
        public decimal? ven_pric5 {
            get           { return  Row == null ?
                                    _ven_pric5 : (decimal?) mmType.GetNullableDbValue(Row["ven_pric5"]); }
            set           { if (Row != null) Row["ven_pric5"] = mmType.SetNullableDbValue(value); _ven_pric5 = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("ven_pric5")); }
        }
        public string ven_stk1 {
            get           { return  Row == null ?
                                    _ven_stk1 : (string) mmType.GetNullableDbValue(Row["ven_stk1"]); }
            set           { if (Row != null) Row["ven_stk1"] = mmType.SetNullableDbValue(value); _ven_stk1 = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("ven_stk1")); }
        }
        public string ven_stk2 {
            get           { return  Row == null ?
                                    _ven_stk2 : (string) mmType.GetNullableDbValue(Row["ven_stk2"]); }
            set           { if (Row != null) Row["ven_stk2"] = mmType.SetNullableDbValue(value); _ven_stk2 = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("ven_stk2")); }
        }
        public string ven_stk3 {
            get           { return  Row == null ?
                                    _ven_stk3 : (string) mmType.GetNullableDbValue(Row["ven_stk3"]); }
            set           { if (Row != null) Row["ven_stk3"] = mmType.SetNullableDbValue(value); _ven_stk3 = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("ven_stk3")); }
        }
        public string ven_stk4 {
            get           { return  Row == null ?
                                    _ven_stk4 : (string) mmType.GetNullableDbValue(Row["ven_stk4"]); }
            set           { if (Row != null) Row["ven_stk4"] = mmType.SetNullableDbValue(value); _ven_stk4 = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("ven_stk4")); }
        }
        public string ven_stk5 {
            get           { return  Row == null ?
                                    _ven_stk5 : (string) mmType.GetNullableDbValue(Row["ven_stk5"]); }
            set           { if (Row != null) Row["ven_stk5"] = mmType.SetNullableDbValue(value); _ven_stk5 = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("ven_stk5")); }
        }
        /// <summary>
        /// Held as decimal? rather than an integer type. The getter's cast needs the column to
        /// yield a decimal or null.
        /// </summary>
        public decimal? vintage {
            get           { return  Row == null ?
                                    _vintage : (decimal?) mmType.GetNullableDbValue(Row["vintage"]); }
            set           { if (Row != null) Row["vintage"] = mmType.SetNullableDbValue(value); _vintage = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("vintage")); }
        }
        /// <summary>
        /// Another plain string column. Like bev_pict, it causes no loading of file data.
        /// </summary>
        public string web_bpict {
            get           { return  Row == null ?
                                    _web_bpict : (string) mmType.GetNullableDbValue(Row["web_bpict"]); }
            set           { if (Row != null) Row["web_bpict"] = mmType.SetNullableDbValue(value); _web_bpict = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("web_bpict")); }
        }
        public string web_code {
            get           { return  Row == null ?
                                    _web_code : (string) mmType.GetNullableDbValue(Row["web_code"]); }
            set           { if (Row != null) Row["web_code"] = mmType.SetNullableDbValue(value); _web_code = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("web_code")); }
        }
        public string web_group {
            get           { return  Row == null ?
                                    _web_group : (string) mmType.GetNullableDbValue(Row["web_group"]); }
            set           { if (Row != null) Row["web_group"] = mmType.SetNullableDbValue(value); _web_group = value;
                                     OnPropertyChanged(new PropertyChangedEventArgs("web_group")); }
        }
        /// <summary>
        /// Unlike the other setters, this one also discards the cached photograph and raises
        /// PropertyChanged for Photograph as well. Bound views then re-read Photograph, which runs
        /// the lookup against the new key. The cache is cleared even when the same key is assigned
        /// again, so the next read costs one more query.
        /// </summary>
        public int? PhotoFK {
            // Reading the key never triggers a load. The column literal uses a capital K while the
            // field is _photoFk.
            get           { return  Row == null ?
                                    _photoFk : (int? ) mmType.GetNullableDbValue(Row["PhotoFK"]); }
            set           { if (Row != null) Row["PhotoFK"] = mmType.SetNullableDbValue(value);
                                     _photoFk = value; _photograph = null;
                                     OnPropertyChanged(new PropertyChangedEventArgs("PhotoFK"));
                                     OnPropertyChanged(new PropertyChangedEventArgs("Photograph")); }
        }
        /// <summary>
        /// Read-only and not backed by a column. It loads the file bytes on first read and keeps
        /// them in _photograph. Changing PhotoFK is the only way to make it load different bytes.
        /// </summary>
        public byte[] Photograph {
            get {
              // Loads only when nothing is cached and the key is positive. For example, PhotoFK
              // null, 0 or -3 returns the cached value (null for a new entity) with no query,
              // while PhotoFK 42 with an empty cache runs one query. The key is read through the
              // property, so with a row attached it comes from the PhotoFK column.
              if ((_photograph == null) && (PhotoFK.HasValue)  && (PhotoFK.Value > 0)) {
                    // The key is an int already checked to have a value, so it formats as plain
                    // digits. PhotoFK 42 gives "SELECT FileData FROM StoredFiles WHERE
                    // StoredFilesPk = 42".
                    string sql = string.Format(
                        "SELECT FileData FROM StoredFiles WHERE StoredFilesPk = {0}", PhotoFK);
                    // The data access object is looked up by the business object's DatabaseKey and
                    // must be an mmDataAccessSql. If it is any other type, or none is returned,
                    // the query is skipped and the getter returns the null cache.
                    var dao = BusinessObject.GetDataAccessObject(BusinessObject.DatabaseKey) as MiraLix.MM.Main.Data.mmDataAccessSql;
                    if (dao != null) {
                        // The scalar result is passed through GetNullableDbValue and then cast to
                        // byte[], so the FileData value must be binary data or null.
                        var photo = (byte[]) mmType.GetNullableDbValue(dao.ExecScalar(sql));
                        // The result is stored, and the event raised, only when
                        // Utility.ByteArrayCompare reports a difference from the cache, which is
                        // null on this path. The field is assigned before OnPropertyChanged, so a
                        // handler that reads Photograph sees the stored array, and the cache check
                        // above skips a second query.
                        if (!Utility.ByteArrayCompare(photo, _photograph)) {
                            _photograph = photo;
                            OnPropertyChanged(new PropertyChangedEventArgs("Photograph"));
                        }
                    }
                }
                // If the query found nothing, the cache stays null. Every later read with a
                // positive PhotoFK queries again, because no record of an empty result is kept.
                return _photograph;
            }          
        }

        /// <summary>
        /// Not backed by a Row column. Reads come from BevTaxCode through a parameterized query on
        /// bevid, and writes go through the Beverage business object. The value lives only in the
        /// _taxCode cache.
        /// </summary>
        public string TaxCode {
            get {
                if (_taxCode == null) {
                    // If no mmDataAccessSql is available, _taxCode stays null and the getter
                    // returns null. The next read tries the lookup again.
                    var dao = BusinessObject.GetDataAccessObject(BusinessObject.DatabaseKey) as MiraLix.MM.Main.Data.mmDataAccessSql;
                    if (dao != null) {
                        var utility = new Utility();
                        // @BeveragePk is bound to bevid through Utility.CreateSqlParameter. With a
                        // row attached, bevid is taken from the bevid column at the moment of this
                        // read.
                        var taxCode = (string)mmType.GetNullableDbValue(
                            dao.ExecScalar("SELECT TaxCode FROM BevTaxCode WHERE BeverageFk = @BeveragePk",
                                utility.CreateSqlParameter("@BeveragePk", bevid)));
                        // For example, a beverage with no BevTaxCode row gets string.Empty. Later
                        // reads return "" from the cache instead of querying.
                        _taxCode = taxCode ?? string.Empty;
                    }
                }
                return _taxCode;                
            }
            set {
                // The comparison reads TaxCode through its getter, so the first assignment may
                // load the current code from the database first. Assigning the value already held
                // does nothing: SetTaxCode is not called and no event is raised.
                if (TaxCode != value) {
                    // GetBusinessObject must yield a Beverage. Otherwise the assignment is dropped
                    // without notice: the cache is unchanged, SetTaxCode is not called and no
                    // event is raised.
                    var bvrg = GetBusinessObject() as Beverage;
                    if (bvrg != null) {
                        // SetTaxCode receives the current key before the cache is updated. If that
                        // call throws, _taxCode keeps the old value and no event fires.
                        bvrg.SetTaxCode(bevid, value);
                        // Assigning null leaves the cache null. The next read then queries
                        // BevTaxCode again rather than returning the null just set.
                        _taxCode = value;
                        OnPropertyChanged(new PropertyChangedEventArgs("TaxCode"));
                    }
                }
            }
        }

        /// <summary>
        /// Only calls the base constructor. Until a row is attached, every column-backed property
        /// returns its field default (null, 0 or false). If a data access object is available,
        /// TaxCode's lookup at that point runs with bevid 0.
        /// </summary>
        public BeverageEntity() : base() {
        }
    }
}
