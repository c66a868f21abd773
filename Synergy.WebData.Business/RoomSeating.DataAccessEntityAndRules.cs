/*
 * Defines the data access, entity and validation classes for room seating records.
 * RoomSeatingDataAccess builds a SQL Server data adapter whose select, insert, update and delete
 * commands each call a stored procedure and bind parameters to same-named row columns.
 * RoomSeatingEntity exposes those columns as properties that read and write the entity's DataRow
 * when one is attached, or private fields when it is not, and it caches a seating type description
 * looked up from the seat type key. RoomSeatingRules validates every added or modified entity in a
 * list: required-field checks run first, then range checks, and the list passes only when no
 * broken rules were recorded.
 */
namespace Synergy.WebData.Business
{    using System;
    using MiraLix.MM.Main;
    using MiraLix.MM.Main.Business;
    using MiraLix.MM.Main.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Xml.Serialization;

/// <summary>
/// Supplies the stored-procedure commands for room seating rows through the svDataAccessSql base;
/// the adapter holds them for the object's lifetime.
/// </summary>
public class RoomSeatingDataAccess: svDataAccessSql
{
    /// <summary>
    /// Container for designer components, disposed in Dispose when it is not null.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public RoomSeatingDataAccess()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Registers this instance with the given container so that disposing the container also
    /// disposes it; a null container throws before any initialisation happens.
    /// </summary>
    public RoomSeatingDataAccess(IContainer container) 
    {
        container.Add(this);
        InitializeComponent();
    }

    /// <summary>
    /// Returns the adapter built once in InitializeComponent, so every caller shares the same
    /// instance and its commands rather than getting a new adapter.
    /// </summary>
    public override IDataAdapter CreateDataAdapter()
    {
        return this.DataAdapter;
    }

    /// <summary>
    /// Disposes the component container only on an explicit dispose, not from a finaliser, and
    /// always lets the base class release its own resources afterwards.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates the adapter before assigning commands to it; each command comes from the Create
    /// methods below and is cast to SqlCommand, so CreateCommand must return a SqlCommand or an
    /// InvalidCastException is thrown here. The select-by-key command is not attached to the
    /// adapter and is obtained separately.
    /// </summary>
    private void InitializeComponent()
    {
        this.ParameterPrefixChar = "@";
        this.DataAdapter = new System.Data.SqlClient.SqlDataAdapter();
        this.DataAdapter.SelectCommand = (System.Data.SqlClient.SqlCommand)this.CreateSelectCommand();
        this.DataAdapter.InsertCommand = (System.Data.SqlClient.SqlCommand)this.CreateInsertCommand();
        this.DataAdapter.UpdateCommand = (System.Data.SqlClient.SqlCommand)this.CreateUpdateCommand();
        this.DataAdapter.DeleteCommand = (System.Data.SqlClient.SqlCommand)this.CreateDeleteCommand();
    }

    /// <summary>
    /// Selects all rows through a stored procedure that takes no parameters.
    /// </summary>
    public override IDbCommand CreateSelectCommand()
    {
        System.Data.SqlClient.SqlCommand cmd = (System.Data.SqlClient.SqlCommand)this.CreateCommand("dbo.usp_roomseatingsSelect");
        cmd.CommandType = System.Data.CommandType.StoredProcedure;
        return cmd;
    }

