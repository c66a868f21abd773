/********************************
Synergy RMS Business Entity Class
Created: 2021/05/27
Modified: 2021/05/27
*********************************/
using System;
using System.ComponentModel;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;


namespace Synergy.WebData.Business
{
    /// <summary>
    /// Holds one menu item option record as typed properties, each backed by a column of the
    /// attached Row and by a private field. While a Row is attached, getters read the column and
    /// ignore the field. Without a Row, they return the field. Setters write the column when a Row
    /// is attached, then the field, then raise PropertyChanged under the property's own name.
    /// Column, field and property names match one to one, so renaming a column means changing the
    /// getter string, the setter string and the event name together. MenuItemOptionRules reads
    /// these properties to find missing required values.
    /// </summary>
    public class MenuItemOptionEntity : ABusinessEntity 
    {
        /// <summary>
        /// Fallback storage, one field per property: each setter always writes its field, but each
        /// getter reads it only while Row is null. After a Row is attached, a value set earlier
        /// shows only if the row holds it too.
        /// </summary>
        private decimal? _adv_deliv;
        private int? _master_id;
        private int? _menid;
        private int _opt_pk;
        private string _page_break;
        private decimal? _pfi_crat;
        private DateTime? _pfi_create;
        private string _pfi_cuser;
        private DateTime? _pfi_edit;
        private string _pfi_euser;
        private int? _pfi_fk;
        private decimal? _pfi_lcos;
        private decimal? _pfi_port;
        private decimal? _pfi_qy;
        private decimal? _pfi_rserv;
        private string _pfi_runit;
        private decimal? _pfi_ryield;
        private bool? _pfi_scale;
        private decimal? _pfi_serv;
        private string _pfi_subpkg;
        private decimal? _pfi_ucos;
        private string _pfi_unit;
        private string _pficode;
        private decimal? _rec_tsel;
        private string _recdesc;
        private decimal? _sequence;
        private decimal? _tsel_delta;

        #region Properties

