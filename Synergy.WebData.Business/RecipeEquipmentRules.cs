/*
 * Validates RecipeEquipmentEntity items in a binding list with required-field checks.
 * CheckRulesHook walks the list, picks only entities whose DataRow is Added or Modified, and calls
 * ten field validators. Each validator records a broken rule through AddErrorProviderBrokenRule
 * when its value is empty and returns the message or null. After those checks
 * CheckExtendedRulesHook runs for the same entity, and the overall result is true only when the
 * broken-rule count is zero.
 */
namespace Synergy.WebData.Business {
  using System;
  using System.Web;
  using MiraLix.MM.Main;
  using MiraLix.MM.Main.Business;
  using System.Data;
  using MiraLix.MM.Main.Collections;

  public class RecipeEquipmentRules : ABusinessRule {
    public RecipeEquipmentRules(ImmBusinessRuleHost hostObject) : 
        base(hostObject) {
      // The flag is set before HookConstructor runs, so any code in that hook sees it already set.
      this.EntityCentric = true;
      this.HookConstructor();
    }
    public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList) {
      if ((entityList != null)) {
        foreach (EntityType entity in entityList) {
          // CurrentEntity is updated for each item before its checks run and is left pointing at
          // the last item examined.
          this.CurrentEntity = entity as mmBusinessEntity;
          // Rows with no pending insert or edit are skipped, so only Added or Modified rows are
          // checked.
          if (((this.CurrentEntity.GetDataRow().RowState == DataRowState.Added) 
                  || (this.CurrentEntity.GetDataRow().RowState == DataRowState.Modified))) {
            RecipeEquipmentEntity command = (entity as RecipeEquipmentEntity);
            // Only ten properties are checked; edit_date, edit_user, RecDesc, recequ_edit,
            // recequ_euser, recequ_pk and RoomFk may be empty without a broken rule.
            this.Validateequdesc(command.equdesc);
            this.Validateequid(command.equid);
            this.Validateequqty(command.equqty);
            this.ValidateIsActive(command.IsActive);
            this.Validatenumguests(command.numguests);
            this.Validatepkggroup(command.pkggroup);
            this.Validaterecequ_create(command.recequ_create);
            this.Validaterecequ_cuser(command.recequ_cuser);
            this.ValidateRecid(command.Recid);
            this.Validateusemenserv(command.usemenserv);
            // The extension hook runs after the required-field checks for each entity, so any
            // rules it adds count toward the same total.
            this.CheckExtendedRulesHook(entity);
          }
        }
      }
      // The count is read once after the loop, so one empty field in any entity fails the whole
      // list; for example, two modified entities with only equdesc missing in one give a count of
      // 1 and a result of false.
      return (this.ErrorProviderBrokenRuleCount == 0);
    }
    /// <summary>
    /// Each Validate method can also be called alone: it returns null when the value passes, or the
    /// message built from RequiredFieldMessagePrefix, the display name and
    /// RequiredFieldMessageSuffix.
    /// </summary>
    public string Validateequdesc(string equdesc) {
      string message = null;
      if (mmType.IsEmpty(equdesc)) {
        // The display name is stored on the rule object before the message is built from it, while
        // the first argument to AddErrorProviderBrokenRule keeps the property's own spelling.
        this.EntityPropertyDisplayName = "equdesc";
        message = (this.RequiredFieldMessagePrefix + (this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix));
        this.AddErrorProviderBrokenRule("equdesc", message);
      }
      return message;
    }
    public string Validateequid(int? equid) {
      string message = null;
      if (mmType.IsEmpty(equid)) {
        this.EntityPropertyDisplayName = "equid";
        message = (this.RequiredFieldMessagePrefix + (this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix));
        this.AddErrorProviderBrokenRule("equid", message);
      }
      return message;
    }
    public string Validateequqty(decimal? equqty) {
      string message = null;
      if (mmType.IsEmpty(equqty)) {
        this.EntityPropertyDisplayName = "equqty";
        message = (this.RequiredFieldMessagePrefix + (this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix));
        this.AddErrorProviderBrokenRule("equqty", message);
      }
      return message;
    }
    public string ValidateIsActive(bool isActive) {
      string message = null;
      if (mmType.IsEmpty(isActive)) {
        // The display name differs from the key "IsActive" here, as "recequcreate" and
        // "recequcuser" do below, so messages show these names while the rule is registered under
        // the property name.
        this.EntityPropertyDisplayName = "Is Active";
        message = (this.RequiredFieldMessagePrefix + (this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix));
        this.AddErrorProviderBrokenRule("IsActive", message);
      }
      return message;
    }
    public string Validatenumguests(decimal? numguests) {
      string message = null;
      if (mmType.IsEmpty(numguests)) {
        this.EntityPropertyDisplayName = "numguests";
        message = (this.RequiredFieldMessagePrefix + (this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix));
        this.AddErrorProviderBrokenRule("numguests", message);
      }
      return message;
    }
    public string Validatepkggroup(string pkggroup) {
      string message = null;
      if (mmType.IsEmpty(pkggroup)) {
        this.EntityPropertyDisplayName = "pkggroup";
        message = (this.RequiredFieldMessagePrefix + (this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix));
        this.AddErrorProviderBrokenRule("pkggroup", message);
      }
      return message;
    }
    public string Validaterecequ_create(System.DateTime recequ_create) {
      string message = null;
      if (mmType.IsEmpty(recequ_create)) {
        this.EntityPropertyDisplayName = "recequcreate";
        message = (this.RequiredFieldMessagePrefix + (this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix));
        this.AddErrorProviderBrokenRule("recequ_create", message);
      }
      return message;
    }
    public string Validaterecequ_cuser(string recequ_cuser) {
      string message = null;
      // Unlike the other string checks, this one calls the two-argument IsEmpty overload with
      // true.
      if (mmType.IsEmpty(recequ_cuser, true)) {
        this.EntityPropertyDisplayName = "recequcuser";
        message = (this.RequiredFieldMessagePrefix + (this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix));
        this.AddErrorProviderBrokenRule("recequ_cuser", message);
      }
      return message;
    }
    public string ValidateRecid(int? recid) {
      string message = null;
      if (mmType.IsEmpty(recid)) {
        this.EntityPropertyDisplayName = "Recid";
        message = (this.RequiredFieldMessagePrefix + (this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix));
        this.AddErrorProviderBrokenRule("Recid", message);
      }
      return message;
    }
    public string Validateusemenserv(bool? usemenserv) {
      string message = null;
      if (mmType.IsEmpty(usemenserv)) {
        this.EntityPropertyDisplayName = "usemenserv";
        message = (this.RequiredFieldMessagePrefix + (this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix));
        this.AddErrorProviderBrokenRule("usemenserv", message);
      }
      return message;
    }
    /// <summary>
    /// Empty, so no rules beyond the required-field checks run; per-entity rules added here would
    /// run last for each added or modified entity.
    /// </summary>
    public override void CheckExtendedRulesHook<EntityType>(EntityType entity) {
    }
  }
}
