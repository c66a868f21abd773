/*
 * Validates menu entities before they are saved. CheckRulesHook goes through the supplied list,
 * points CurrentEntity at each item, runs a fixed sequence of required-field checks on its
 * properties, then calls the per-entity extension hook. Each Validate method tests one value with
 * mmType.IsEmpty. When the value is judged empty, it builds a message from
 * RequiredFieldMessagePrefix, a display label and RequiredFieldMessageSuffix, and records a broken
 * rule keyed by the column name. The final result comes from the base's broken-rule count, so any
 * failure on any entity in the list makes the call return false.
 */
namespace Synergy.WebData.Business
{
  using System;
  using MiraLix.MM.Main;
  using MiraLix.MM.Main.Business;
  using MiraLix.MM.Main.Collections;
  using MiraLix.MM.Main.Data;

  public class MenuRules : ABusinessRule
  {

    #region Constructors and Destructors
    /// <summary>
    /// HookConstructor is not overridden in this class, so the inherited hook runs, and it runs
    /// after EntityCentric is already true.
    /// </summary>
    public MenuRules(ImmBusinessRuleHost hostObject)
         : base(hostObject)
     {
        this.EntityCentric = true;
      HookConstructor();
    }

    #endregion
    #region Methods
    /// <summary>
    /// Check business rules
    /// </summary>
    /// <typeparam name="EntityType"></typeparam>
    public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
    {
       // Entities are checked in list order, and a failure does not stop the loop. Errors from
       // every entity therefore pile up before the single count test at the end. An empty list
       // runs no checks at all.
       foreach (EntityType currentEntity in entityList)
      {
          // Set before this item's checks and extension hook run. An item that is not an
          // mmBusinessEntity leaves it null.
          this.CurrentEntity = currentEntity as mmBusinessEntity;
        // If an entity is not a MenuEntity, menu is null and the first property read throws.
        MenuEntity menu = currentEntity as MenuEntity;

              // Every check below runs whether or not an earlier one failed, and each failure adds
              // its own broken rule. A menu missing three required values therefore adds three
              // entries.
              Validatechildmenu(menu.childmenu);
      Validateevt_code(menu.evt_code);
      ValidateIsActive(menu.IsActive);
      Validatemarkup(menu.markup);
      Validatemen_create(menu.men_create);
      Validatemen_cuser(menu.men_cuser);
      Validatemen_desc(menu.men_desc);
      Validatemen_fixed(menu.men_fixed);
      Validatemen_gcos(menu.men_gcos);
      Validatemen_ggrs(menu.men_ggrs);
      Validatemen_gpct(menu.men_gpct);
      Validatemen_gsel(menu.men_gsel);
      Validatemen_serv(menu.men_serv);
      Validatemen_tcos(menu.men_tcos);
      Validatemen_tgrs(menu.men_tgrs);
      Validatemen_tpct(menu.men_tpct);
      Validatemen_tsel(menu.men_tsel);
      Validatemendesc(menu.mendesc);
      Validatemen_web(menu.men_web);
      Validatepct_markup(menu.pct_markup);
      
                // Runs after the field checks for the same entity, so any broken rules it adds
                // count toward the same result.
                CheckExtendedRulesHook(currentEntity);
      }
      // Returns true only when the base reports zero broken rules. This method does not clear the
      // count before looping, so the test uses whatever the base holds at this point.
      return ErrorProviderBrokenRuleCount == 0;
    }
    /// <summary>
    /// Validate childmenu violates rule requirements.
    /// </summary>
    public string Validatechildmenu(bool? childmenu)
    {
      // Each validator returns null when the value passes and the message when it fails, and it
      // records the broken rule as a side effect. Calling a validator alone therefore still adds a
      // rule. For example, an empty childmenu returns prefix + "childmenu" + suffix and adds one
      // rule keyed "childmenu".
      string reason = null;
      if (mmType.IsEmpty(childmenu))
      {
        // The shared display-name property is set before the message is built and keeps this label
        // afterwards. After a pass it holds the label of the last check that failed, not the last
        // check that ran.
        EntityPropertyDisplayName = "childmenu";
        reason = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("childmenu", reason);
      }
      return reason;
    }

    /// <summary>
    /// Validate evt_code violates rule requirements.
    /// </summary>
    public string Validateevt_code(string evt_code)
    {
      string reason = null;
      if (mmType.IsEmpty(evt_code))
      {
        // The label drops the underscore ("evtcode") while the broken-rule key keeps the column
        // name "evt_code". Most validators here follow this split.
        EntityPropertyDisplayName = "evtcode";
        reason = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("evt_code", reason);
      }
      return reason;
    }