    public override IDbCommand CreateInsertCommand()
    {
        System.Data.SqlClient.SqlCommand cmd = (System.Data.SqlClient.SqlCommand)this.CreateCommand("dbo.usp_roomseatingsInsert");
        cmd.CommandType = System.Data.CommandType.StoredProcedure;
        // @RETURN_VALUE receives the stored procedure's integer return code; it is mapped to no
        // column, so the adapter does not copy it into the row.
        cmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[]{new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null), new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"), new System.Data.SqlClient.SqlParameter("@rms_create", System.Data.SqlDbType.DateTime, 0, "rms_create"), new System.Data.SqlClient.SqlParameter("@rms_cuser", System.Data.SqlDbType.VarChar, 0, "rms_cuser"), new System.Data.SqlClient.SqlParameter("@rms_edit", System.Data.SqlDbType.DateTime, 0, "rms_edit"), new System.Data.SqlClient.SqlParameter("@rms_euser", System.Data.SqlDbType.VarChar, 0, "rms_euser"), new System.Data.SqlClient.SqlParameter("@rms_max", System.Data.SqlDbType.Decimal, 0, "rms_max"), new System.Data.SqlClient.SqlParameter("@rms_min", System.Data.SqlDbType.Decimal, 0, "rms_min"), new System.Data.SqlClient.SqlParameter("@rms_rental", System.Data.SqlDbType.Decimal, 0, "rms_rental"), new System.Data.SqlClient.SqlParameter("@rms_romfk", System.Data.SqlDbType.Int, 0, "rms_romfk"), new System.Data.SqlClient.SqlParameter("@rms_seattypelupfk", System.Data.SqlDbType.Int, 0, "rms_seattypelupfk"), new System.Data.SqlClient.SqlParameter("@rms_setuptime", System.Data.SqlDbType.Decimal, 0, "rms_setuptime"), new System.Data.SqlClient.SqlParameter("@rms_takedowntime", System.Data.SqlDbType.Decimal, 0, "rms_takedowntime")});
        return cmd;
    }

    public override IDbCommand CreateUpdateCommand()
    {
        System.Data.SqlClient.SqlCommand cmd = (System.Data.SqlClient.SqlCommand)this.CreateCommand("dbo.usp_roomseatingsUpdate");
        cmd.CommandType = System.Data.CommandType.StoredProcedure;
        cmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[]{new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null), new System.Data.SqlClient.SqlParameter("@IsActive", System.Data.SqlDbType.Bit, 0, "IsActive"), new System.Data.SqlClient.SqlParameter("@rms_create", System.Data.SqlDbType.DateTime, 0, "rms_create"), new System.Data.SqlClient.SqlParameter("@rms_cuser", System.Data.SqlDbType.VarChar, 0, "rms_cuser"), new System.Data.SqlClient.SqlParameter("@rms_edit", System.Data.SqlDbType.DateTime, 0, "rms_edit"), new System.Data.SqlClient.SqlParameter("@rms_euser", System.Data.SqlDbType.VarChar, 0, "rms_euser"), new System.Data.SqlClient.SqlParameter("@rms_max", System.Data.SqlDbType.Decimal, 0, "rms_max"), new System.Data.SqlClient.SqlParameter("@rms_min", System.Data.SqlDbType.Decimal, 0, "rms_min"), new System.Data.SqlClient.SqlParameter("@rms_pk", System.Data.SqlDbType.Int, 0, "rms_pk"), new System.Data.SqlClient.SqlParameter("@rms_rental", System.Data.SqlDbType.Decimal, 0, "rms_rental"), new System.Data.SqlClient.SqlParameter("@rms_romfk", System.Data.SqlDbType.Int, 0, "rms_romfk"), new System.Data.SqlClient.SqlParameter("@rms_seattypelupfk", System.Data.SqlDbType.Int, 0, "rms_seattypelupfk"), new System.Data.SqlClient.SqlParameter("@rms_setuptime", System.Data.SqlDbType.Decimal, 0, "rms_setuptime"), new System.Data.SqlClient.SqlParameter("@rms_takedowntime", System.Data.SqlDbType.Decimal, 0, "rms_takedowntime")});
        return cmd;
    }

    /// <summary>
    /// Deletes a row by its key alone; no other column is sent to the procedure.
    /// </summary>
    public override IDbCommand CreateDeleteCommand()
    {
        System.Data.SqlClient.SqlCommand cmd = (System.Data.SqlClient.SqlCommand)this.CreateCommand("dbo.usp_roomseatingsDelete");
        cmd.CommandType = System.Data.CommandType.StoredProcedure;
        cmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[]{new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null), new System.Data.SqlClient.SqlParameter("@rms_pk", System.Data.SqlDbType.Int, 0, "rms_pk")});
        return cmd;
    }

    public override IDbCommand CreateSelectByPkCommand()
    {
        System.Data.SqlClient.SqlCommand cmd = (System.Data.SqlClient.SqlCommand)this.CreateCommand("dbo.usp_roomseatingsSelectByPK");
        cmd.CommandType = System.Data.CommandType.StoredProcedure;
        cmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[]{new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null), new System.Data.SqlClient.SqlParameter("@rms_pk", System.Data.SqlDbType.Int, 0, "rms_pk")});
        return cmd;
    }
}