        /// <summary>
        /// Example: with Row null, setting adv_deliv to 3.5m stores 3.5m in _adv_deliv and the
        /// getter returns 3.5m. With a Row attached, the same set also writes Row["adv_deliv"], and
        /// the getter then returns what that column holds, as given back by
        /// mmType.GetNullableDbValue.
        /// </summary>
        public decimal? adv_deliv 
        {
	        get 
	        { 
		        if (Row != null) 
		        {
			        // The cast to decimal? unboxes, so the object returned must be null or a boxed
			        // decimal; any other type throws InvalidCastException.
			        return (decimal?)mmType.GetNullableDbValue(Row["adv_deliv"]);
		        }
		        return _adv_deliv;
	        }
	        set 
	        { 
		        if (Row != null) 
		        {
			        // The value reaches the row only through mmType.SetNullableDbValue, while the
			        // field below receives value exactly as passed in.
			        Row["adv_deliv"] = mmType.SetNullableDbValue(value);
		        }
		        this._adv_deliv = value;
		        // Raised on every set, even when the value is unchanged. It comes after both
		        // stores, so a handler that reads adv_deliv sees the new value.
		        OnPropertyChanged(new PropertyChangedEventArgs("adv_deliv"));
	        }
        }
        /// <summary>
        /// Nullable int column. Its rule in MenuItemOptionRules calls mmType.IsEmpty with one
        /// argument, unlike most decimal fields, which also pass true.
        /// </summary>
        public int? master_id 
        {
	        get 
	        { 
		        if (Row != null) 
		        {
			        // Unboxing to int? means a null result gives a null master_id, not zero; a
			        // boxed value of another numeric type would throw.
			        return (int?)mmType.GetNullableDbValue(Row["master_id"]);
		        }
		        return _master_id;
	        }
	        set 
	        { 
		        if (Row != null) 
		        {
			        Row["master_id"] = mmType.SetNullableDbValue(value);
		        }
		        this._master_id = value;
		        OnPropertyChanged(new PropertyChangedEventArgs("master_id"));
	        }
        }
        /// <summary>
        /// Nullable int like master_id, read and written the same way and checked with the
        /// one-argument IsEmpty form.
        /// </summary>
        public int? menid 
        {
	        get 
	        { 
		        if (Row != null) 
		        {
			        return (int?)mmType.GetNullableDbValue(Row["menid"]);
		        }
		        return _menid;
	        }
	        set 
	        { 
		        if (Row != null) 
		        {
			        Row["menid"] = mmType.SetNullableDbValue(value);
		        }
		        this._menid = value;
		        OnPropertyChanged(new PropertyChangedEventArgs("menid"));
	        }
        }
        /// <summary>
        /// The one non-nullable property. The getter asks mmType.GetNonNullableDbValue for a
        /// System.Int32. The setter puts the int straight into the row, because an int is never
        /// null. With no Row and no prior set, it returns 0, the default of _opt_pk.
        /// MenuItemOptionRules never checks it.
        /// </summary>
        public int opt_pk 
        {
	        get 
	        { 
		        if (Row != null) 
		        {
			        return (int)mmType.GetNonNullableDbValue(Row["opt_pk"], "System.Int32");
		        }
		        return _opt_pk;
	        }
	        set 
	        { 
		        if (Row != null) 
		        {
			        // No SetNullableDbValue step here, unlike every nullable property in this
			        // class.
			        Row["opt_pk"] = value;
		        }
		        this._opt_pk = value;
		        OnPropertyChanged(new PropertyChangedEventArgs("opt_pk"));
	        }
        }
        /// <summary>
        /// String column: the (string) cast accepts null, so only a non-null, non-string object
        /// from the row would throw.
        /// </summary>
        public string page_break 
        {
	        get 
	        { 
		        if (Row != null) 
		        {
			        return (string)mmType.GetNullableDbValue(Row["page_break"]);
		        }
		        return _page_break;
	        }
	        set 
	        { 
		        if (Row != null) 
		        {
			        Row["page_break"] = mmType.SetNullableDbValue(value);
		        }
		        this._page_break = value;
		        OnPropertyChanged(new PropertyChangedEventArgs("page_break"));
	        }
        }
        /// <summary>
        /// Decimal column checked by its rule with IsEmpty(value, true), like most decimal
        /// properties here.
        /// </summary>
        public decimal? pfi_crat 
        {
	        get 
	        { 
		        if (Row != null) 
		        {
			        return (decimal?)mmType.GetNullableDbValue(Row["pfi_crat"]);
		        }
		        return _pfi_crat;
	        }
	        set 
	        { 
		        if (Row != null) 
		        {
			        Row["pfi_crat"] = mmType.SetNullableDbValue(value);
		        }
		        this._pfi_crat = value;
		        OnPropertyChanged(new PropertyChangedEventArgs("pfi_crat"));
	        }
        }
        /// <summary>
        /// DateTime? column. It and pfi_cuser, pfi_edit and pfi_euser are stored and notified like
        /// the rest, but no rule checks them, so they may stay null without a broken rule.
        /// </summary>
        public DateTime? pfi_create 
        {
	        get 
	        { 
		        if (Row != null) 
		        {
			        // Unboxing requires null or a boxed DateTime from GetNullableDbValue.
			        return (DateTime?)mmType.GetNullableDbValue(Row["pfi_create"]);
		        }
		        return _pfi_create;
	        }
	        set 
	        { 
		        if (Row != null) 
		        {
			        Row["pfi_create"] = mmType.SetNullableDbValue(value);
		        }
		        this._pfi_create = value;
		        OnPropertyChanged(new PropertyChangedEventArgs("pfi_create"));
	        }
        }
        /// <summary>
        /// String counterpart to pfi_create, and likewise not validated.
        /// </summary>
        public string pfi_cuser 
        {
	        get 
	        { 
		        if (Row != null) 
		        {
			        return (string)mmType.GetNullableDbValue(Row["pfi_cuser"]);
		        }
		        return _pfi_cuser;
	        }
	        set 
	        { 
		        if (Row != null) 
		        {
			        Row["pfi_cuser"] = mmType.SetNullableDbValue(value);
		        }
		        this._pfi_cuser = value;
		        OnPropertyChanged(new PropertyChangedEventArgs("pfi_cuser"));
	        }
        }
        /// <summary>
        /// DateTime? column with the same read and write path as pfi_create, and also not
        /// validated.
        /// </summary>
        public DateTime? pfi_edit 
        {
	        get 
	        { 
		        if (Row != null) 
		        {
			        return (DateTime?)mmType.GetNullableDbValue(Row["pfi_edit"]);
		        }
		        return _pfi_edit;
	        }
	        set 
	        { 
		        if (Row != null) 
		        {
			        Row["pfi_edit"] = mmType.SetNullableDbValue(value);
		        }
		        this._pfi_edit = value;
		        OnPropertyChanged(new PropertyChangedEventArgs("pfi_edit"));
	        }
        }
        /// <summary>
        /// String column paired with pfi_edit; it has no rule either.
        /// </summary>
        public string pfi_euser 
        {
	        get 
	        { 
		        if (Row != null) 
		        {
			        return (string)mmType.GetNullableDbValue(Row["pfi_euser"]);
		        }
		        return _pfi_euser;
	        }
	        set 
	        { 
		        if (Row != null) 
		        {
			        Row["pfi_euser"] = mmType.SetNullableDbValue(value);
		        }
		        this._pfi_euser = value;
		        OnPropertyChanged(new PropertyChangedEventArgs("pfi_euser"));
	        }
        }
        /// <summary>
        /// Nullable int checked with the one-argument IsEmpty form, as master_id and menid are.
        /// </summary>
        public int? pfi_fk 
        {
	        get 
	        { 
		        if (Row != null) 
		        {
			        return (int?)mmType.GetNullableDbValue(Row["pfi_fk"]);
		        }
		        return _pfi_fk;
	        }
	        set 
	        { 
		        if (Row != null) 
		        {
			        Row["pfi_fk"] = mmType.SetNullableDbValue(value);
		        }
		        this._pfi_fk = value;
		        OnPropertyChanged(new PropertyChangedEventArgs("pfi_fk"));
	        }
        }
        /// <summary>
        /// Decimal column; its rule passes true to IsEmpty.
        /// </summary>
        public decimal? pfi_lcos 
        {
	        get 
	        { 
		        if (Row != null) 
		        {
			        return (decimal?)mmType.GetNullableDbValue(Row["pfi_lcos"]);
		        }
		        return _pfi_lcos;
	        }
	        set 
	        { 
		        if (Row != null) 
		        {
			        Row["pfi_lcos"] = mmType.SetNullableDbValue(value);
		        }
		        this._pfi_lcos = value;
		        OnPropertyChanged(new PropertyChangedEventArgs("pfi_lcos"));
	        }
        }
        /// <summary>
        /// Decimal column; its rule passes true to IsEmpty.
        /// </summary>
        public decimal? pfi_port 
        {
	        get 
	        { 
		        if (Row != null) 
		        {
			        return (decimal?)mmType.GetNullableDbValue(Row["pfi_port"]);
		        }
		        return _pfi_port;
	        }
	        set 
	        { 
		        if (Row != null) 
		        {
			        Row["pfi_port"] = mmType.SetNullableDbValue(value);
		        }
		        this._pfi_port = value;
		        OnPropertyChanged(new PropertyChangedEventArgs("pfi_port"));
	        }
        }
        /// <summary>
        /// Decimal column. Example: setting pfi_qy to null writes the row via
        /// SetNullableDbValue(null), stores null in _pfi_qy and raises "pfi_qy", after which
        /// Validatepfi_qy records a broken rule.
        /// </summary>
        public decimal? pfi_qy 
        {
	        get 
	        { 
		        if (Row != null) 
		        {
			        return (decimal?)mmType.GetNullableDbValue(Row["pfi_qy"]);
		        }
		        return _pfi_qy;
	        }
	        set 
	        { 
		        if (Row != null) 
		        {
			        Row["pfi_qy"] = mmType.SetNullableDbValue(value);
		        }
		        this._pfi_qy = value;
		        OnPropertyChanged(new PropertyChangedEventArgs("pfi_qy"));
	        }
        }
        /// <summary>
        /// Decimal column, validated like pfi_serv.
        /// </summary>
        public decimal? pfi_rserv 
        {
	        get 
	        { 
		        if (Row != null) 
		        {
			        return (decimal?)mmType.GetNullableDbValue(Row["pfi_rserv"]);
		        }
		        return _pfi_rserv;
	        }
	        set 
	        { 
		        if (Row != null) 
		        {
			        Row["pfi_rserv"] = mmType.SetNullableDbValue(value);
		        }
		        this._pfi_rserv = value;
		        OnPropertyChanged(new PropertyChangedEventArgs("pfi_rserv"));
	        }
        }
        /// <summary>
        /// String column validated with IsEmpty(value, true).
        /// </summary>
        public string pfi_runit 
        {
	        get 
	        { 
		        if (Row != null) 
		        {
			        return (string)mmType.GetNullableDbValue(Row["pfi_runit"]);
		        }
		        return _pfi_runit;
	        }
	        set 
	        { 
		        if (Row != null) 
		        {
			        Row["pfi_runit"] = mmType.SetNullableDbValue(value);
		        }
		        this._pfi_runit = value;
		        OnPropertyChanged(new PropertyChangedEventArgs("pfi_runit"));
	        }
        }
        /// <summary>
        /// Decimal column validated with IsEmpty(value, true).
        /// </summary>
        public decimal? pfi_ryield 
        {
	        get 
	        { 
		        if (Row != null) 
		        {
			        return (decimal?)mmType.GetNullableDbValue(Row["pfi_ryield"]);
		        }
		        return _pfi_ryield;
	        }
	        set 
	        { 
		        if (Row != null) 
		        {
			        Row["pfi_ryield"] = mmType.SetNullableDbValue(value);
		        }
		        this._pfi_ryield = value;
		        OnPropertyChanged(new PropertyChangedEventArgs("pfi_ryield"));
	        }
        }
        /// <summary>
        /// Nullable bool. Its rule uses the one-argument IsEmpty form. The cast needs null or a
        /// boxed bool from the row.
        /// </summary>
        public bool? pfi_scale 
        {
	        get 
	        { 
		        if (Row != null) 
		        {
			        return (bool?)mmType.GetNullableDbValue(Row["pfi_scale"]);
		        }
		        return _pfi_scale;
	        }
	        set 
	        { 
		        if (Row != null) 
		        {
			        Row["pfi_scale"] = mmType.SetNullableDbValue(value);
		        }
		        this._pfi_scale = value;
		        OnPropertyChanged(new PropertyChangedEventArgs("pfi_scale"));
	        }
        }
        /// <summary>
        /// Decimal column, validated like pfi_rserv.
        /// </summary>
        public decimal? pfi_serv 
        {
	        get 
	        { 
		        if (Row != null) 
		        {
			        return (decimal?)mmType.GetNullableDbValue(Row["pfi_serv"]);
		        }
		        return _pfi_serv;
	        }
	        set 
	        { 
		        if (Row != null) 
		        {
			        Row["pfi_serv"] = mmType.SetNullableDbValue(value);
		        }
		        this._pfi_serv = value;
		        OnPropertyChanged(new PropertyChangedEventArgs("pfi_serv"));
	        }
        }
        /// <summary>
        /// String column validated with IsEmpty(value, true).
        /// </summary>
        public string pfi_subpkg 
        {
	        get 
	        { 
		        if (Row != null) 
		        {
			        return (string)mmType.GetNullableDbValue(Row["pfi_subpkg"]);
		        }
		        return _pfi_subpkg;
	        }
	        set 
	        { 
		        if (Row != null) 
		        {
			        Row["pfi_subpkg"] = mmType.SetNullableDbValue(value);
		        }
		        this._pfi_subpkg = value;
		        OnPropertyChanged(new PropertyChangedEventArgs("pfi_subpkg"));
	        }
        }
        /// <summary>
        /// Decimal column validated with IsEmpty(value, true).
        /// </summary>
        public decimal? pfi_ucos 
        {
	        get 
	        { 
		        if (Row != null) 
		        {
			        return (decimal?)mmType.GetNullableDbValue(Row["pfi_ucos"]);
		        }
		        return _pfi_ucos;
	        }
	        set 
	        { 
		        if (Row != null) 
		        {
			        Row["pfi_ucos"] = mmType.SetNullableDbValue(value);
		        }
		        this._pfi_ucos = value;
		        OnPropertyChanged(new PropertyChangedEventArgs("pfi_ucos"));
	        }
        }
        /// <summary>
        /// String column paired in the rules with pfi_runit; both pass true to IsEmpty.
        /// </summary>
        public string pfi_unit 
        {
	        get 
	        { 
		        if (Row != null) 
		        {
			        return (string)mmType.GetNullableDbValue(Row["pfi_unit"]);
		        }
		        return _pfi_unit;
	        }
	        set 
	        { 
		        if (Row != null) 
		        {
			        Row["pfi_unit"] = mmType.SetNullableDbValue(value);
		        }
		        this._pfi_unit = value;
		        OnPropertyChanged(new PropertyChangedEventArgs("pfi_unit"));
	        }
        }
        /// <summary>
        /// String column. Its display name in the rule is the same as the property name, since it
        /// has no underscore to drop.
        /// </summary>
        public string pficode 
        {
	        get 
	        { 
		        if (Row != null) 
		        {
			        return (string)mmType.GetNullableDbValue(Row["pficode"]);
		        }
		        return _pficode;
	        }
	        set 
	        { 
		        if (Row != null) 
		        {
			        Row["pficode"] = mmType.SetNullableDbValue(value);
		        }
		        this._pficode = value;
		        OnPropertyChanged(new PropertyChangedEventArgs("pficode"));
	        }
        }
        /// <summary>
        /// Decimal column validated with IsEmpty(value, true).
        /// </summary>
        public decimal? rec_tsel 
        {
	        get 
	        { 
		        if (Row != null) 
		        {
			        return (decimal?)mmType.GetNullableDbValue(Row["rec_tsel"]);
		        }
		        return _rec_tsel;
	        }
	        set 
	        { 
		        if (Row != null) 
		        {
			        Row["rec_tsel"] = mmType.SetNullableDbValue(value);
		        }
		        this._rec_tsel = value;
		        OnPropertyChanged(new PropertyChangedEventArgs("rec_tsel"));
	        }
        }
        /// <summary>
        /// String column. Unlike the other string properties, its rule calls IsEmpty without the
        /// true argument.
        /// </summary>
        public string recdesc 
        {
	        get 
	        { 
		        if (Row != null) 
		        {
			        return (string)mmType.GetNullableDbValue(Row["recdesc"]);
		        }
		        return _recdesc;
	        }
	        set 
	        { 
		        if (Row != null) 
		        {
			        Row["recdesc"] = mmType.SetNullableDbValue(value);
		        }
		        this._recdesc = value;
		        OnPropertyChanged(new PropertyChangedEventArgs("recdesc"));
	        }
        }
        /// <summary>
        /// Decimal column whose rule also uses the one-argument IsEmpty form.
        /// </summary>
        public decimal? sequence 
        {
	        get 
	        { 
		        if (Row != null) 
		        {
			        return (decimal?)mmType.GetNullableDbValue(Row["sequence"]);
		        }
		        return _sequence;
	        }
	        set 
	        { 
		        if (Row != null) 
		        {
			        Row["sequence"] = mmType.SetNullableDbValue(value);
		        }
		        this._sequence = value;
		        OnPropertyChanged(new PropertyChangedEventArgs("sequence"));
	        }
        }
        /// <summary>
        /// Last property. Its setter follows the same row, field, then event order as all the
        /// others above.
        /// </summary>
        public decimal? tsel_delta 
        {
	        get 
	        { 
		        if (Row != null) 
		        {
			        return (decimal?)mmType.GetNullableDbValue(Row["tsel_delta"]);
		        }
		        return _tsel_delta;
	        }
	        set 
	        { 
		        if (Row != null) 
		        {
			        Row["tsel_delta"] = mmType.SetNullableDbValue(value);
		        }
		        this._tsel_delta = value;
		        OnPropertyChanged(new PropertyChangedEventArgs("tsel_delta"));
	        }
        }
        #endregion
    }
}