    /// <summary>
    /// Validate IsActive violates rule requirements.
    /// </summary>
    public string ValidateIsActive(bool isActive)
    {
      string reason = null;
      // Takes a non-nullable bool, so there is no null case, and IsEmpty's bool overload alone
      // decides the outcome. "Is Active" is the only label that contains a space.
      if (mmType.IsEmpty(isActive))
      {
        EntityPropertyDisplayName = "Is Active";
        reason = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("IsActive", reason);
      }
      return reason;
    }

    /// <summary>
    /// Validate markup violates rule requirements.
    /// </summary>
    public string Validatemarkup(decimal? markup)
    {
      string reason = null;
      // Passes true as the second argument. The men_fixed, men_g*, men_t* and pct_markup checks do
      // the same, as do the men_cuser and men_desc string checks. The other string checks and
      // men_serv pass no flag.
      if (mmType.IsEmpty(markup, true))
      {
        EntityPropertyDisplayName = "markup";
        reason = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("markup", reason);
      }
      return reason;
    }

    /// <summary>
    /// Validate men_create violates rule requirements.
    /// </summary>
    public string Validatemen_create(DateTime? men_create)
    {
      string reason = null;
      // The cast to object selects IsEmpty's object overload. A null DateTime? boxes to a null
      // reference.
      if (mmType.IsEmpty((object)men_create))
      {
        EntityPropertyDisplayName = "mencreate";
        reason = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("men_create", reason);
      }
      return reason;
    }

    /// <summary>
    /// Validate men_cuser violates rule requirements.
    /// </summary>
    public string Validatemen_cuser(string men_cuser)
    {
      string reason = null;
      if (mmType.IsEmpty(men_cuser, true))
      {
        EntityPropertyDisplayName = "mencuser";
        reason = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("men_cuser", reason);
      }
      return reason;
    }

    /// <summary>
    /// Validate men_desc violates rule requirements.
    /// </summary>
    public string Validatemen_desc(string men_desc)
    {
      string reason = null;
      if (mmType.IsEmpty(men_desc, true))
      {
        // Uses the label "mendesc", the same one Validatemendesc uses. Only the keys "men_desc"
        // and "mendesc" tell the two failures apart.
        EntityPropertyDisplayName = "mendesc";
        reason = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("men_desc", reason);
      }
      return reason;
    }

    /// <summary>
    /// Validate men_edit violates rule requirements.
    /// </summary>
    public string Validatemen_edit(DateTime? men_edit)
    {
      string reason = null;
      if (mmType.IsEmpty((object)men_edit))
      {
        EntityPropertyDisplayName = "menedit";
        reason = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("men_edit", reason);
      }
      return reason;
    }

    /// <summary>
    /// Validate men_euser violates rule requirements.
    /// </summary>
    public string Validatemen_euser(string men_euser)
    {
      string reason = null;
      if (mmType.IsEmpty(men_euser))
      {
        EntityPropertyDisplayName = "meneuser";
        reason = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("men_euser", reason);
      }
      return reason;
    }

    /// <summary>
    /// Validate men_fixed violates rule requirements.
    /// </summary>
    public string Validatemen_fixed(decimal? men_fixed)
    {
      string reason = null;
      if (mmType.IsEmpty(men_fixed, true))
      {
        EntityPropertyDisplayName = "menfixed";
        reason = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("men_fixed", reason);
      }
      return reason;
    }

    /// <summary>
    /// Validate men_gcos violates rule requirements.
    /// </summary>
    public string Validatemen_gcos(decimal men_gcos)
    {
      string reason = null;
      // Wrapping the non-nullable decimal in decimal? sends it to the same (decimal?, bool)
      // overload used for markup. The wrapped value is never null, so only the number itself can
      // make the check fail.
      if (mmType.IsEmpty(new decimal?(men_gcos), true))
      {
        EntityPropertyDisplayName = "mengcos";
        reason = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("men_gcos", reason);
      }
      return reason;
    }

    /// <summary>
    /// Validate men_ggrs violates rule requirements.
    /// </summary>
    public string Validatemen_ggrs(decimal men_ggrs)
    {
      string reason = null;
      if (mmType.IsEmpty(new decimal?(men_ggrs), true))
      {
        EntityPropertyDisplayName = "menggrs";
        reason = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("men_ggrs", reason);
      }
      return reason;
    }