/// <summary>
/// Each column property is backed twice: while Row is not null the getter reads from and the setter
/// writes to the DataRow, and the private field is also kept up to date so the value survives when
/// no row is attached. Every setter raises PropertyChanged, even when the value is unchanged.
/// </summary>
public class RoomSeatingEntity: ABusinessEntity
{
    /// <summary>
    /// Backing fields used only while no DataRow is attached; they mirror the row columns of the
    /// same name.
    /// </summary>
    private bool _isActive;
    private DateTime _rms_create;
    private String _rms_cuser;
    private Nullable<DateTime> _rms_edit;
    private String _rms_euser;
    private Nullable<decimal> _rms_max;
    private Nullable<decimal> _rms_min;
    private int _rms_pk;
    private Nullable<decimal> _rms_rental;
    private Nullable<int> _rms_romfk;
    private Nullable<decimal> _rms_setuptime;
    private Nullable<decimal> _rms_takedowntime;
    private Nullable<int> _rms_seattypelupfk;
    /// <summary>
    /// Cached seating type description; null means it has not been looked up yet or the last lookup
    /// found no match.
    /// </summary>
    private string _seatingType;


    /// <summary>
    /// Non-nullable column: the getter converts through GetNonNullableDbValue with the target type
    /// name, and the setter writes the bool straight into the row without a null conversion.
    /// </summary>
    public bool IsActive
    {
        get
        {
            if (Row != null)
                return (bool) mmType.GetNonNullableDbValue(Row["IsActive"], "System.Boolean");
            return this._isActive;
        }
        
        set
        {
            if (Row != null)
            {
                Row["IsActive"] = value;
            }
            this._isActive = value;

            OnPropertyChanged(new PropertyChangedEventArgs("IsActive"));
        }

    }
    
    /// <summary>
    /// Non-nullable date: read through GetNonNullableDbValue with the target type name, written
    /// directly to the row.
    /// </summary>
    public DateTime rms_create
    {
        get
        {
            if (Row != null)
                return (DateTime) mmType.GetNonNullableDbValue(Row["rms_create"], "System.DateTime");
            return this._rms_create;
        }
        
        set
        {
            if (Row != null)
            {
                Row["rms_create"] = value;
            }
            this._rms_create = value;

            OnPropertyChanged(new PropertyChangedEventArgs("rms_create"));
        }

    }
    
    /// <summary>
    /// Nullable string column: the getter reads through GetNullableDbValue and the setter converts
    /// with SetNullableDbValue before storing in the row, while the field keeps the unconverted
    /// value.
    /// </summary>
    public String rms_cuser
    {
        get
        {
            if (Row != null)
                return (String) mmType.GetNullableDbValue(Row["rms_cuser"]);
            return this._rms_cuser;
        }
        
        set
        {
            if (Row != null)
            {
                Row["rms_cuser"] = mmType.SetNullableDbValue(value);
            }
            this._rms_cuser = value;

            OnPropertyChanged(new PropertyChangedEventArgs("rms_cuser"));
        }

    }
    
    /// <summary>
    /// Nullable date, handled the same way as the other nullable columns; the cast in the getter
    /// needs GetNullableDbValue to return either null or a boxed DateTime.
    /// </summary>
    public Nullable<DateTime> rms_edit
    {
        get
        {
            if (Row != null)
                return (Nullable<DateTime>) mmType.GetNullableDbValue(Row["rms_edit"]);
            return this._rms_edit;
        }
        
        set
        {
            if (Row != null)
            {
                Row["rms_edit"] = mmType.SetNullableDbValue(value);
            }
            this._rms_edit = value;

            OnPropertyChanged(new PropertyChangedEventArgs("rms_edit"));
        }

    }
    
    public String rms_euser
    {
        get
        {
            if (Row != null)
                return (String) mmType.GetNullableDbValue(Row["rms_euser"]);
            return this._rms_euser;
        }
        
        set
        {
            if (Row != null)
            {
                Row["rms_euser"] = mmType.SetNullableDbValue(value);
            }
            this._rms_euser = value;

            OnPropertyChanged(new PropertyChangedEventArgs("rms_euser"));
        }

    }
    
