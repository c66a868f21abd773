/*
 * Exposes one recipe-equipment record as typed properties that work in two modes. When the base
 * class's Row is set, each getter reads its DataRow column and each setter writes it; when Row is
 * null, values live only in private fields. Every setter also stores into its private field and
 * raises PropertyChanged with the property's name. Nullable properties go through mmType's
 * nullable helpers, while IsActive, recequ_create and recequ_pk read through GetNonNullableDbValue
 * with a type name and write the raw value. RecipeEquipmentRules reads these properties when it
 * validates added or modified rows.
 */
namespace Synergy.WebData.Business {
  using System;
  using System.Web;
  using MiraLix.MM.Main;
  using MiraLix.MM.Main.Business;
  using System.ComponentModel;
  using System.Xml.Serialization;
  using MiraLix.MM.Main.Collections;

  /// <summary>
  /// Each column string, backing field and event name repeats the property's exact spelling, such
  /// as "RecDesc" and "Recid" with their capitals, so renaming one without the others breaks the
  /// row lookup or the change notification.
  /// </summary>
  public class RecipeEquipmentEntity : ABusinessEntity {
    /// <summary>
    /// Backing fields serve the case where Row is null; while Row is set the getters ignore them,
    /// though setters still keep them at the last assigned value.
    /// </summary>
    private DateTime? _edit_date = null;
    private string _edit_user = null;
    private string _equdesc = null;
    private int? _equid = null;
    private decimal? _equqty = null;
    /// <summary>
    /// With no row and no assignment, the non-nullable fields give their defaults: false here,
    /// DateTime.MinValue for _recequ_create and 0 for _recequ_pk.
    /// </summary>
    private bool _isActive;
    private decimal? _numguests = null;
    private string _pkggroup = null;
    private string _recDesc = null;
    private DateTime _recequ_create;
    private string _recequ_cuser = null;
    private DateTime? _recequ_edit = null;
    private string _recequ_euser = null;
    private int _recequ_pk;
    private int? _recid = null;
    private int? _roomFk = null;
    private bool? _usemenserv = null;

