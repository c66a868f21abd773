using System;
using System.ComponentModel;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
namespace Synergy.WebData.Business
{
  /// <summary>
  /// Wraps one row of dbo.pstaff. Each property reads from and writes to the bound DataRow when one
  /// is set, and uses its backing field only when Row is null. Setters always update the field as
  /// well, so the value survives if the row is later detached.
  /// </summary>
  public class StaffPackageEntity : ABusinessEntity
  {
    /// <summary>
    /// _eventType is a lookup cache, not a column. Only the EventType getter writes it and only the
    /// evt_code setter clears it, so nothing here ever copies it into the row.
    /// </summary>
    private string _eventType;
    /// <summary>
    /// From here on each field's type matches its property. Nullable columns get nullable types,
    /// and the non-nullable columns get plain bool, decimal or int, so a detached entity reads
    /// false or 0 for those until they are assigned.
    /// </summary>
    private string _evt_code;
    private decimal? _gratuitypt;
    private bool _isActive;
    /// <summary>
    /// Fields are written only by setters, never from row reads. If Row is later set to null,
    /// getters return the values last assigned through properties, not the values that were loaded
    /// from the row.
    /// </summary>
    private string _master;
    private string _pst_bap;
    private string _pst_bmin;
    private DateTime? _pst_create;
    private string _pst_cuser;

    private string _pst_desc;

    private string _pst_eap;

    /// <summary>
    /// _pst_edit and _pst_euser get no value from StaffPackage's defaults, so a new entity leaves
    /// them null.
    /// </summary>
    private DateTime? _pst_edit;

    private string _pst_ehr;

    private string _pst_emin;

    private string _pst_euser;

    /// <summary>
    /// Nullable even though StaffPackage's defaults start it at 0.
    /// </summary>
    private decimal? _pst_fixed;

    private decimal _pst_gcos;

    private decimal _pst_ggrs;

    private decimal _pst_gpct;

    private decimal _pst_gsel;

    private string _pst_length;

    private string _pst_master;

    private string _pst_note;

    private decimal? _pst_serv;

    private decimal _pst_tcos;

    private decimal _pst_tgrs;

    private decimal _pst_tpct;

    private decimal _pst_tsel;

    /// <summary>
    /// Backs the primary key named in StaffPackage, the same value that GetByPk and
    /// CopyStaffPackageItem take. The defaults leave it unassigned, so a detached new entity reads
    /// 0.
    /// </summary>
    private int _pstaid;

    private string _pstdesc;

    private decimal? _servicechg;

    private bool? _use_billing;

    /// <summary>
    /// Read-only and not a column. If IsNotEmpty rejects evt_code, no query runs and the getter
    /// returns whatever _eventType holds.
    /// </summary>
    public string EventType
    {
      get
      {
        // The lookup runs once per code: after the first query _eventType is non-null, and a code
        // with no matching evttype row is cached as an empty string. Changing evt_code clears the
        // cache.
        if (SynergyExtensions.IsNotEmpty(evt_code) && _eventType == null)
        {
          // The "as" cast yields null if the data access object is not mmDataAccessSql, and the
          // next line would then throw.
          mmDataAccessSql dataAccess = BusinessObject.GetDataAccessObject(BusinessObject.DatabaseKey) as mmDataAccessSql;
          // evt_code goes in as a parameter rather than into the SQL text. The entity needs an
          // owning BusinessObject with a DatabaseKey, or this line cannot run.
          _eventType = (string)mmType.GetNullableDbValue(dataAccess.ExecScalar("select evt_text from evnttype where evt_code = @EvtCode", new IDbDataParameter[] { dataAccess.CreateParameter("@EvtCode", evt_code) })) ?? string.Empty;
          // Raised from inside the getter so that bound views refresh once the lazily loaded text
          // arrives.
          OnPropertyChanged(new PropertyChangedEventArgs("EventType"));
        }
        // After an evt_code assignment that IsNotEmpty rejects, this returns null rather than an
        // empty string, because the setter cleared _eventType and no lookup refilled it.
        return _eventType;
      }
    }

    public string evt_code
    {
      // Nullable columns go through GetNullableDbValue so DBNull becomes null. The non-nullable
      // properties below use GetNonNullableDbValue with a type name instead.
      get { return Row != null ? (string)mmType.GetNullableDbValue(Row["evt_code"]) : _evt_code; }
      set
      {
        // SetNullableDbValue turns null into DBNull for the row. The non-nullable setters below
        // assign the value to the row directly.
        if (Row != null)
          Row["evt_code"] = mmType.SetNullableDbValue(value);
        // The field and cache update run even with no bound row, so a detached entity also
        // re-queries EventType on its next read.
        _evt_code = value;
        _eventType = null;
        // Raised on every assignment, even when the value is unchanged. Reading EventType
        // afterwards runs the lookup and raises EventType a second time.
        OnPropertyChanged(new PropertyChangedEventArgs("evt_code"));
        OnPropertyChanged(new PropertyChangedEventArgs("EventType"));
      }
    }

