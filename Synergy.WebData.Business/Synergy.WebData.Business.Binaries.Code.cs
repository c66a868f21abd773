/*
 * Represents a menu item record as a business entity and validates lists of such records before
 * they are saved. Each entity property reads from the bound DataRow when one is attached and
 * otherwise falls back to a private field. Each setter writes to the row if present, then to the
 * field, then raises a property-changed notification. MenuItemRules walks an entity list and
 * checks only rows in Added or Modified state. It records one broken rule for each value that
 * mmType.IsEmpty reports empty, and it succeeds only when the broken-rule count is zero
 * afterwards.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using Synergy.WebData.Business;
using System;
using System.ComponentModel;
using System.Data;

namespace Synergy.WebData.Business
{
  /// <summary>
  /// Entity for one menu item row. Every public property except timestamp_column follows the same
  /// row-or-field pattern, so a value set before a row is attached lives only in its backing field.
  /// Once a row is attached, reads come from the row, and the row wins over whatever the field
  /// holds.
  /// </summary>
  public class MenuItemEntity : ABusinessEntity
  {
    /// <summary>
    /// Backing fields are used only while Row is null. They keep the language defaults until set:
    /// null for strings and nullable values, false for the bools, 0 for menid, pfi_pk and sequence.
    /// </summary>
    private System.Nullable<decimal> _adv_deliv;
    private string _cont_notes;
    private bool _isActive;
    private System.Nullable<int> _master_id;
    private int _menid;
    private string _page_break;
    private System.Nullable<decimal> _pfi_crat;
    private System.Nullable<System.DateTime> _pfi_create;
    private string _pfi_cuser;
    private System.Nullable<System.DateTime> _pfi_edit;
    private string _pfi_euser;
    private System.Nullable<decimal> _pfi_lcos;
    private int _pfi_pk;
    private System.Nullable<decimal> _pfi_port;
    private System.Nullable<decimal> _pfi_qy;
    private System.Nullable<decimal> _pfi_rserv;
    private string _pfi_runit;
    private System.Nullable<decimal> _pfi_ryield;
    private System.Nullable<bool> _pfi_scale;
    private System.Nullable<decimal> _pfi_serv;
    private string _pfi_subpkg;
    private System.Nullable<decimal> _pfi_ucos;
    private string _pfi_unit;
    private string _pficode;
    private bool _print_prop;
    private System.Nullable<decimal> _rec_tsel;
    private string _recdesc;
    private decimal _sequence;

    /// <summary>
    /// Nullable decimal column adv_deliv. Without a row, it returns _adv_deliv, which is null until
    /// assigned.
    /// </summary>
    public System.Nullable<decimal> adv_deliv
    {
      get
      {
        // The row takes precedence. Changes made directly to the DataRow show up here even though
        // _adv_deliv is not updated by them.
        if ((this.Row != null))
        {
          // The object returned by mmType.GetNullableDbValue must be null or a boxed decimal. Any
          // other boxed type makes this unboxing cast throw InvalidCastException.
          return ((System.Nullable<decimal>)(mmType.GetNullableDbValue(this.Row["adv_deliv"])));
        }
        return _adv_deliv;
      }
      set
      {
        if (this.Row != null)
        {
          // Nullable values go through mmType.SetNullableDbValue before being stored in the row,
          // unlike the non-nullable properties, which assign the value directly.
          this.Row["adv_deliv"] = mmType.SetNullableDbValue(value);
        }
        // The field is updated even when a row exists, so it holds the last value set if the row
        // is later removed and reads fall back to it.
        _adv_deliv = value;
        // Raised on every set, including when the new value equals the old one, because nothing
        // compares them first.
        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("adv_deliv"));
      }
    }

    /// <summary>
    /// String column cont_notes. The string cast accepts null, so a null from mmType passes through
    /// as null.
    /// </summary>
    public string cont_notes
    {
      get
      {
        if ((this.Row != null))
        {
          return ((string)(mmType.GetNullableDbValue(this.Row["cont_notes"])));
        }
        return _cont_notes;
      }
      set
      {
        if (this.Row != null)
        {
          this.Row["cont_notes"] = mmType.SetNullableDbValue(value);
        }
        _cont_notes = value;
        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("cont_notes"));
      }
    }

    /// <summary>
    /// Non-nullable bool column. Reads use GetNonNullableDbValue with the type name
    /// "System.Boolean". Without a row, it returns false until set.
    /// </summary>
    public bool IsActive
    {
      get
      {
        if ((this.Row != null))
        {
          // The unboxing cast to bool throws if the call returns null or a non-bool object.
          return ((bool)(mmType.GetNonNullableDbValue(this.Row["IsActive"], "System.Boolean")));
        }
        return _isActive;
      }
      set
      {
        if (this.Row != null)
        {
          // Written straight into the row without SetNullableDbValue, since a bool cannot be null.
          this.Row["IsActive"] = value;
        }
        _isActive = value;
        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("IsActive"));
      }
    }

    /// <summary>
    /// Nullable int column master_id, read and written through the nullable helpers of mmType.
    /// </summary>
    public System.Nullable<int> master_id
    {
      get
      {
        if ((this.Row != null))
        {
          return ((System.Nullable<int>)(mmType.GetNullableDbValue(this.Row["master_id"])));
        }
        return _master_id;
      }
      set
      {
        if (this.Row != null)
        {
          this.Row["master_id"] = mmType.SetNullableDbValue(value);
        }
        _master_id = value;
        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("master_id"));
      }
    }

    /// <summary>
    /// Non-nullable int column menid. Reads ask mmType for "System.Int32". Without a row, it
    /// returns 0 until set.
    /// </summary>
    public int menid
    {
      get
      {
        if ((this.Row != null))
        {
          return ((int)(mmType.GetNonNullableDbValue(this.Row["menid"], "System.Int32")));
        }
        return _menid;
      }
      set
      {
        if (this.Row != null)
        {
          this.Row["menid"] = value;
        }
        _menid = value;
        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("menid"));
      }
    }

    /// <summary>
    /// String column page_break, nullable in both the row and the field.
    /// </summary>
    public string page_break
    {
      get
      {
        if ((this.Row != null))
        {
          return ((string)(mmType.GetNullableDbValue(this.Row["page_break"])));
        }
        return _page_break;
      }
      set
      {
        if (this.Row != null)
        {
          this.Row["page_break"] = mmType.SetNullableDbValue(value);
        }
        _page_break = value;
        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("page_break"));
      }
    }

    /// <summary>
    /// Nullable decimal column pfi_crat.
    /// </summary>
    public System.Nullable<decimal> pfi_crat
    {
      get
      {
        if ((this.Row != null))
        {
          return ((System.Nullable<decimal>)(mmType.GetNullableDbValue(this.Row["pfi_crat"])));
        }
        return _pfi_crat;
      }
      set
      {
        if (this.Row != null)
        {
          this.Row["pfi_crat"] = mmType.SetNullableDbValue(value);
        }
        _pfi_crat = value;
        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pfi_crat"));
      }
    }

    /// <summary>
    /// Nullable DateTime column pfi_create. The row value must come back as null or a boxed
    /// DateTime for the cast to succeed.
    /// </summary>
    public System.Nullable<System.DateTime> pfi_create
    {
      get
      {
        if ((this.Row != null))
        {
          return ((System.Nullable<System.DateTime>)(mmType.GetNullableDbValue(this.Row["pfi_create"])));
        }
        return _pfi_create;
      }
      set
      {
        if (this.Row != null)
        {
          this.Row["pfi_create"] = mmType.SetNullableDbValue(value);
        }
        _pfi_create = value;
        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pfi_create"));
      }
    }

    /// <summary>
    /// String column pfi_cuser.
    /// </summary>
    public string pfi_cuser
    {
      get
      {
        if ((this.Row != null))
        {
          return ((string)(mmType.GetNullableDbValue(this.Row["pfi_cuser"])));
        }
        return _pfi_cuser;
      }
      set
      {
        if (this.Row != null)
        {
          this.Row["pfi_cuser"] = mmType.SetNullableDbValue(value);
        }
        _pfi_cuser = value;
        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pfi_cuser"));
      }
    }

    /// <summary>
    /// Nullable DateTime column pfi_edit, handled like pfi_create.
    /// </summary>
    public System.Nullable<System.DateTime> pfi_edit
    {
      get
      {
        if ((this.Row != null))
        {
          return ((System.Nullable<System.DateTime>)(mmType.GetNullableDbValue(this.Row["pfi_edit"])));
        }
        return _pfi_edit;
      }
      set
      {
        if (this.Row != null)
        {
          this.Row["pfi_edit"] = mmType.SetNullableDbValue(value);
        }
        _pfi_edit = value;
        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pfi_edit"));
      }
    }

    /// <summary>
    /// String column pfi_euser.
    /// </summary>
    public string pfi_euser
    {
      get
      {
        if ((this.Row != null))
        {
          return ((string)(mmType.GetNullableDbValue(this.Row["pfi_euser"])));
        }
        return _pfi_euser;
      }
      set
      {
        if (this.Row != null)
        {
          this.Row["pfi_euser"] = mmType.SetNullableDbValue(value);
        }
        _pfi_euser = value;
        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pfi_euser"));
      }
    }

    /// <summary>
    /// Nullable decimal column pfi_lcos.
    /// </summary>
    public System.Nullable<decimal> pfi_lcos
    {
      get
      {
        if ((this.Row != null))
        {
          return ((System.Nullable<decimal>)(mmType.GetNullableDbValue(this.Row["pfi_lcos"])));
        }
        return _pfi_lcos;
      }
      set
      {
        if (this.Row != null)
        {
          this.Row["pfi_lcos"] = mmType.SetNullableDbValue(value);
        }
        _pfi_lcos = value;
        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pfi_lcos"));
      }
    }

    /// <summary>
    /// Non-nullable int column pfi_pk, read with type name "System.Int32". Without a row, it is 0
    /// until set.
    /// </summary>
    public int pfi_pk
    {
      get
      {
        if ((this.Row != null))
        {
          return ((int)(mmType.GetNonNullableDbValue(this.Row["pfi_pk"], "System.Int32")));
        }
        return _pfi_pk;
      }
      set
      {
        if (this.Row != null)
        {
          this.Row["pfi_pk"] = value;
        }
        _pfi_pk = value;
        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pfi_pk"));
      }
    }

    /// <summary>
    /// Nullable decimal column pfi_port.
    /// </summary>
    public System.Nullable<decimal> pfi_port
    {
      get
      {
        if ((this.Row != null))
        {
          return ((System.Nullable<decimal>)(mmType.GetNullableDbValue(this.Row["pfi_port"])));
        }
        return _pfi_port;
      }
      set
      {
        if (this.Row != null)
        {
          this.Row["pfi_port"] = mmType.SetNullableDbValue(value);
        }
        _pfi_port = value;
        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pfi_port"));
      }
    }

    /// <summary>
    /// Nullable decimal column pfi_qy.
    /// </summary>
    public System.Nullable<decimal> pfi_qy
    {
      get
      {
        if ((this.Row != null))
        {
          return ((System.Nullable<decimal>)(mmType.GetNullableDbValue(this.Row["pfi_qy"])));
        }
        return _pfi_qy;
      }
      set
      {
        if (this.Row != null)
        {
          this.Row["pfi_qy"] = mmType.SetNullableDbValue(value);
        }
        _pfi_qy = value;
        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pfi_qy"));
      }
    }

    /// <summary>
    /// Nullable decimal column pfi_rserv.
    /// </summary>
    public System.Nullable<decimal> pfi_rserv
    {
      get
      {
        if ((this.Row != null))
        {
          return ((System.Nullable<decimal>)(mmType.GetNullableDbValue(this.Row["pfi_rserv"])));
        }
        return _pfi_rserv;
      }
      set
      {
        if (this.Row != null)
        {
          this.Row["pfi_rserv"] = mmType.SetNullableDbValue(value);
        }
        _pfi_rserv = value;
        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pfi_rserv"));
      }
    }

    /// <summary>
    /// String column pfi_runit.
    /// </summary>
    public string pfi_runit
    {
      get
      {
        if ((this.Row != null))
        {
          return ((string)(mmType.GetNullableDbValue(this.Row["pfi_runit"])));
        }
        return _pfi_runit;
      }
      set
      {
        if (this.Row != null)
        {
          this.Row["pfi_runit"] = mmType.SetNullableDbValue(value);
        }
        _pfi_runit = value;
        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pfi_runit"));
      }
    }

    /// <summary>
    /// Nullable decimal column pfi_ryield.
    /// </summary>
    public System.Nullable<decimal> pfi_ryield
    {
      get
      {
        if ((this.Row != null))
        {
          return ((System.Nullable<decimal>)(mmType.GetNullableDbValue(this.Row["pfi_ryield"])));
        }
        return _pfi_ryield;
      }
      set
      {
        if (this.Row != null)
        {
          this.Row["pfi_ryield"] = mmType.SetNullableDbValue(value);
        }
        _pfi_ryield = value;
        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pfi_ryield"));
      }
    }

    /// <summary>
    /// Nullable bool column pfi_scale. Unlike IsActive and print_prop, it can be null in both row
    /// and field.
    /// </summary>
    public System.Nullable<bool> pfi_scale
    {
      get
      {
        if ((this.Row != null))
        {
          return ((System.Nullable<bool>)(mmType.GetNullableDbValue(this.Row["pfi_scale"])));
        }
        return _pfi_scale;
      }
      set
      {
        if (this.Row != null)
        {
          this.Row["pfi_scale"] = mmType.SetNullableDbValue(value);
        }
        _pfi_scale = value;
        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pfi_scale"));
      }
    }

    /// <summary>
    /// Nullable decimal column pfi_serv.
    /// </summary>
    public System.Nullable<decimal> pfi_serv
    {
      get
      {
        if ((this.Row != null))
        {
          return ((System.Nullable<decimal>)(mmType.GetNullableDbValue(this.Row["pfi_serv"])));
        }
        return _pfi_serv;
      }
      set
      {
        if (this.Row != null)
        {
          this.Row["pfi_serv"] = mmType.SetNullableDbValue(value);
        }
        _pfi_serv = value;
        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pfi_serv"));
      }
    }

    /// <summary>
    /// String column pfi_subpkg.
    /// </summary>
    public string pfi_subpkg
    {
      get
      {
        if ((this.Row != null))
        {
          return ((string)(mmType.GetNullableDbValue(this.Row["pfi_subpkg"])));
        }
        return _pfi_subpkg;
      }
      set
      {
        if (this.Row != null)
        {
          this.Row["pfi_subpkg"] = mmType.SetNullableDbValue(value);
        }
        _pfi_subpkg = value;
        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pfi_subpkg"));
      }
    }

    /// <summary>
    /// Nullable decimal column pfi_ucos.
    /// </summary>
    public System.Nullable<decimal> pfi_ucos
    {
      get
      {
        if ((this.Row != null))
        {
          return ((System.Nullable<decimal>)(mmType.GetNullableDbValue(this.Row["pfi_ucos"])));
        }
        return _pfi_ucos;
      }
      set
      {
        if (this.Row != null)
        {
          this.Row["pfi_ucos"] = mmType.SetNullableDbValue(value);
        }
        _pfi_ucos = value;
        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pfi_ucos"));
      }
    }

    /// <summary>
    /// String column pfi_unit.
    /// </summary>
    public string pfi_unit
    {
      get
      {
        if ((this.Row != null))
        {
          return ((string)(mmType.GetNullableDbValue(this.Row["pfi_unit"])));
        }
        return _pfi_unit;
      }
      set
      {
        if (this.Row != null)
        {
          this.Row["pfi_unit"] = mmType.SetNullableDbValue(value);
        }
        _pfi_unit = value;
        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pfi_unit"));
      }
    }

    /// <summary>
    /// String column pficode.
    /// </summary>
    public string pficode
    {
      get
      {
        if ((this.Row != null))
        {
          return ((string)(mmType.GetNullableDbValue(this.Row["pficode"])));
        }
        return _pficode;
      }
      set
      {
        if (this.Row != null)
        {
          this.Row["pficode"] = mmType.SetNullableDbValue(value);
        }
        _pficode = value;
        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("pficode"));
      }
    }

    /// <summary>
    /// Non-nullable bool column print_prop, handled the same way as IsActive.
    /// </summary>
    public bool print_prop
    {
      get
      {
        if ((this.Row != null))
        {
          return ((bool)(mmType.GetNonNullableDbValue(this.Row["print_prop"], "System.Boolean")));
        }
        return _print_prop;
      }
      set
      {
        if (this.Row != null)
        {
          this.Row["print_prop"] = value;
        }
        _print_prop = value;
        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("print_prop"));
      }
    }

    /// <summary>
    /// Nullable decimal column rec_tsel.
    /// </summary>
    public System.Nullable<decimal> rec_tsel
    {
      get
      {
        if ((this.Row != null))
        {
          return ((System.Nullable<decimal>)(mmType.GetNullableDbValue(this.Row["rec_tsel"])));
        }
        return _rec_tsel;
      }
      set
      {
        if (this.Row != null)
        {
          this.Row["rec_tsel"] = mmType.SetNullableDbValue(value);
        }
        _rec_tsel = value;
        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("rec_tsel"));
      }
    }

    /// <summary>
    /// String column recdesc.
    /// </summary>
    public string recdesc
    {
      get
      {
        if ((this.Row != null))
        {
          return ((string)(mmType.GetNullableDbValue(this.Row["recdesc"])));
        }
        return _recdesc;
      }
      set
      {
        if (this.Row != null)
        {
          this.Row["recdesc"] = mmType.SetNullableDbValue(value);
        }
        _recdesc = value;
        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("recdesc"));
      }
    }

    /// <summary>
    /// Non-nullable decimal column sequence, read with type name "System.Decimal". It defaults to 0
    /// without a row and is written directly to the row.
    /// </summary>
    public decimal sequence
    {
      get
      {
        if ((this.Row != null))
        {
          return ((decimal)(mmType.GetNonNullableDbValue(this.Row["sequence"], "System.Decimal")));
        }
        return _sequence;
      }
      set
      {
        if (this.Row != null)
        {
          this.Row["sequence"] = value;
        }
        _sequence = value;
        this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("sequence"));
      }
    }

    /// <summary>
    /// Read-only byte array from the timestamp_column column. It has no backing field or setter, so
    /// it cannot be assigned through this entity.
    /// </summary>
    public byte[] timestamp_column
    {
      get
      {
        if ((this.Row != null))
        {
          return ((byte[])(mmType.GetNullableDbValue(this.Row["timestamp_column"])));
        }
        // With no row there is nothing to read, so the result is null rather than a stored value.
        return null;
      }
    }
  }

  /// <summary>
  /// Validation rules for MenuItemEntity lists. Each Validate method can also be called on its own
  /// and returns the error message, or null when the value passes.
  /// </summary>
  public class MenuItemRules : ABusinessRule
  {
    /// <summary>
    /// Passes the host to the base rule class, then configures this instance.
    /// </summary>
    public MenuItemRules(ImmBusinessRuleHost hostObject) 
        : base(hostObject)
    {
      // EntityCentric is set before HookConstructor runs, so any hook logic already sees it as
      // true.
      this.EntityCentric = true;
      HookConstructor();
    }

    /// <summary>
    /// For each entity in Added or Modified state, runs every field validator and then the extended
    /// hook. Example: a list of three items where one is Added, one Unchanged and one Deleted
    /// checks only the Added one.
    /// </summary>
    public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
    {
      // Broken rules accumulate across all entities in the list, so one empty value in any item
      // makes the whole check return false.
      foreach (EntityType itemEntity in entityList)
      {
        // CurrentEntity is set before validating, so rules added by the validators below are
        // recorded while this item is current. Each item must be an mmBusinessEntity for
        // GetDataRow to be reachable.
        this.CurrentEntity = itemEntity as mmBusinessEntity;
        // Unchanged, Deleted and Detached rows are skipped entirely, so existing untouched records
        // are never revalidated here.
        if (this.CurrentEntity.GetDataRow().RowState == DataRowState.Added || this.CurrentEntity.GetDataRow().RowState == DataRowState.Modified)
        {
          // The item must also be a MenuItemEntity, because the validators below read its typed
          // properties.
          MenuItemEntity menuItemEntity = itemEntity as MenuItemEntity;
          // Validators run in this fixed order, which is the order broken rules are added. The
          // properties cont_notes, pfi_pk, pfi_create, pfi_cuser, pfi_edit and pfi_euser are never
          // passed to a validator, so they never produce a broken rule here.
          Validateadv_deliv(menuItemEntity.adv_deliv);
          ValidateIsActive(menuItemEntity.IsActive);
          Validatemaster_id(menuItemEntity.master_id);
          Validatemenid(menuItemEntity.menid);
          Validatepage_break(menuItemEntity.page_break);
          Validatepfi_crat(menuItemEntity.pfi_crat);
          Validatepfi_lcos(menuItemEntity.pfi_lcos);
          Validatepfi_port(menuItemEntity.pfi_port);
          Validatepfi_qy(menuItemEntity.pfi_qy);
          Validatepfi_rserv(menuItemEntity.pfi_rserv);
          Validatepfi_runit(menuItemEntity.pfi_runit);
          Validatepfi_ryield(menuItemEntity.pfi_ryield);
          Validatepfi_scale(menuItemEntity.pfi_scale);
          Validatepfi_serv(menuItemEntity.pfi_serv);
          Validatepfi_subpkg(menuItemEntity.pfi_subpkg);
          Validatepfi_ucos(menuItemEntity.pfi_ucos);
          Validatepfi_unit(menuItemEntity.pfi_unit);
          Validateprint_prop(menuItemEntity.print_prop);
          Validatepficode(menuItemEntity.pficode);
          Validaterec_tsel(menuItemEntity.rec_tsel);
          Validaterecdesc(menuItemEntity.recdesc);
          Validatesequence(menuItemEntity.sequence);
          // Runs after the field checks for the same item, so any extended rules are added after
          // its field rules.
          CheckExtendedRulesHook(itemEntity);
        }
      }
      // Success is judged only by the total count after the loop, not by the strings the
      // validators return.
      return (ErrorProviderBrokenRuleCount == 0);
    }

    /// <summary>
    /// Required-value check for adv_deliv. It returns the built message when mmType.IsEmpty reports
    /// the value empty, and returns null otherwise.
    /// </summary>
    public string Validateadv_deliv(System.Nullable<decimal> adv_deliv)
    {
      string errorMessage = null;
      // Uses the two-argument IsEmpty overload. master_id, pfi_scale, pfi_serv and the
      // non-nullable checks call the one-argument form instead.
      if (mmType.IsEmpty(adv_deliv, true))
      {
        // EntityPropertyDisplayName is shared state on the rule object. After a run, it holds the
        // display name of the last field that failed.
        EntityPropertyDisplayName = "advdeliv";
        // The message is prefix, display name and suffix joined with no separator added here, so
        // any spacing must come from the prefix and suffix.
        errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        // Keyed by the column name, which matches the entity property name, while the message uses
        // the shorter display name.
        AddErrorProviderBrokenRule("adv_deliv", errorMessage);
      }
      // Null here means the value passed, letting a caller test the result directly.
      return errorMessage;
    }

    /// <summary>
    /// Checks IsActive with the one-argument IsEmpty. The display name "Is Active" differs from the
    /// column key "IsActive".
    /// </summary>
    public string ValidateIsActive(bool isActive)
    {
      string errorMessage = null;
      if (mmType.IsEmpty(isActive))
      {
        EntityPropertyDisplayName = "Is Active";
        errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("IsActive", errorMessage);
      }
      return errorMessage;
    }

    /// <summary>
    /// Same pattern for master_id, using the one-argument IsEmpty overload.
    /// </summary>
    public string Validatemaster_id(System.Nullable<int> master_id)
    {
      string errorMessage = null;
      if (mmType.IsEmpty(master_id))
      {
        EntityPropertyDisplayName = "masterid";
        errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("master_id", errorMessage);
      }
      return errorMessage;
    }

    /// <summary>
    /// Checks the non-nullable menid through the one-argument overload.
    /// </summary>
    public string Validatemenid(int menid)
    {
      string errorMessage = null;
      if (mmType.IsEmpty(menid))
      {
        EntityPropertyDisplayName = "menid";
        errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("menid", errorMessage);
      }
      return errorMessage;
    }

    /// <summary>
    /// String check for page_break using the two-argument overload.
    /// </summary>
    public string Validatepage_break(string page_break)
    {
      string errorMessage = null;
      if (mmType.IsEmpty(page_break, true))
      {
        EntityPropertyDisplayName = "pagebreak";
        errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("page_break", errorMessage);
      }
      return errorMessage;
    }

    /// <summary>
    /// Declared with decimal? rather than System.Nullable&lt;decimal&gt;. Both spellings name the
    /// same type.
    /// </summary>
    public string Validatepfi_crat(decimal? pfi_crat)
    {
      string errorMessage = null;
      if (mmType.IsEmpty(pfi_crat, true))
      {
        EntityPropertyDisplayName = "pficrat";
        errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("pfi_crat", errorMessage);
      }
      return errorMessage;
    }

    /// <summary>
    /// Same required check for pfi_lcos.
    /// </summary>
    public string Validatepfi_lcos(decimal? pfi_lcos)
    {
      string errorMessage = null;
      if (mmType.IsEmpty(pfi_lcos, true))
      {
        EntityPropertyDisplayName = "pfilcos";
        errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("pfi_lcos", errorMessage);
      }
      return errorMessage;
    }

    /// <summary>
    /// Same required check for pfi_port.
    /// </summary>
    public string Validatepfi_port(decimal? pfi_port)
    {
      string errorMessage = null;
      if (mmType.IsEmpty(pfi_port, true))
      {
        EntityPropertyDisplayName = "pfiport";
        errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("pfi_port", errorMessage);
      }
      return errorMessage;
    }

    /// <summary>
    /// Same required check for pfi_qy.
    /// </summary>
    public string Validatepfi_qy(decimal? pfi_qy)
    {
      string errorMessage = null;
      if (mmType.IsEmpty(pfi_qy, true))
      {
        EntityPropertyDisplayName = "pfiqy";
        errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("pfi_qy", errorMessage);
      }
      return errorMessage;
    }

    /// <summary>
    /// Same required check for pfi_rserv.
    /// </summary>
    public string Validatepfi_rserv(decimal? pfi_rserv)
    {
      string errorMessage = null;
      if (mmType.IsEmpty(pfi_rserv, true))
      {
        EntityPropertyDisplayName = "pfirserv";
        errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("pfi_rserv", errorMessage);
      }
      return errorMessage;
    }

    /// <summary>
    /// String check for pfi_runit.
    /// </summary>
    public string Validatepfi_runit(string pfi_runit)
    {
      string errorMessage = null;
      if (mmType.IsEmpty(pfi_runit, true))
      {
        EntityPropertyDisplayName = "pfirunit";
        errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("pfi_runit", errorMessage);
      }
      return errorMessage;
    }

    /// <summary>
    /// Same required check for pfi_ryield.
    /// </summary>
    public string Validatepfi_ryield(decimal? pfi_ryield)
    {
      string errorMessage = null;
      if (mmType.IsEmpty(pfi_ryield, true))
      {
        EntityPropertyDisplayName = "pfiryield";
        errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("pfi_ryield", errorMessage);
      }
      return errorMessage;
    }

    /// <summary>
    /// Nullable bool check for pfi_scale, using the one-argument overload.
    /// </summary>
    public string Validatepfi_scale(bool? pfi_scale)
    {
      string errorMessage = null;
      if (mmType.IsEmpty(pfi_scale))
      {
        EntityPropertyDisplayName = "pfiscale";
        errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("pfi_scale", errorMessage);
      }
      return errorMessage;
    }

    /// <summary>
    /// Checks pfi_serv with the one-argument overload.
    /// </summary>
    public string Validatepfi_serv(System.Nullable<decimal> pfi_serv)
    {
      string errorMessage = null;
      if (mmType.IsEmpty(pfi_serv))
      {
        // Unlike the other checks, the message names this field "Quantity" rather than a form of
        // its column name.
        EntityPropertyDisplayName = "Quantity";
        errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("pfi_serv", errorMessage);
      }
      return errorMessage;
    }

    /// <summary>
    /// String check for pfi_subpkg.
    /// </summary>
    public string Validatepfi_subpkg(string pfi_subpkg)
    {
      string errorMessage = null;
      if (mmType.IsEmpty(pfi_subpkg, true))
      {
        EntityPropertyDisplayName = "pfisubpkg";
        errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("pfi_subpkg", errorMessage);
      }
      return errorMessage;
    }

    /// <summary>
    /// Same required check for pfi_ucos.
    /// </summary>
    public string Validatepfi_ucos(decimal? pfi_ucos)
    {
      string errorMessage = null;
      if (mmType.IsEmpty(pfi_ucos, true))
      {
        EntityPropertyDisplayName = "pfiucos";
        errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("pfi_ucos", errorMessage);
      }
      return errorMessage;
    }

    /// <summary>
    /// String check for pfi_unit.
    /// </summary>
    public string Validatepfi_unit(string pfi_unit)
    {
      string errorMessage = null;
      if (mmType.IsEmpty(pfi_unit, true))
      {
        EntityPropertyDisplayName = "pfiunit";
        errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("pfi_unit", errorMessage);
      }
      return errorMessage;
    }

    /// <summary>
    /// String check for pficode.
    /// </summary>
    public string Validatepficode(string pficode)
    {
      string errorMessage = null;
      if (mmType.IsEmpty(pficode, true))
      {
        EntityPropertyDisplayName = "pficode";
        errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("pficode", errorMessage);
      }
      return errorMessage;
    }

    /// <summary>
    /// Bool check for print_prop. The display name "Print Prop" differs from the key "print_prop".
    /// </summary>
    public string Validateprint_prop(bool print_prop)
    {
      string errorMessage = null;
      if (mmType.IsEmpty(print_prop))
      {
        EntityPropertyDisplayName = "Print Prop";
        errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("print_prop", errorMessage);
      }
      return errorMessage;
    }

    /// <summary>
    /// Same required check for rec_tsel.
    /// </summary>
    public string Validaterec_tsel(decimal? rec_tsel)
    {
      string errorMessage = null;
      if (mmType.IsEmpty(rec_tsel, true))
      {
        EntityPropertyDisplayName = "rectsel";
        errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("rec_tsel", errorMessage);
      }
      return errorMessage;
    }

    /// <summary>
    /// String check for recdesc.
    /// </summary>
    public string Validaterecdesc(string recdesc)
    {
      string errorMessage = null;
      if (mmType.IsEmpty(recdesc, true))
      {
        EntityPropertyDisplayName = "recdesc";
        errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("recdesc", errorMessage);
      }
      return errorMessage;
    }

    /// <summary>
    /// Checks the non-nullable sequence through the one-argument overload.
    /// </summary>
    public string Validatesequence(decimal sequence)
    {
      string errorMessage = null;
      if (mmType.IsEmpty(sequence))
      {
        EntityPropertyDisplayName = "sequence";
        errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("sequence", errorMessage);
      }
      return errorMessage;
    }

    /// <summary>
    /// Called once per Added or Modified entity after its field validators. This body adds no
    /// rules, so the result depends only on the field checks above.
    /// </summary>
    public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
    {
    }
  }
}