    /// <summary>
    /// edit_date shows the shape every property below repeats, differing only in column name, type
    /// and which mmType helper converts the value.
    /// </summary>
    public DateTime? edit_date {
      get {
        // When Row is non-null the column is the only source, so a value assigned earlier while
        // Row was null is not returned.
        if (this.Row != null) {
          return ((DateTime?)(mmType.GetNullableDbValue(this.Row["edit_date"])));
        }
        else {
          return this._edit_date;
        }
      }
      set {
        if (this.Row != null) {
          this.Row["edit_date"] = mmType.SetNullableDbValue(value);
        }
        // The field is written even when Row is set, so it holds the last assignment rather than
        // the row's current content if the row is changed by other code.
        this._edit_date = value;
        // The event fires on every assignment, including one that repeats the current value,
        // unlike the equality-guarded setters of RecipeEquipmentView.
        this.OnPropertyChanged(new PropertyChangedEventArgs("edit_date"));
      }
    }
    public string edit_user {
      get {
        if (this.Row != null) {
          return ((string)(mmType.GetNullableDbValue(this.Row["edit_user"])));
        }
        else {
          return this._edit_user;
        }
      }
      set {
        if (this.Row != null) {
          this.Row["edit_user"] = mmType.SetNullableDbValue(value);
        }
        this._edit_user = value;
        this.OnPropertyChanged(new PropertyChangedEventArgs("edit_user"));
      }
    }
    public string equdesc {
      get {
        if (this.Row != null) {
          return ((string)(mmType.GetNullableDbValue(this.Row["equdesc"])));
        }
        else {
          return this._equdesc;
        }
      }
      set {
        if (this.Row != null) {
          this.Row["equdesc"] = mmType.SetNullableDbValue(value);
        }
        this._equdesc = value;
        this.OnPropertyChanged(new PropertyChangedEventArgs("equdesc"));
      }
    }
    public int? equid {
      get {
        if (this.Row != null) {
          return ((int?)(mmType.GetNullableDbValue(this.Row["equid"])));
        }
        else {
          return this._equid;
        }
      }
      set {
        if (this.Row != null) {
          this.Row["equid"] = mmType.SetNullableDbValue(value);
        }
        this._equid = value;
        this.OnPropertyChanged(new PropertyChangedEventArgs("equid"));
      }
    }
    public decimal? equqty {
      get {
        if (this.Row != null) {
          return ((decimal?)(mmType.GetNullableDbValue(this.Row["equqty"])));
        }
        else {
          return this._equqty;
        }
      }
      set {
        if (this.Row != null) {
          this.Row["equqty"] = mmType.SetNullableDbValue(value);
        }
        this._equqty = value;
        this.OnPropertyChanged(new PropertyChangedEventArgs("equqty"));
      }
    }
    public bool IsActive {
      get {
        if (this.Row != null) {
          // Unlike the nullable properties, the read passes the type name "System.Boolean" to
          // GetNonNullableDbValue and casts to a plain bool, so this getter cannot return null.
          return ((bool)(mmType.GetNonNullableDbValue(this.Row["IsActive"], "System.Boolean")));
        }
        else {
          return this._isActive;
        }
      }
      set {
        if (this.Row != null) {
          // The value goes into the column directly, without SetNullableDbValue, because a bool is
          // never null; recequ_create and recequ_pk follow the same pattern.
          this.Row["IsActive"] = value;
        }
        this._isActive = value;
        this.OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
      }
    }
    public decimal? numguests {
      get {
        if (this.Row != null) {
          return ((decimal?)(mmType.GetNullableDbValue(this.Row["numguests"])));
        }
        else {
          return this._numguests;
        }
      }
      set {
        if (this.Row != null) {
          this.Row["numguests"] = mmType.SetNullableDbValue(value);
        }
        this._numguests = value;
        this.OnPropertyChanged(new PropertyChangedEventArgs("numguests"));
      }
    }
    public string pkggroup {
      get {
        if (this.Row != null) {
          return ((string)(mmType.GetNullableDbValue(this.Row["pkggroup"])));
        }
        else {
          return this._pkggroup;
        }
      }
      set {
        if (this.Row != null) {
          this.Row["pkggroup"] = mmType.SetNullableDbValue(value);
        }
        this._pkggroup = value;
        this.OnPropertyChanged(new PropertyChangedEventArgs("pkggroup"));
      }
    }
    public string RecDesc {
      get {
        if (this.Row != null) {
          return ((string)(mmType.GetNullableDbValue(this.Row["RecDesc"])));
        }
        else {
          return this._recDesc;
        }
      }
      set {
        if (this.Row != null) {
          this.Row["RecDesc"] = mmType.SetNullableDbValue(value);
        }
        this._recDesc = value;
        this.OnPropertyChanged(new PropertyChangedEventArgs("RecDesc"));
      }
    }
    /// <summary>
    /// With Row null and no assignment, this returns DateTime.MinValue, the default of
    /// _recequ_create.
    /// </summary>
    public DateTime recequ_create {
      get {
        if (this.Row != null) {
          return ((DateTime)(mmType.GetNonNullableDbValue(this.Row["recequ_create"], "System.DateTime")));
        }
        else {
          return this._recequ_create;
        }
      }
      set {
        if (this.Row != null) {
          this.Row["recequ_create"] = value;
        }
        this._recequ_create = value;
        this.OnPropertyChanged(new PropertyChangedEventArgs("recequ_create"));
      }
    }
    public string recequ_cuser {
      get {
        if (this.Row != null) {
          return ((string)(mmType.GetNullableDbValue(this.Row["recequ_cuser"])));
        }
        else {
          return this._recequ_cuser;
        }
      }
      set {
        if (this.Row != null) {
          this.Row["recequ_cuser"] = mmType.SetNullableDbValue(value);
        }
        this._recequ_cuser = value;
        this.OnPropertyChanged(new PropertyChangedEventArgs("recequ_cuser"));
      }
    }
    public DateTime? recequ_edit {
      get {
        if (this.Row != null) {
          return ((DateTime?)(mmType.GetNullableDbValue(this.Row["recequ_edit"])));
        }
        else {
          return this._recequ_edit;
        }
      }
      set {
        if (this.Row != null) {
          this.Row["recequ_edit"] = mmType.SetNullableDbValue(value);
        }
        this._recequ_edit = value;
        this.OnPropertyChanged(new PropertyChangedEventArgs("recequ_edit"));
      }
    }
    public string recequ_euser {
      get {
        if (this.Row != null) {
          return ((string)(mmType.GetNullableDbValue(this.Row["recequ_euser"])));
        }
        else {
          return this._recequ_euser;
        }
      }
      set {
        if (this.Row != null) {
          this.Row["recequ_euser"] = mmType.SetNullableDbValue(value);
        }
        this._recequ_euser = value;
        this.OnPropertyChanged(new PropertyChangedEventArgs("recequ_euser"));
      }
    }
    /// <summary>
    /// The key is non-nullable here, reads 0 when Row is null and it was never assigned, and is not
    /// among the properties RecipeEquipmentRules checks.
    /// </summary>
    public int recequ_pk {
      get {
        if (this.Row != null) {
          return ((int)(mmType.GetNonNullableDbValue(this.Row["recequ_pk"], "System.Int32")));
        }
        else {
          return this._recequ_pk;
        }
      }
      set {
        if (this.Row != null) {
          this.Row["recequ_pk"] = value;
        }
        this._recequ_pk = value;
        this.OnPropertyChanged(new PropertyChangedEventArgs("recequ_pk"));
      }
    }
    public int? Recid {
      get {
        if (this.Row != null) {
          return ((int?)(mmType.GetNullableDbValue(this.Row["Recid"])));
        }
        else {
          return this._recid;
        }
      }
      set {
        if (this.Row != null) {
          this.Row["Recid"] = mmType.SetNullableDbValue(value);
        }
        this._recid = value;
        this.OnPropertyChanged(new PropertyChangedEventArgs("Recid"));
      }
    }
    public int? RoomFk {
      get {
        if (this.Row != null) {
          return ((int?)(mmType.GetNullableDbValue(this.Row["RoomFk"])));
        }
        else {
          return this._roomFk;
        }
      }
      set {
        if (this.Row != null) {
          this.Row["RoomFk"] = mmType.SetNullableDbValue(value);
        }
        this._roomFk = value;
        this.OnPropertyChanged(new PropertyChangedEventArgs("RoomFk"));
      }
    }
    public bool? usemenserv {
      get {
        if (this.Row != null) {
          return ((bool?)(mmType.GetNullableDbValue(this.Row["usemenserv"])));
        }
        else {
          return this._usemenserv;
        }
      }
      set {
        if (this.Row != null) {
          this.Row["usemenserv"] = mmType.SetNullableDbValue(value);
        }
        this._usemenserv = value;
        this.OnPropertyChanged(new PropertyChangedEventArgs("usemenserv"));
      }
    }
  }
}