    public decimal? gratuitypt
    {
      // The unboxing cast needs the column's DataType to be Decimal. A column of another numeric
      // type would make this cast throw.
      get { return Row != null ? (decimal?)mmType.GetNullableDbValue(Row["gratuitypt"]) : _gratuitypt; }
      set
      {
        if (Row != null)
          Row["gratuitypt"] = mmType.SetNullableDbValue(value);
        _gratuitypt = value;
        OnPropertyChanged(new PropertyChangedEventArgs("gratuitypt"));
      }
    }

    /// <summary>
    /// StaffPackage's defaults set this to true. It is the only boolean default that is true;
    /// use_billing starts false.
    /// </summary>
    public bool IsActive
    {
      // This getter, like the other non-nullable ones, uses the type name passed in to convert a
      // DBNull column to that type's value rather than returning null.
      get { return Row != null ? (bool)mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean") : _isActive; }
      set
      {
        // Written without SetNullableDbValue, so through this setter the column never receives
        // DBNull.
        if (Row != null)
          Row["IsActive"] = value;
        _isActive = value;
        OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
      }
    }

    public string master
    {
      get { return Row != null ? (string)mmType.GetNullableDbValue(Row["master"]) : _master; }
      set
      {
        if (Row != null)
          Row["master"] = mmType.SetNullableDbValue(value);
        _master = value;
        OnPropertyChanged(new PropertyChangedEventArgs("master"));
      }
    }

    public string pst_bap
    {
      get { return Row != null ? (string)mmType.GetNullableDbValue(Row["pst_bap"]) : _pst_bap; }
      set
      {
        if (Row != null)
          Row["pst_bap"] = mmType.SetNullableDbValue(value);
        _pst_bap = value;
        OnPropertyChanged(new PropertyChangedEventArgs("pst_bap"));
      }
    }

    public string pst_bmin
    {
      get { return Row != null ? (string)mmType.GetNullableDbValue(Row["pst_bmin"]) : _pst_bmin; }
      set
      {
        if (Row != null)
          Row["pst_bmin"] = mmType.SetNullableDbValue(value);
        _pst_bmin = value;
        OnPropertyChanged(new PropertyChangedEventArgs("pst_bmin"));
      }
    }

    /// <summary>
    /// StaffPackage's defaults stamp this with Utility.Now when a new entity is initialised;
    /// nothing here updates it on later saves.
    /// </summary>
    public DateTime? pst_create
    {
      get { return Row != null ? (DateTime?)mmType.GetNullableDbValue(Row["pst_create"]) : _pst_create; }
      set
      {
        if (Row != null)
          Row["pst_create"] = mmType.SetNullableDbValue(value);
        _pst_create = value;
        OnPropertyChanged(new PropertyChangedEventArgs("pst_create"));
      }
    }

    /// <summary>
    /// StaffPackage's defaults set this to an empty string, not null, so the row stores an empty
    /// value rather than DBNull.
    /// </summary>
    public string pst_cuser
    {
      get { return Row != null ? (string)mmType.GetNullableDbValue(Row["pst_cuser"]) : _pst_cuser; }
      set
      {
        if (Row != null)
          Row["pst_cuser"] = mmType.SetNullableDbValue(value);
        _pst_cuser = value;
        OnPropertyChanged(new PropertyChangedEventArgs("pst_cuser"));
      }
    }

    public string pst_desc
    {
      get { return Row != null ? (string)mmType.GetNullableDbValue(Row["pst_desc"]) : _pst_desc; }
      set
      {
        if (Row != null)
          Row["pst_desc"] = mmType.SetNullableDbValue(value);
        _pst_desc = value;
        OnPropertyChanged(new PropertyChangedEventArgs("pst_desc"));
      }
    }

    public string pst_eap
    {
      get { return Row != null ? (string)mmType.GetNullableDbValue(Row["pst_eap"]) : _pst_eap; }
      set
      {
        if (Row != null)
          Row["pst_eap"] = mmType.SetNullableDbValue(value);
        _pst_eap = value;
        OnPropertyChanged(new PropertyChangedEventArgs("pst_eap"));
      }
    }

    /// <summary>
    /// Like pst_euser, this has no default and stays null until something assigns it.
    /// </summary>
    public DateTime? pst_edit
    {
      get { return Row != null ? (DateTime?)mmType.GetNullableDbValue(Row["pst_edit"]) : _pst_edit; }
      set
      {
        if (Row != null)
          Row["pst_edit"] = mmType.SetNullableDbValue(value);
        _pst_edit = value;
        OnPropertyChanged(new PropertyChangedEventArgs("pst_edit"));
      }
    }

    public string pst_ehr
    {
      get { return Row != null ? (string)mmType.GetNullableDbValue(Row["pst_ehr"]) : _pst_ehr; }
      set
      {
        if (Row != null)
          Row["pst_ehr"] = mmType.SetNullableDbValue(value);
        _pst_ehr = value;
        OnPropertyChanged(new PropertyChangedEventArgs("pst_ehr"));
      }
    }

    public string pst_emin
    {
      get { return Row != null ? (string)mmType.GetNullableDbValue(Row["pst_emin"]) : _pst_emin; }
      set
      {
        if (Row != null)
          Row["pst_emin"] = mmType.SetNullableDbValue(value);
        _pst_emin = value;
        OnPropertyChanged(new PropertyChangedEventArgs("pst_emin"));
      }
    }

    public string pst_euser
    {
      get { return Row != null ? (string)mmType.GetNullableDbValue(Row["pst_euser"]) : _pst_euser; }
      set
      {
        if (Row != null)
          Row["pst_euser"] = mmType.SetNullableDbValue(value);
        _pst_euser = value;
        OnPropertyChanged(new PropertyChangedEventArgs("pst_euser"));
      }
    }

    /// <summary>
    /// Setting null writes DBNull to the row. The default of 0 comes from StaffPackage, not from
    /// this class.
    /// </summary>
    public decimal? pst_fixed
    {
      get { return Row != null ? (decimal?)mmType.GetNullableDbValue(Row["pst_fixed"]) : _pst_fixed; }
      set
      {
        if (Row != null)
          Row["pst_fixed"] = mmType.SetNullableDbValue(value);
        _pst_fixed = value;
        OnPropertyChanged(new PropertyChangedEventArgs("pst_fixed"));
      }
    }

    public decimal pst_gcos
    {
      get { return Row != null ? (decimal)mmType.GetNonNullableDbValue(Row["pst_gcos"], "System.Decimal") : _pst_gcos; }
      set
      {
        if (Row != null)
          Row["pst_gcos"] = value;
        _pst_gcos = value;
        OnPropertyChanged(new PropertyChangedEventArgs("pst_gcos"));
      }
    }

    public decimal pst_ggrs
    {
      get { return Row != null ? (decimal)mmType.GetNonNullableDbValue(Row["pst_ggrs"], "System.Decimal") : _pst_ggrs; }
      set
      {
        if (Row != null)
          Row["pst_ggrs"] = value;
        _pst_ggrs = value;
        OnPropertyChanged(new PropertyChangedEventArgs("pst_ggrs"));
      }
    }

    public decimal pst_gpct
    {
      get { return Row != null ? (decimal)mmType.GetNonNullableDbValue(Row["pst_gpct"], "System.Decimal") : _pst_gpct; }
      set
      {
        if (Row != null)
          Row["pst_gpct"] = value;
        _pst_gpct = value;
        OnPropertyChanged(new PropertyChangedEventArgs("pst_gpct"));
      }
    }

    public decimal pst_gsel
    {
      get { return Row != null ? (decimal)mmType.GetNonNullableDbValue(Row["pst_gsel"], "System.Decimal") : _pst_gsel; }
      set
      {
        if (Row != null)
          Row["pst_gsel"] = value;
        _pst_gsel = value;
        OnPropertyChanged(new PropertyChangedEventArgs("pst_gsel"));
      }
    }

    public string pst_length
    {
      get { return Row != null ? (string)mmType.GetNullableDbValue(Row["pst_length"]) : _pst_length; }
      set
      {
        if (Row != null)
          Row["pst_length"] = mmType.SetNullableDbValue(value);
        _pst_length = value;
        OnPropertyChanged(new PropertyChangedEventArgs("pst_length"));
      }
    }

    public string pst_master
    {
      get { return Row != null ? (string)mmType.GetNullableDbValue(Row["pst_master"]) : _pst_master; }
      set
      {
        if (Row != null)
          Row["pst_master"] = mmType.SetNullableDbValue(value);
        _pst_master = value;
        OnPropertyChanged(new PropertyChangedEventArgs("pst_master"));
      }
    }

    /// <summary>
    /// StaffPackage.GetPstNoteByPk reads pst_note from the database directly, so an unsaved value
    /// set here is not what that method returns.
    /// </summary>
    public string pst_note
    {
      get { return Row != null ? (string)mmType.GetNullableDbValue(Row["pst_note"]) : _pst_note; }
      set
      {
        if (Row != null)
          Row["pst_note"] = mmType.SetNullableDbValue(value);
        _pst_note = value;
        OnPropertyChanged(new PropertyChangedEventArgs("pst_note"));
      }
    }

    /// <summary>
    /// StaffPackage assigns the int 1 here, which converts implicitly to decimal? 1 and is stored
    /// in the row as a decimal.
    /// </summary>
    public decimal? pst_serv
    {
      get { return Row != null ? (decimal?)mmType.GetNullableDbValue(Row["pst_serv"]) : _pst_serv; }
      set
      {
        if (Row != null)
          Row["pst_serv"] = mmType.SetNullableDbValue(value);
        _pst_serv = value;
        OnPropertyChanged(new PropertyChangedEventArgs("pst_serv"));
      }
    }

    public decimal pst_tcos
    {
      get { return Row != null ? (decimal)mmType.GetNonNullableDbValue(Row["pst_tcos"], "System.Decimal") : _pst_tcos; }
      set
      {
        if (Row != null)
          Row["pst_tcos"] = value;
        _pst_tcos = value;
        OnPropertyChanged(new PropertyChangedEventArgs("pst_tcos"));
      }
    }

    public decimal pst_tgrs
    {
      get { return Row != null ? (decimal)mmType.GetNonNullableDbValue(Row["pst_tgrs"], "System.Decimal") : _pst_tgrs; }
      set
      {
        if (Row != null)
          Row["pst_tgrs"] = value;
        _pst_tgrs = value;
        OnPropertyChanged(new PropertyChangedEventArgs("pst_tgrs"));
      }
    }

    public decimal pst_tpct
    {
      get { return Row != null ? (decimal)mmType.GetNonNullableDbValue(Row["pst_tpct"], "System.Decimal") : _pst_tpct; }
      set
      {
        if (Row != null)
          Row["pst_tpct"] = value;
        _pst_tpct = value;
        OnPropertyChanged(new PropertyChangedEventArgs("pst_tpct"));
      }
    }

    public decimal pst_tsel
    {
      get { return Row != null ? (decimal)mmType.GetNonNullableDbValue(Row["pst_tsel"], "System.Decimal") : _pst_tsel; }
      set
      {
        if (Row != null)
          Row["pst_tsel"] = value;
        _pst_tsel = value;
        OnPropertyChanged(new PropertyChangedEventArgs("pst_tsel"));
      }
    }

    /// <summary>
    /// Assigning this through the entity rewrites the key column in the bound row, which identifies
    /// the record for StaffPackage's key-based methods.
    /// </summary>
    public int pstaid
    {
      // The cast needs an Int32 column. A DBNull key reads as the value GetNonNullableDbValue
      // produces for System.Int32.
      get { return Row != null ? (int)mmType.GetNonNullableDbValue(Row["pstaid"], "System.Int32") : _pstaid; }
      set
      {
        if (Row != null)
          Row["pstaid"] = value;
        _pstaid = value;
        OnPropertyChanged(new PropertyChangedEventArgs("pstaid"));
      }
    }

    /// <summary>
    /// pstdesc and pst_desc are separate columns with separate fields and notifications. Both start
    /// as empty strings in the defaults.
    /// </summary>
    public string pstdesc
    {
      get { return Row != null ? (string)mmType.GetNullableDbValue(Row["pstdesc"]) : _pstdesc; }
      set
      {
        if (Row != null)
          Row["pstdesc"] = mmType.SetNullableDbValue(value);
        _pstdesc = value;
        OnPropertyChanged(new PropertyChangedEventArgs("pstdesc"));
      }
    }

    /// <summary>
    /// Nullable decimal that StaffPackage's defaults start at 0. Assigning null here stores DBNull
    /// rather than 0.
    /// </summary>
    public decimal? servicechg
    {
      get { return Row != null ? (decimal?)mmType.GetNullableDbValue(Row["servicechg"]) : _servicechg; }
      set
      {
        if (Row != null)
          Row["servicechg"] = mmType.SetNullableDbValue(value);
        _servicechg = value;
        OnPropertyChanged(new PropertyChangedEventArgs("servicechg"));
      }
    }

    /// <summary>
    /// Read-only and never cached. With no bound row it is null, so concurrency checks need the
    /// row.
    /// </summary>
    public byte[] timestamp_column => Row != null ? (byte[])mmType.GetNullableDbValue(Row["timestamp_column"]) : null;

    /// <summary>
    /// Three-state: null writes DBNull, while true and false are stored as is. StaffPackage starts
    /// it at false.
    /// </summary>
    public bool? use_billing
    {
      get { return Row != null ? (bool?)mmType.GetNullableDbValue(Row["use_billing"]) : _use_billing; }
      set
      {
        if (Row != null)
          Row["use_billing"] = mmType.SetNullableDbValue(value);
        // Updated even with a bound row, so the field matches the last assignment, not later
        // direct edits to the DataRow.
        _use_billing = value;
        OnPropertyChanged(new PropertyChangedEventArgs("use_billing"));
      }
    }
  }
}