    /// <summary>
    /// Validate men_gpct violates rule requirements.
    /// </summary>
    public string Validatemen_gpct(decimal men_gpct)
    {
      string reason = null;
      if (mmType.IsEmpty(new decimal?(men_gpct), true))
      {
        EntityPropertyDisplayName = "mengpct";
        reason = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("men_gpct", reason);
      }
      return reason;
    }

    /// <summary>
    /// Validate men_gsel violates rule requirements.
    /// </summary>
    public string Validatemen_gsel(decimal men_gsel)
    {
      string reason = null;
      if (mmType.IsEmpty(new decimal?(men_gsel), true))
      {
        EntityPropertyDisplayName = "mengsel";
        reason = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("men_gsel", reason);
      }
      return reason;
    }

    /// <summary>
    /// Validate men_master violates rule requirements.
    /// </summary>
    public string Validatemen_master(string men_master)
    {
      string reason = null;
      if (mmType.IsEmpty(men_master))
      {
        EntityPropertyDisplayName = "menmaster";
        reason = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("men_master", reason);
      }
      return reason;
    }

    /// <summary>
    /// Validate men_serv violates rule requirements.
    /// </summary>
    public string Validatemen_serv(decimal? men_serv)
    {
      string reason = null;
      // Nullable like markup, but called without the second argument, so the one-argument overload
      // decides emptiness.
      if (mmType.IsEmpty(men_serv))
      {
        EntityPropertyDisplayName = "menserv";
        reason = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("men_serv", reason);
      }
      return reason;
    }

    /// <summary>
    /// Validate men_tcos violates rule requirements.
    /// </summary>
    public string Validatemen_tcos(decimal men_tcos)
    {
      string reason = null;
      if (mmType.IsEmpty(new decimal?(men_tcos), true))
      {
        EntityPropertyDisplayName = "mentcos";
        reason = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("men_tcos", reason);
      }
      return reason;
    }

    /// <summary>
    /// Validate men_tgrs violates rule requirements.
    /// </summary>
    public string Validatemen_tgrs(decimal men_tgrs)
    {
      string reason = null;
      if (mmType.IsEmpty(new decimal?(men_tgrs), true))
      {
        EntityPropertyDisplayName = "mentgrs";
        reason = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("men_tgrs", reason);
      }
      return reason;
    }

    /// <summary>
    /// Validate men_tpct violates rule requirements.
    /// </summary>
    public string Validatemen_tpct(decimal men_tpct)
    {
      string reason = null;
      if (mmType.IsEmpty(new decimal?(men_tpct), true))
      {
        EntityPropertyDisplayName = "mentpct";
        reason = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("men_tpct", reason);
      }
      return reason;
    }

    /// <summary>
    /// Validate men_tsel violates rule requirements.
    /// </summary>
    public string Validatemen_tsel(decimal men_tsel)
    {
      string reason = null;
      if (mmType.IsEmpty(new decimal?(men_tsel), true))
      {
        EntityPropertyDisplayName = "mentsel";
        reason = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("men_tsel", reason);
      }
      return reason;
    }

    /// <summary>
    /// Validate mendesc violates rule requirements.
    /// </summary>
    public string Validatemendesc(string mendesc)
    {
      string reason = null;
      // Unlike men_desc, this check passes no flag, although both checks share the label
      // "mendesc".
      if (mmType.IsEmpty(mendesc))
      {
        EntityPropertyDisplayName = "mendesc";
        reason = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("mendesc", reason);
      }
      return reason;
    }

    /// <summary>
    /// Validate men_web violates rule requirements.
    /// </summary>
    public string Validatemen_web(bool men_web)
    {
      string reason = null;
      // Runs the same kind of bool test as ValidateIsActive.
      if (mmType.IsEmpty(men_web))
      {
        EntityPropertyDisplayName = "menweb";
        reason = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("men_web", reason);
      }
      return reason;
    }

    /// <summary>
    /// Validate pct_markup violates rule requirements.
    /// </summary>
    public string Validatepct_markup(decimal? pct_markup)
    {
      string reason = null;
      if (mmType.IsEmpty(pct_markup, true))
      {
        EntityPropertyDisplayName = "pctmarkup";
        reason = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("pct_markup", reason);
      }
      return reason;
    }

    #endregion



    #region HookMethods

    /// <summary>
    /// Called once per entity after its field checks. It adds nothing, so no extra rules count
    /// toward CheckRulesHook's result.
    /// </summary>
    public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
    {
    }
    #endregion




  }
}
