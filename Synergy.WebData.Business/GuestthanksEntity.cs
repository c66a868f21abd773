/*
 * Holds one guestthanks record as typed properties that sit over an optional DataRow. When a Row
 * is attached, each getter reads the matching column and each setter writes it, and the setter
 * also copies the value into a private field. With no Row, the fields alone hold the data. Every
 * setter raises PropertyChanged with the column name, so bound controls refresh after each
 * assignment.
 */
using System;
using System.Web.UI;
using System.ComponentModel;
using System.Net.Mail;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
  /// <summary>
  /// Marked serializable so that the private fields below can be carried by .NET serialization.
  /// </summary>
  [Serializable]
  public class GuestthanksEntity : ABusinessEntity
  {
    #region Class-Level Member Variables
    /// <summary>
    /// Backing values used only while no Row is attached. When a Row is attached they are written
    /// but not read.
    /// </summary>
    private System.Nullable<int> _cusid;
    private System.Nullable<DateTime> _gtt_create;
    private string _gtt_cuser;
    private System.Nullable<DateTime> _gtt_date;
    private System.Nullable<DateTime> _gtt_edit;
    private string _gtt_euser;
    private string _gtt_note;
    /// <summary>
    /// The only non-nullable column, so a detached entity reports 0 until it is set.
    /// </summary>
    private int _gtt_pk;
    private System.Nullable<int> _pro_id;
    /// <summary>
    /// Raw bytes, held as given; a null means no value.
    /// </summary>
    private byte[] _timestamp_column;

    #endregion

    #region Properties
    /// <summary>
    /// Get or Set the cusid value
    /// </summary>
    public System.Nullable<int> cusid
    {
      get 
      {
        // An attached Row takes precedence over the field. A missing column name makes the DataRow
        // indexer throw an ArgumentException.
        if (this.Row != null)
          return (System.Nullable<int>) mmType.GetNullableDbValue(Row["cusid"]);

        // With no Row attached, returns whatever was last set through this property, or null.
        return _cusid;
     }
     set 
     {
        // Writes through the nullable helper so that a null becomes the row's database null.
        if (this.Row != null)
          Row["cusid"] = mmType.SetNullableDbValue(value);

        // Also kept in the field, so a later detach still returns the last assigned value.
        _cusid = value; 
        // Raised after both stores are updated, so handlers read the new value.
        OnPropertyChanged(new PropertyChangedEventArgs("cusid"));
      } 
    }

    /// <summary>
    /// Get or Set the gtt_create value
    /// </summary>
    public System.Nullable<DateTime> gtt_create
    {
      get 
      {
        if (this.Row != null)
          return (System.Nullable<DateTime>) mmType.GetNullableDbValue(Row["gtt_create"]);

        return _gtt_create;
     }
     set 
     {
        if (this.Row != null)
          Row["gtt_create"] = mmType.SetNullableDbValue(value);

        _gtt_create = value; 
        OnPropertyChanged(new PropertyChangedEventArgs("gtt_create"));
      } 
    }

    /// <summary>
    /// Get or Set the gtt_cuser value
    /// </summary>
    public string gtt_cuser
    {
      get 
      {
        if (this.Row != null)
          return (string) mmType.GetNullableDbValue(Row["gtt_cuser"]);

        return _gtt_cuser;
     }
     set 
     {
        if (this.Row != null)
          Row["gtt_cuser"] = mmType.SetNullableDbValue(value);

        _gtt_cuser = value; 
        OnPropertyChanged(new PropertyChangedEventArgs("gtt_cuser"));
      } 
    }

    /// <summary>
    /// Get or Set the gtt_date value
    /// </summary>
    public System.Nullable<DateTime> gtt_date
    {
      get 
      {
        if (this.Row != null)
          return (System.Nullable<DateTime>) mmType.GetNullableDbValue(Row["gtt_date"]);

        return _gtt_date;
     }
     set 
     {
        if (this.Row != null)
          Row["gtt_date"] = mmType.SetNullableDbValue(value);

        _gtt_date = value; 
        OnPropertyChanged(new PropertyChangedEventArgs("gtt_date"));
      } 
    }

    /// <summary>
    /// Get or Set the gtt_edit value
    /// </summary>
    public System.Nullable<DateTime> gtt_edit
    {
      get 
      {
        if (this.Row != null)
          return (System.Nullable<DateTime>) mmType.GetNullableDbValue(Row["gtt_edit"]);

        return _gtt_edit;
     }
     set 
     {
        if (this.Row != null)
          Row["gtt_edit"] = mmType.SetNullableDbValue(value);

        _gtt_edit = value; 
        OnPropertyChanged(new PropertyChangedEventArgs("gtt_edit"));
      } 
    }

    /// <summary>
    /// Get or Set the gtt_euser value
    /// </summary>
    public string gtt_euser
    {
      get 
      {
        if (this.Row != null)
          return (string) mmType.GetNullableDbValue(Row["gtt_euser"]);

        return _gtt_euser;
     }
     set 
     {
        if (this.Row != null)
          Row["gtt_euser"] = mmType.SetNullableDbValue(value);

        _gtt_euser = value; 
        OnPropertyChanged(new PropertyChangedEventArgs("gtt_euser"));
      } 
    }

    /// <summary>
    /// Get or Set the gtt_note value
    /// </summary>
    public string gtt_note
    {
      get 
      {
        if (this.Row != null)
          return (string) mmType.GetNullableDbValue(Row["gtt_note"]);

        return _gtt_note;
     }
     set 
     {
        if (this.Row != null)
          Row["gtt_note"] = mmType.SetNullableDbValue(value);

        _gtt_note = value; 
        OnPropertyChanged(new PropertyChangedEventArgs("gtt_note"));
      } 
    }

    /// <summary>
    /// Get or Set the gtt_pk value
    /// </summary>
    public int gtt_pk
    {
      get 
      {
        // Reads through the non-nullable helper with the Int32 type name, then casts the result to
        // int.
        if (this.Row != null)
          return (int) mmType.GetNonNullableDbValue(Row["gtt_pk"], "System.Int32");

        return _gtt_pk;
     }
     set 
     {
        // An int can't be null, so the value goes into the row unconverted.
        if (this.Row != null)
          Row["gtt_pk"] = value;

        _gtt_pk = value; 
        OnPropertyChanged(new PropertyChangedEventArgs("gtt_pk"));
      } 
    }

    /// <summary>
    /// Get or Set the pro_id value
    /// </summary>
    public System.Nullable<int> pro_id
    {
      get 
      {
        if (this.Row != null)
          return (System.Nullable<int>) mmType.GetNullableDbValue(Row["pro_id"]);

        return _pro_id;
     }
     set 
     {
        if (this.Row != null)
          Row["pro_id"] = mmType.SetNullableDbValue(value);

        _pro_id = value; 
        OnPropertyChanged(new PropertyChangedEventArgs("pro_id"));
      } 
    }

    /// <summary>
    /// Get or Set the timestamp_column value
    /// </summary>
    public byte[] timestamp_column
    {
      get 
      {
        // Cast from the helper's result; a column holding something other than bytes would throw
        // an InvalidCastException.
        if (this.Row != null)
          return (byte[]) mmType.GetNullableDbValue(Row["timestamp_column"]);

        return _timestamp_column;
     }
     set 
     {
        if (this.Row != null)
          Row["timestamp_column"] = mmType.SetNullableDbValue(value);

        _timestamp_column = value; 
        OnPropertyChanged(new PropertyChangedEventArgs("timestamp_column"));
      } 
    }

    #endregion

  }
}
