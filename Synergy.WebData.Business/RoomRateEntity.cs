using System;
using System.ComponentModel;
using System.Data.SqlClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using Synergy.WebData.Business;
namespace Synergy.WebData.Business
{
  /// <summary>
  /// Bindable room rate record. Each property reads and writes the bound DataRow when one is set,
  /// and otherwise uses its own field.
  /// </summary>
  public class RoomRateEntity : ABusinessEntity
  {
    #region Fields

    private bool _isActive;
    private decimal? _rrt_addtevt;
    private decimal? _rrt_addthours;
    private decimal? _rrt_amt;
    private DateTime _rrt_create;
    private string _rrt_cuser;
    private string _rrt_dayofweeklup;
    private DateTime? _rrt_edit;
    private string _rrt_endtime;
    private string _rrt_euser;
    private decimal? _rrt_min;
    private int _rrt_pk;
    private int? _rrt_romfk;
    private string _rrt_starttime;
    private string _rrt_evtfk;
    private string _eventType;

    #endregion

    #region Properties
    public bool IsActive
    {
      get
      {
        // While a row is bound, the field is ignored on read. A value set before binding is lost
        // unless it was also written to the row.
        if (this.Row != null)
          return (bool) mmType.GetNonNullableDbValue(this.Row["IsActive"], "System.Boolean");

        return _isActive;
      }
      set
      {
        // The field is updated even when a row is bound, so it holds the last value set, which can
        // differ from the row.
        if (this.Row != null)
          this.Row["IsActive"] = value;
          
        _isActive = value;
        OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsActive"));
      }
    }

    
    /// <summary>
    /// Property Name: rrt_addtevt
    /// This property gets/sets the value of the Entity Attribute rrt_addtevt.
    /// Description of rrt_addtevt - add[atgership] template event.
    /// </summary>
    public System.Nullable<decimal> rrt_addtevt
    {
      get
      {
        // A DBNull in the column comes back as null instead of throwing.
        if (this.Row != null)
          return (System.Nullable<decimal>) mmType.GetNullableDbValue(this.Row["rrt_addtevt"]);

        return _rrt_addtevt;
      }
      set
      {
        // SetNullableDbValue turns a null into a value the DataRow column can store.
        if (this.Row != null)
          this.Row["rrt_addtevt"] = mmType.SetNullableDbValue(value);
          
        _rrt_addtevt = value;
        OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rrt_addtevt"));
      }
    }

    
    /// <summary>
    /// Property Name: rrt_addthours
    /// This property gets/sets the value of the Entity Attribute rrt_addthours.
    /// Description of rrt_addthours - add[atgership] template hours.
    /// </summary>
    public System.Nullable<decimal> rrt_addthours
    {
      get
      {
        if (this.Row != null)
          return (System.Nullable<decimal>) mmType.GetNullableDbValue(this.Row["rrt_addthours"]);

        return _rrt_addthours;
      }
      set
      {
        if (this.Row != null)
          this.Row["rrt_addthours"] = mmType.SetNullableDbValue(value);
          
        _rrt_addthours = value;
        OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rrt_addthours"));
      }
    }

    
    /// <summary>
    /// Property Name: rrt_amt
    /// This property gets/sets the value of the Entity Attribute rrt_amt.
    /// Description of rrt_amt - amount.
    /// </summary>
    public System.Nullable<decimal> rrt_amt
    {
      get
      {
        if (this.Row != null)
          return (System.Nullable<decimal>) mmType.GetNullableDbValue(this.Row["rrt_amt"]);

        return _rrt_amt;
      }
      set
      {
        if (this.Row != null)
          this.Row["rrt_amt"] = mmType.SetNullableDbValue(value);
          
        _rrt_amt = value;
        OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rrt_amt"));
      }
    }

    
    /// <summary>
    /// Property Name: rrt_create
    /// This property gets/sets the value of the Entity Attribute rrt_create.
    /// Description of rrt_create - [record add] create timestamp.
    /// </summary>
    public DateTime rrt_create
    {
      get
      {
        // This is non-nullable, so a DBNull column is turned into a DateTime by
        // GetNonNullableDbValue instead of into null.
        if (this.Row != null)
          return (DateTime) mmType.GetNonNullableDbValue(this.Row["rrt_create"], "System.DateTime");

        return _rrt_create;
      }
      set
      {
        if (this.Row != null)
          this.Row["rrt_create"] = value;
          
        _rrt_create = value;
        OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rrt_create"));
      }
    }

    
    /// <summary>
    /// Property Name: rrt_cuser
    /// This property gets/sets the value of the Entity Attribute rrt_cuser.
    /// Description of rrt_cuser - [record add]create user.
    /// </summary>
    public string rrt_cuser
    {
      get
      {
        if (this.Row != null)
          return (string) mmType.GetNullableDbValue(this.Row["rrt_cuser"]);

        return _rrt_cuser;
      }
      set
      {
        if (this.Row != null)
          this.Row["rrt_cuser"] = mmType.SetNullableDbValue(value);
          
        _rrt_cuser = value;
        OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rrt_cuser"));
      }
    }

    
    /// <summary>
    /// Property Name: rrt_dayofweeklup
    /// This property gets/sets the value of the Entity Attribute rrt_dayofweeklup.
    /// Description of rrt_dayofweeklup - Day of Week lookup.
    /// </summary>
    public string rrt_dayofweeklup
    {
      get
      {
        if (this.Row != null)
          return (string) mmType.GetNullableDbValue(this.Row["rrt_dayofweeklup"]);

        return _rrt_dayofweeklup;
      }
      set
      {
        if (this.Row != null)
          this.Row["rrt_dayofweeklup"] = mmType.SetNullableDbValue(value);
          
        _rrt_dayofweeklup = value;
        OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rrt_dayofweeklup"));
      }
    }

    
    /// <summary>
    /// Property Name: rrt_edit
    /// This property gets/sets the value of the Entity Attribute rrt_edit.
    /// Description of rrt_edit - [record update] modify timestamp.
    /// </summary>
    public System.Nullable<DateTime> rrt_edit
    {
      get
      {
        if (this.Row != null)
          return (System.Nullable<DateTime>) mmType.GetNullableDbValue(this.Row["rrt_edit"]);

        return _rrt_edit;
      }
      set
      {
        if (this.Row != null)
          this.Row["rrt_edit"] = mmType.SetNullableDbValue(value);
          
        _rrt_edit = value;
        OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rrt_edit"));
      }
    }

    
    /// <summary>
    /// Property Name: rrt_endtime
    /// This property gets/sets the value of the Entity Attribute rrt_endtime.
    /// Description of rrt_endtime - End Time.
    /// </summary>
    public string rrt_endtime
    {
      get
      {
        if (this.Row != null)
          return (string) mmType.GetNullableDbValue(this.Row["rrt_endtime"]);

        return _rrt_endtime;
      }
      set
      {
        if (this.Row != null)
          this.Row["rrt_endtime"] = mmType.SetNullableDbValue(value);
          
        _rrt_endtime = value;
        OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rrt_endtime"));
      }
    }

    
    /// <summary>
    /// Property Name: rrt_euser
    /// This property gets/sets the value of the Entity Attribute rrt_euser.
    /// Description of rrt_euser - [record update] modify user.
    /// </summary>
    public string rrt_euser
    {
      get
      {
        if (this.Row != null)
          return (string) mmType.GetNullableDbValue(this.Row["rrt_euser"]);

        return _rrt_euser;
      }
      set
      {
        if (this.Row != null)
          this.Row["rrt_euser"] = mmType.SetNullableDbValue(value);
          
        _rrt_euser = value;
        OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rrt_euser"));
      }
    }

    
    /// <summary>
    /// Property Name: rrt_min
    /// This property gets/sets the value of the Entity Attribute rrt_min.
    /// Description of rrt_min - minimum number of hours to book room.
    /// </summary>
    public System.Nullable<decimal> rrt_min
    {
      get
      {
        if (this.Row != null)
          return (System.Nullable<decimal>) mmType.GetNullableDbValue(this.Row["rrt_min"]);

        return _rrt_min;
      }
      set
      {
        if (this.Row != null)
          this.Row["rrt_min"] = mmType.SetNullableDbValue(value);
          
        _rrt_min = value;
        OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rrt_min"));
      }
    }

    
    /// <summary>
    /// Property Name: rrt_pk
    /// This property gets/sets the value of the Entity Attribute rrt_pk.
    /// Description of rrt_pk - primary key.
    /// </summary>
    public int rrt_pk
    {
      get
      {
        // The key is read as a non-nullable Int32. A new row whose key the database has not yet
        // assigned still produces an int here.
        if (this.Row != null)
          return (int) mmType.GetNonNullableDbValue(this.Row["rrt_pk"], "System.Int32");

        return _rrt_pk;
      }
      set
      {
        if (this.Row != null)
          this.Row["rrt_pk"] = value;
          
        _rrt_pk = value;
        OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rrt_pk"));
      }
    }

    
    /// <summary>
    /// Property Name: rrt_romfk
    /// This property gets/sets the value of the Entity Attribute rrt_romfk.
    /// Description of rrt_romfk - room[primary key].
    /// </summary>
    public System.Nullable<int> rrt_romfk
    {
      get
      {
        if (this.Row != null)
          return (System.Nullable<int>) mmType.GetNullableDbValue(this.Row["rrt_romfk"]);

        return _rrt_romfk;
      }
      set
      {
        if (this.Row != null)
          this.Row["rrt_romfk"] = mmType.SetNullableDbValue(value);
          
        _rrt_romfk = value;
        OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rrt_romfk"));
      }
    }

    
    /// <summary>
    /// Property Name: rrt_starttime
    /// This property gets/sets the value of the Entity Attribute rrt_starttime.
    /// Description of rrt_starttime - Start Time.
    /// </summary>
    public string rrt_starttime
    {
      get
      {
        if (this.Row != null)
          return (string) mmType.GetNullableDbValue(this.Row["rrt_starttime"]);

        return _rrt_starttime;
      }
      set
      {
        if (this.Row != null)
          this.Row["rrt_starttime"] = mmType.SetNullableDbValue(value);
          
        _rrt_starttime = value;
        OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rrt_starttime"));
      }
    }

    
    /// <summary>
    /// Property Name: rrt_evtfk
    /// This property gets/sets the value of the Entity Attribute rrt_evtfk.
    /// Description of rrt_evtfk - Event foreign key.
    /// </summary>
    public string rrt_evtfk
    {
      get
      {
        if (this.Row != null)
          return (string) mmType.GetNullableDbValue(this.Row["rrt_evtfk"]);

        return _rrt_evtfk;
      }
      set
      {
        if (this.Row != null)
          this.Row["rrt_evtfk"] = mmType.SetNullableDbValue(value);
          
        _rrt_evtfk = value;
        OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rrt_evtfk"));
        // Clearing the cache makes EventType look up the text again for the new code. Without
        // this, bound controls would show the old event's text.
        _eventType = null;
        OnPropertyChanged(new PropertyChangedEventArgs("EventType"));
      }
    }

    /// <summary>
    /// This is the display text of the event type. It is loaded lazily with a database lookup by
    /// event code and then cached.
    /// </summary>
    public string EventType
    {
      get
      {
        // If the lookup finds no match, the cache stays null, so every read repeats the lookup
        // until rrt_evtfk changes.
        if (_eventType == null && rrt_evtfk != null)
        {
          EventType evType = new EventType();
          EventTypeEntity e = evType.GetByEventCode(rrt_evtfk);
          _eventType = e.HasValues ? e.evt_text : null;
        }

        return _eventType;
      }
    }


    #endregion
  }
}