    /// <summary>
    /// Nullable decimal; RoomSeatingRules both requires a value and limits it to 0 through 9999.
    /// </summary>
    public Nullable<decimal> rms_max
    {
        get
        {
            if (Row != null)
                return (Nullable<decimal>) mmType.GetNullableDbValue(Row["rms_max"]);
            return this._rms_max;
        }
        
        set
        {
            if (Row != null)
            {
                Row["rms_max"] = mmType.SetNullableDbValue(value);
            }
            this._rms_max = value;

            OnPropertyChanged(new PropertyChangedEventArgs("rms_max"));
        }

    }
    
    /// <summary>
    /// Nullable decimal with the same required and range rules as rms_max; nothing in this file
    /// compares it with rms_max.
    /// </summary>
    public Nullable<decimal> rms_min
    {
        get
        {
            if (Row != null)
                return (Nullable<decimal>) mmType.GetNullableDbValue(Row["rms_min"]);
            return this._rms_min;
        }
        
        set
        {
            if (Row != null)
            {
                Row["rms_min"] = mmType.SetNullableDbValue(value);
            }
            this._rms_min = value;

            OnPropertyChanged(new PropertyChangedEventArgs("rms_min"));
        }

    }
    
    public int rms_pk
    {
        get
        {
            if (Row != null)
                return (int) mmType.GetNonNullableDbValue(Row["rms_pk"], "System.Int32");
            return this._rms_pk;
        }
        
        set
        {
            if (Row != null)
            {
                Row["rms_pk"] = value;
            }
            this._rms_pk = value;

            OnPropertyChanged(new PropertyChangedEventArgs("rms_pk"));
        }

    }
    
    /// <summary>
    /// Nullable decimal; the rules limit it to 0 through 99999 when present.
    /// </summary>
    public Nullable<decimal> rms_rental
    {
        get
        {
            if (Row != null)
                return (Nullable<decimal>) mmType.GetNullableDbValue(Row["rms_rental"]);
            return this._rms_rental;
        }
        
        set
        {
            if (Row != null)
            {
                Row["rms_rental"] = mmType.SetNullableDbValue(value);
            }
            this._rms_rental = value;

            OnPropertyChanged(new PropertyChangedEventArgs("rms_rental"));
        }

    }
    
    /// <summary>
    /// Nullable integer key of the related room; required by the rules but not checked for a range.
    /// </summary>
    public Nullable<int> rms_romfk
    {
        get
        {
            if (Row != null)
                return (Nullable<int>) mmType.GetNullableDbValue(Row["rms_romfk"]);
            return this._rms_romfk;
        }
        
        set
        {
            if (Row != null)
            {
                Row["rms_romfk"] = mmType.SetNullableDbValue(value);
            }
            this._rms_romfk = value;

            OnPropertyChanged(new PropertyChangedEventArgs("rms_romfk"));
        }

    }
    
    /// <summary>
    /// Nullable decimal; the rules accept 0 through 99.99 inclusive when present.
    /// </summary>
    public Nullable<decimal> rms_setuptime
    {
        get
        {
            if (Row != null)
                return (Nullable<decimal>) mmType.GetNullableDbValue(Row["rms_setuptime"]);
            return this._rms_setuptime;
        }
        
        set
        {
            if (Row != null)
            {
                Row["rms_setuptime"] = mmType.SetNullableDbValue(value);
            }
            this._rms_setuptime = value;

            OnPropertyChanged(new PropertyChangedEventArgs("rms_setuptime"));
        }

    }
    
