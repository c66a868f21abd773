/*
 * Holds one check-list record whose properties either read and write a bound data row or, when no
 * row is attached, plain backing fields. Each property tests Row. When Row is non-null, the getter
 * reads the column of the same name through the mmType helpers and the setter writes both the row
 * and the field. When Row is null, only the field is used. Every setter then raises a
 * property-changed notification. The column names used here match the source columns of the data
 * access commands, so a row filled through those commands binds to these properties by name.
 */
namespace Synergy.WebData.Business {
	
	using System;
	
	
	/// <summary>
	/// Business entity class
	/// </summary>
	[Serializable()]
	    public class CheckListEntity : ABusinessEntity {
		
		/// <summary>
		/// Backing fields supply values while no row is attached. Every setter writes them even
		/// when a row is attached. After a row is detached, a getter returns the last value set
		/// through the property, not the row's last value.
		/// </summary>
		private string _app_user;
		
		private System.Nullable<System.DateTime> _appdatetim;
		
		private System.DateTime _chk_create;
		
		private string _chk_cuser;
		
		private System.Nullable<System.DateTime> _chk_edit;
		
		private string _chk_euser;
		
		private System.Nullable<int> _chk_eveid;
		
		private string _chk_grp;
		
		/// <summary>
		/// chk_id, chk_create and IsActive are the only non-nullable value-type properties. With no
		/// row and no set, they read as their type's default (0, default DateTime, false) rather
		/// than null.
		/// </summary>
		private int _chk_id;
		
		private System.Nullable<decimal> _chk_qty;
		
		private System.Nullable<bool> _chkbox;
		
		private System.Nullable<System.DateTime> _chklstdate;
		
		private string _chklstnote;
		
		private System.Nullable<System.DateTime> _chklsttime;
		
		private string _descriptn;
		
		private bool _isActive;
		
		private System.Nullable<decimal> _prnt_ordr;
		
		/// <summary>
		/// Holds the same array reference the setter was given; no copy is made here.
		/// </summary>
		private byte[] _timestamp_column;

        //	Constructor

        public CheckListEntity() {
        }

