/*
 * Validates room configuration entities before save by recording a broken rule for each required
 * field that mmType.IsEmpty reports as empty. CheckRulesHook walks the list and skips rows that
 * are neither Added nor Modified. For each remaining row it runs five field checks and then the
 * extended hook, which is empty here. It returns true only when the broken-rule count is zero
 * after the pass. Each check returns its message, or null when the value passes.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;
using System.Data;
using System.Windows.Forms;
namespace Synergy.WebData.Business
{
    public class RoomConfigurationRules : ABusinessRule
    {
        public RoomConfigurationRules(ImmBusinessRuleHost hostObject)
            : base(hostObject)
        {
            EntityCentric = true;
        HookConstructor();
        }
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            if (entityList != null)
            {
                foreach (EntityType entity in entityList)
                {
                    // Each item must be an mmBusinessEntity with an attached row, since its row
                    // state is read at once. CurrentEntity is left pointing at the last entity
                    // visited.
                    CurrentEntity = entity as mmBusinessEntity;
                    // Unchanged, Deleted and Detached rows are not validated, so an untouched
                    // record with empty fields does not block a save.
                    if ((CurrentEntity.GetDataRow().RowState == DataRowState.Added) || (CurrentEntity.GetDataRow().RowState == DataRowState.Modified))
                    {
                        RoomConfigurationEntity businessEntity = entity as RoomConfigurationEntity;
                         ValidateIsActive(businessEntity.IsActive);
                         Validatercg_create(businessEntity.rcg_create);
                         Validatercg_cuser(businessEntity.rcg_cuser);
                         // Both room keys are required here. rcg_edit, rcg_euser and rcg_pk have
                         // no checks.
                         Validatercg_minorromfk(businessEntity.rcg_minorromfk);
                         Validatercg_romfk(businessEntity.rcg_romfk);
                    CheckExtendedRulesHook<EntityType>(entity);
                    }
                }
            }
            // One empty required field in any changed entity makes this false.
            return ErrorProviderBrokenRuleCount == 0;
        }
 

    public string ValidateIsActive(bool isActive)
    {
        string broken = null;
        if (mmType.IsEmpty(isActive)) 
        {
            EntityPropertyDisplayName = "Is Active";
            // The message is RequiredFieldMessagePrefix, then the display name, then
            // RequiredFieldMessageSuffix. Every check below uses this pattern with its display
            // name exactly as written, and EntityPropertyDisplayName stays set to the last failing
            // field.
            broken = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
            // The rule is keyed by the property name, so it attaches to whatever is bound to
            // IsActive.
            AddErrorProviderBrokenRule("IsActive", broken);
        }  
        return broken;
    }

    public string Validatercg_create(System.DateTime rcg_create)
    {
        string broken = null;
        if (mmType.IsEmpty(rcg_create)) 
        {
            EntityPropertyDisplayName = "rcgcreate";
            broken = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
            AddErrorProviderBrokenRule("rcg_create", broken);
        }  
        return broken;
    }

    public string Validatercg_cuser(string rcg_cuser)
    {
        string broken = null;
        // The string check passes true as a second argument to IsEmpty; the other checks pass only
        // the value.
        if (mmType.IsEmpty(rcg_cuser,true)) 
        {
            EntityPropertyDisplayName = "rcgcuser";
            broken = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
            AddErrorProviderBrokenRule("rcg_cuser", broken);
        }  
        return broken;
    }

    public string Validatercg_minorromfk(System.Nullable<int> rcg_minorromfk)
    {
        string broken = null;
        if (mmType.IsEmpty(rcg_minorromfk)) 
        {
            EntityPropertyDisplayName = "rcgminorromfk";
            broken = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
            // The key string must match the entity property name for the error to reach the bound
            // control.
            AddErrorProviderBrokenRule("rcg_minorromfk", broken);
        }  
        return broken;
    }

    public string Validatercg_romfk(System.Nullable<int> rcg_romfk)
    {
        string broken = null;
        if (mmType.IsEmpty(rcg_romfk)) 
        {
            EntityPropertyDisplayName = "rcgromfk";
            broken = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
            AddErrorProviderBrokenRule("rcg_romfk", broken);
        }  
        return broken;
    }

        public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
        {
        }    }

}