    /// <summary>
    /// Nullable decimal with the same 0 through 99.99 range as rms_setuptime.
    /// </summary>
    public Nullable<decimal> rms_takedowntime
    {
        get
        {
            if (Row != null)
                return (Nullable<decimal>) mmType.GetNullableDbValue(Row["rms_takedowntime"]);
            return this._rms_takedowntime;
        }
        
        set
        {
            if (Row != null)
            {
                Row["rms_takedowntime"] = mmType.SetNullableDbValue(value);
            }
            this._rms_takedowntime = value;

            OnPropertyChanged(new PropertyChangedEventArgs("rms_takedowntime"));
        }

    }
    /// <summary>
    /// Seat type key; its setter also invalidates the cached SeatingType text so the next read
    /// performs a fresh lookup.
    /// </summary>
    public Nullable<int> rms_seattypelupfk
    {
        get
        {
            if (Row != null)
                return (Nullable<int>) mmType.GetNullableDbValue(Row["rms_seattypelupfk"]);
            return this._rms_seattypelupfk;
        }
        
        set
        {
            if (Row != null)
            {
                Row["rms_seattypelupfk"] = mmType.SetNullableDbValue(value);
            }
            this._rms_seattypelupfk = value;

            OnPropertyChanged(new PropertyChangedEventArgs("rms_seattypelupfk"));

            // Clears the cache and notifies listeners after the key is stored, so a bound display
            // of SeatingType re-reads it against the new key. Writing the column straight into the
            // DataRow skips this step and leaves the old text cached.
            this._seatingType = null;
            OnPropertyChanged(new PropertyChangedEventArgs("SeatingType"));
        }
    }

    /// <summary>
    /// Read-only, lazily computed text for the current seat type key. The first read loads every
    /// seating type entry through Lookup.GetByType and takes the first whose lup_pk equals
    /// rms_seattypelupfk. For example, with key 3 and an entry whose lup_pk is 3, that entry's
    /// description is cached and returned on later reads without another lookup.
    /// </summary>
    public string SeatingType
    {
        get
        {
            if (_seatingType == null)
            {
                var lookupObj = new Lookup();
                var found = lookupObj.GetByType(LookupType.SeatingTypes).Where(i => i.lup_pk == rms_seattypelupfk).FirstOrDefault();
                // When nothing matches, including when the key is null, the cache stays null, so
                // each later read repeats the full lookup and still returns null.
                if (found != null)
                {
                    _seatingType = found.lup_description;
                }

            }
            return _seatingType;

        }
    }

}


/// <summary>
/// Validation rules for room seating entities; each check records a broken rule against the column
/// name and also returns its message, or null when the value passes.
/// </summary>
public class RoomSeatingRules : ABusinessRule
{
    public RoomSeatingRules(ImmBusinessRuleHost hostObject) : base (hostObject)
    {
        // Sets EntityCentric before calling HookConstructor, so the flag is already in place when
        // the base hook runs.
        this.EntityCentric = true;
        this.HookConstructor();
    }

    /// <summary>
    /// Validates each entity whose DataRow is Added or Modified; unchanged and deleted rows are
    /// skipped. Each item must be an mmBusinessEntity, and in practice a RoomSeatingEntity, or the
    /// row-state check or the property reads throw. A null list validates nothing.
    /// </summary>
    public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
    {
        if(entityList != null)
        {
            foreach(EntityType item in entityList)
            {
                // CurrentEntity is set before any check runs, so rules recorded for this item
                // belong to it.
                this.CurrentEntity = item as mmBusinessEntity;

                if(this.CurrentEntity.GetDataRow().RowState == DataRowState.Added || this.CurrentEntity.GetDataRow().RowState == DataRowState.Modified)
                {
                    RoomSeatingEntity entity = item as RoomSeatingEntity;
					// Required-field checks for the columns that need a value; rms_pk, rms_edit
					// and rms_euser are not checked here.
					ValidateIsActive(entity.IsActive);
					Validaterms_create(entity.rms_create);
					Validaterms_cuser(entity.rms_cuser);
					Validaterms_max(entity.rms_max);
					Validaterms_min(entity.rms_min);
					Validaterms_rental(entity.rms_rental);
					Validaterms_romfk(entity.rms_romfk);
					Validaterms_seattypelupfk(entity.rms_seattypelupfk);
					Validaterms_setuptime(entity.rms_setuptime);
					Validaterms_takedowntime(entity.rms_takedowntime);
                    // Range checks run after the required checks on the same entity, so a value
                    // can record both a required and a range rule in one pass.
                    CheckExtendedRulesHook(item);
                }
            }
        }
        // The result reflects broken rules recorded by the time the loop ends, from this call and
        // any earlier ones that were not cleared, not only this list.
        return 0 == this.ErrorProviderBrokenRuleCount;
    }