	    public string app_user {
		    get {
			    // While a row is bound, the field is ignored on read. A value written straight
			    // into the row shows up here even though _app_user is not updated.
			    if ((this.Row != null)) {
				    // The cast to string succeeds only if the helper returns null or a string.
				    return ((string)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["app_user"])));
			    }
			    else {
				    return this._app_user;
			    }
		    }
		    set {
			    if ((this.Row != null)) {
				    // The row receives whatever SetNullableDbValue returns, while the field keeps
				    // the value exactly as given.
				    this.Row["app_user"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
			    }
			    this._app_user = value;
			    // Raised on every set, even when the value is unchanged. It comes after both
			    // stores are written, so a listener that reads the property sees the new value.
			    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("app_user"));
		    }
	    }
	    
	    public System.Nullable<System.DateTime> appdatetim {
		    get {
			    if ((this.Row != null)) {
				    // Unboxing to a nullable DateTime needs the helper to return null or a boxed
				    // DateTime; any other type throws InvalidCastException.
				    return ((System.Nullable<System.DateTime>)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["appdatetim"])));
			    }
			    else {
				    return this._appdatetim;
			    }
		    }
		    set {
			    if ((this.Row != null)) {
				    this.Row["appdatetim"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
			    }
			    this._appdatetim = value;
			    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("appdatetim"));
		    }
	    }
	    
	    public System.DateTime chk_create {
		    get {
			    if ((this.Row != null)) {
				    // Non-nullable columns go through GetNonNullableDbValue with a type name, and
				    // the result is unboxed straight to DateTime.
				    return ((System.DateTime)(MiraLix.MM.Main.mmType.GetNonNullableDbValue(this.Row["chk_create"], "System.DateTime")));
			    }
			    else {
				    // With no row and no set, this returns default(DateTime), the first day of
				    // year 1.
				    return this._chk_create;
			    }
		    }
		    set {
			    if ((this.Row != null)) {
				    // Written to the row directly with no nullable conversion, because a DateTime
				    // value cannot be null.
				    this.Row["chk_create"] = value;
			    }
			    this._chk_create = value;
			    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("chk_create"));
		    }
	    }
	    
	    public string chk_cuser {
		    get {
			    if ((this.Row != null)) {
				    return ((string)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["chk_cuser"])));
			    }
			    else {
				    return this._chk_cuser;
			    }
		    }
		    set {
			    if ((this.Row != null)) {
				    this.Row["chk_cuser"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
			    }
			    this._chk_cuser = value;
			    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("chk_cuser"));
		    }
	    }
	    
	    public System.Nullable<System.DateTime> chk_edit {
		    get {
			    if ((this.Row != null)) {
				    return ((System.Nullable<System.DateTime>)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["chk_edit"])));
			    }
			    else {
				    return this._chk_edit;
			    }
		    }
		    set {
			    if ((this.Row != null)) {
				    this.Row["chk_edit"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
			    }
			    this._chk_edit = value;
			    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("chk_edit"));
		    }
	    }
	    
	    public string chk_euser {
		    get {
			    if ((this.Row != null)) {
				    return ((string)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["chk_euser"])));
			    }
			    else {
				    return this._chk_euser;
			    }
		    }
		    set {
			    if ((this.Row != null)) {
				    this.Row["chk_euser"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
			    }
			    this._chk_euser = value;
			    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("chk_euser"));
		    }
	    }
	    
	    public System.Nullable<int> chk_eveid {
		    get {
			    if ((this.Row != null)) {
				    return ((System.Nullable<int>)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["chk_eveid"])));
			    }
			    else {
				    return this._chk_eveid;
			    }
		    }
		    set {
			    if ((this.Row != null)) {
				    this.Row["chk_eveid"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
			    }
			    this._chk_eveid = value;
			    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("chk_eveid"));
		    }
	    }
	    
	    public string chk_grp {
		    get {
			    if ((this.Row != null)) {
				    return ((string)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["chk_grp"])));
			    }
			    else {
				    return this._chk_grp;
			    }
		    }
		    set {
			    if ((this.Row != null)) {
				    this.Row["chk_grp"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
			    }
			    this._chk_grp = value;
			    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("chk_grp"));
		    }
	    }
	    
	    /// <summary>
	    /// This is the key sent by the update, delete and select-by-key commands; insert does not
	    /// send it.
	    /// </summary>
	    public int chk_id {
		    get {
			    if ((this.Row != null)) {
				    return ((int)(MiraLix.MM.Main.mmType.GetNonNullableDbValue(this.Row["chk_id"], "System.Int32")));
			    }
			    else {
				    return this._chk_id;
			    }
		    }
		    set {
			    if ((this.Row != null)) {
				    this.Row["chk_id"] = value;
			    }
			    this._chk_id = value;
			    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("chk_id"));
		    }
	    }
	    
	    public System.Nullable<decimal> chk_qty {
		    get {
			    if ((this.Row != null)) {
				    return ((System.Nullable<decimal>)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["chk_qty"])));
			    }
			    else {
				    return this._chk_qty;
			    }
		    }
		    set {
			    if ((this.Row != null)) {
				    this.Row["chk_qty"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
			    }
			    this._chk_qty = value;
			    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("chk_qty"));
		    }
	    }
	    
	    /// <summary>
	    /// Nullable, so it can hold true, false or null, unlike IsActive, which is a plain bool.
	    /// </summary>
	    public System.Nullable<bool> chkbox {
		    get {
			    if ((this.Row != null)) {
				    return ((System.Nullable<bool>)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["chkbox"])));
			    }
			    else {
				    return this._chkbox;
			    }
		    }
		    set {
			    if ((this.Row != null)) {
				    this.Row["chkbox"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
			    }
			    this._chkbox = value;
			    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("chkbox"));
		    }
	    }
	    
	    public System.Nullable<System.DateTime> chklstdate {
		    get {
			    if ((this.Row != null)) {
				    return ((System.Nullable<System.DateTime>)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["chklstdate"])));
			    }
			    else {
				    return this._chklstdate;
			    }
		    }
		    set {
			    if ((this.Row != null)) {
				    this.Row["chklstdate"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
			    }
			    this._chklstdate = value;
			    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("chklstdate"));
		    }
	    }
	    
	    public string chklstnote {
		    get {
			    if ((this.Row != null)) {
				    return ((string)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["chklstnote"])));
			    }
			    else {
				    return this._chklstnote;
			    }
		    }
		    set {
			    if ((this.Row != null)) {
				    this.Row["chklstnote"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
			    }
			    this._chklstnote = value;
			    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("chklstnote"));
		    }
	    }
	    
	    public System.Nullable<System.DateTime> chklsttime {
		    get {
			    if ((this.Row != null)) {
				    return ((System.Nullable<System.DateTime>)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["chklsttime"])));
			    }
			    else {
				    return this._chklsttime;
			    }
		    }
		    set {
			    if ((this.Row != null)) {
				    this.Row["chklsttime"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
			    }
			    this._chklsttime = value;
			    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("chklsttime"));
		    }
	    }
	    
	    public string descriptn {
		    get {
			    if ((this.Row != null)) {
				    return ((string)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["descriptn"])));
			    }
			    else {
				    return this._descriptn;
			    }
		    }
		    set {
			    if ((this.Row != null)) {
				    this.Row["descriptn"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
			    }
			    this._descriptn = value;
			    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("descriptn"));
		    }
	    }
	    
	    public bool IsActive {
		    get {
			    if ((this.Row != null)) {
				    // Unboxed directly to bool, so the helper has to return a boxed bool for this
				    // to succeed.
				    return ((bool)(MiraLix.MM.Main.mmType.GetNonNullableDbValue(this.Row["IsActive"], "System.Boolean")));
			    }
			    else {
				    return this._isActive;
			    }
		    }
		    set {
			    if ((this.Row != null)) {
				    // Written straight to the row, like the other non-nullable properties.
				    this.Row["IsActive"] = value;
			    }
			    this._isActive = value;
			    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsActive"));
		    }
	    }
	    
	    public System.Nullable<decimal> prnt_ordr {
		    get {
			    if ((this.Row != null)) {
				    return ((System.Nullable<decimal>)(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["prnt_ordr"])));
			    }
			    else {
				    return this._prnt_ordr;
			    }
		    }
		    set {
			    if ((this.Row != null)) {
				    this.Row["prnt_ordr"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
			    }
			    this._prnt_ordr = value;
			    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("prnt_ordr"));
		    }
	    }
	    
	    /// <summary>
	    /// The adapter sends this column's value with each update and delete command.
	    /// </summary>
	    public byte[] timestamp_column {
		    get {
			    if ((this.Row != null)) {
				    return ((byte[])(MiraLix.MM.Main.mmType.GetNullableDbValue(this.Row["timestamp_column"])));
			    }
			    else {
				    return this._timestamp_column;
			    }
		    }
		    set {
			    if ((this.Row != null)) {
				    // The field gets the array exactly as passed. Changing its bytes afterwards
				    // changes what the field-based getter returns.
				    this.Row["timestamp_column"] = MiraLix.MM.Main.mmType.SetNullableDbValue(value);
			    }
			    this._timestamp_column = value;
			    // Raised after both stores change, as in every other setter.
			    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("timestamp_column"));
		    }
	    }
    }
}