    /// <summary>
    /// Each required-field check follows one pattern: if mmType.IsEmpty reports the value as empty,
    /// set the display name, build the message from the base prefix, name and suffix, and record it
    /// against the column.
    /// </summary>
    public string ValidateIsActive(bool isActive)
    {
        string rule = null;
        if (mmType.IsEmpty(isActive))
        {
            this.EntityPropertyDisplayName = "Is Active";
            rule = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
            this.AddErrorProviderBrokenRule("IsActive", rule);
        }
        return rule;
    }
    
    /// <summary>
    /// Required check for the creation date, using the same IsEmpty test on a non-nullable
    /// DateTime.
    /// </summary>
    public string Validaterms_create(DateTime rms_create)
    {
        string rule = null;
        if (mmType.IsEmpty(rms_create))
        {
            this.EntityPropertyDisplayName = "rmscreate";
            rule = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
            this.AddErrorProviderBrokenRule("rms_create", rule);
        }
        return rule;
    }
    
    /// <summary>
    /// Passes true as the second IsEmpty argument, as the rms_rental, rms_setuptime and
    /// rms_takedowntime checks also do; the other checks call the one-argument form.
    /// </summary>
    public string Validaterms_cuser(string rms_cuser)
    {
        string rule = null;
        if (mmType.IsEmpty(rms_cuser, true))
        {
            this.EntityPropertyDisplayName = "rmscuser";
            rule = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
            this.AddErrorProviderBrokenRule("rms_cuser", rule);
        }
        return rule;
    }
    
    /// <summary>
    /// A null rms_max fails here; the range check later also sees null and records nothing further
    /// for it.
    /// </summary>
    public string Validaterms_max(Nullable<decimal> rms_max)
    {
        string rule = null;
        if (mmType.IsEmpty(rms_max))
        {
            this.EntityPropertyDisplayName = "rmsmax";
            rule = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
            this.AddErrorProviderBrokenRule("rms_max", rule);
        }
        return rule;
    }
    
    /// <summary>
    /// Same required check as rms_max, for the minimum column.
    /// </summary>
    public string Validaterms_min(Nullable<decimal> rms_min)
    {
        string rule = null;
        if (mmType.IsEmpty(rms_min))
        {
            this.EntityPropertyDisplayName = "rmsmin";
            rule = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
            this.AddErrorProviderBrokenRule("rms_min", rule);
        }
        return rule;
    }
    
    /// <summary>
    /// Uses the two-argument IsEmpty form, like rms_cuser.
    /// </summary>
    public string Validaterms_rental(Nullable<decimal> rms_rental)
    {
        string rule = null;
        if (mmType.IsEmpty(rms_rental, true))
        {
            this.EntityPropertyDisplayName = "rmsrental";
            rule = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
            this.AddErrorProviderBrokenRule("rms_rental", rule);
        }
        return rule;
    }
    
    /// <summary>
    /// The room key is required but not range-checked.
    /// </summary>
    public string Validaterms_romfk(Nullable<int> rms_romfk)
    {
        string rule = null;
        if (mmType.IsEmpty(rms_romfk))
        {
            this.EntityPropertyDisplayName = "rmsromfk";
            rule = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
            this.AddErrorProviderBrokenRule("rms_romfk", rule);
        }
        return rule;
    }
    
    /// <summary>
    /// Requires a seat type key; the SeatingType lookup depends on this value.
    /// </summary>
    public string Validaterms_seattypelupfk(Nullable<int> rms_seattypelupfk)
    {
        string rule = null;
        if (mmType.IsEmpty(rms_seattypelupfk))
        {
            this.EntityPropertyDisplayName = "rmsseattypelupfk";
            rule = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
            this.AddErrorProviderBrokenRule("rms_seattypelupfk", rule);
        }
        return rule;
    }
    
    /// <summary>
    /// Required check for setup time, using the two-argument IsEmpty form.
    /// </summary>
    public string Validaterms_setuptime(Nullable<decimal> rms_setuptime)
    {
        string rule = null;
        if (mmType.IsEmpty(rms_setuptime, true))
        {
            this.EntityPropertyDisplayName = "rmssetuptime";
            rule = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
            this.AddErrorProviderBrokenRule("rms_setuptime", rule);
        }
        return rule;
    }
    
    /// <summary>
    /// Required check for takedown time, also with the two-argument IsEmpty form.
    /// </summary>
    public string Validaterms_takedowntime(Nullable<decimal> rms_takedowntime)
    {
        string rule = null;
        if (mmType.IsEmpty(rms_takedowntime, true))
        {
            this.EntityPropertyDisplayName = "rmstakedowntime";
            rule = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
            this.AddErrorProviderBrokenRule("rms_takedowntime", rule);
        }
        return rule;
    }

    /// <summary>
    /// Runs the range checks for one entity; the cast assumes a RoomSeatingEntity and throws on
    /// another type because the result is dereferenced immediately.
    /// </summary>
    public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
    {
        RoomSeatingEntity temp = entity as RoomSeatingEntity;

        ValidateRmsMaxRange(temp.rms_max);
        ValidateRmsMinRange(temp.rms_min);
        ValidateRmsRentalRange(temp.rms_rental);
        ValidateRmsSetuptimeRange(temp.rms_setuptime);
        ValidateRmsTakedownTimeRange(temp.rms_takedowntime);

    }
    
    /// <summary>
    /// Accepts 0 through 9999 inclusive and skips null. For example, -1 and 10000 record a broken
    /// rule, while 0 and 9999 pass.
    /// </summary>
    public string ValidateRmsMaxRange(Nullable<decimal> rms_max)
    {
        string rule = null;
        if (rms_max != null)
        {
            if(rms_max.Value < 0 || rms_max > 9999)
            {
                this.EntityPropertyDisplayName = "rmsmax";
                rule = "Invalid value for Maximum (1 - 9999)";
                this.AddErrorProviderBrokenRule("rms_max", rule);
            }
        }
        return rule;
    }
    
    /// <summary>
    /// Same range as rms_max, 0 through 9999 inclusive, null skipped; for example 9999.5 is
    /// rejected.
    /// </summary>
    public string ValidateRmsMinRange(Nullable<decimal> rms_min)
    {
        string rule = null;
        if (rms_min != null)
        {
            if(rms_min.Value < 0 || rms_min > 9999)
            {
                this.EntityPropertyDisplayName = "rmsmin";
                rule = "Invalid value for Minimum (1 - 9999)";
                this.AddErrorProviderBrokenRule("rms_min", rule);
            }
        }
        return rule;
    }
    
    /// <summary>
    /// Accepts 0 through 99999 inclusive; for example 100000 is rejected and 0 passes. A null value
    /// is skipped.
    /// </summary>
    public string ValidateRmsRentalRange(Nullable<decimal> rms_rental)
    {
        string rule = null;
        if (rms_rental != null)
        {
            if(rms_rental.Value < 0 || rms_rental > 99999)
            {
                this.EntityPropertyDisplayName = "rmsrental";
                rule = "Invalid value for Rental (0 - 99999)";
                this.AddErrorProviderBrokenRule("rms_rental", rule);
            }
        }
        return rule;
    }
    
    /// <summary>
    /// Accepts 0 through 99.99 inclusive; for example 99.99 passes, while 100 and -0.01 are
    /// rejected. A null value is skipped.
    /// </summary>
    public string ValidateRmsSetuptimeRange(Nullable<decimal> rms_setuptime)
    {
        string rule = null;
        if (rms_setuptime != null)
        {
            if(rms_setuptime.Value < 0 || rms_setuptime > 99.99M)
            {
                this.EntityPropertyDisplayName = "rmssetuptime";
                rule = "Invalid value for Setup (0 - 99.99)";
                this.AddErrorProviderBrokenRule("rms_setuptime", rule);
            }
        }
        return rule;
    }
    
    /// <summary>
    /// Same 0 through 99.99 rule as setup time; for example 99.991 is rejected.
    /// </summary>
    public string ValidateRmsTakedownTimeRange(Nullable<decimal> rms_takedowntime)
    {
        string rule = null;
        if (rms_takedowntime != null)
        {
            if(rms_takedowntime.Value < 0 || rms_takedowntime > 99.99M)
            {
                this.EntityPropertyDisplayName = "rmstakedowntime";
                rule = "Invalid value for Takedown (0 - 99.99)";
                this.AddErrorProviderBrokenRule("rms_takedowntime", rule);
            }
        }
        return rule;
    }
} 
}
