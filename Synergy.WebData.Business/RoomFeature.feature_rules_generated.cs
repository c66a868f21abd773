/*
 * Checks changed room feature entities for required values before save and records a broken rule
 * for each empty one. CheckRulesHook visits only Added or Modified rows. For each, it runs five
 * checks and then the empty extended hook, and returns true only when no broken rules are counted.
 * Each check returns its message, or null on success.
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
    public class RoomFeatureRules : ABusinessRule
    {
        public RoomFeatureRules(ImmBusinessRuleHost hostObject)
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
                    // Each item must be an mmBusinessEntity with an attached row. CurrentEntity
                    // ends up on the last entity visited.
                    CurrentEntity = entity as mmBusinessEntity;
                    // Unchanged and Deleted rows pass without checks.
                    if ((CurrentEntity.GetDataRow().RowState == DataRowState.Added) || (CurrentEntity.GetDataRow().RowState == DataRowState.Modified))
                    {
                        RoomFeatureEntity businessEntity = entity as RoomFeatureEntity;
                         ValidateIsActive(businessEntity.IsActive);
                         Validatermf_create(businessEntity.rmf_create);
                         Validatermf_cuser(businessEntity.rmf_cuser);
                         // Both int keys go through IsEmpty; whether 0 counts as empty is decided
                         // by that helper. rmf_edit, rmf_euser and rmf_pk are never checked.
                         Validatermf_featurelupfk(businessEntity.rmf_featurelupfk);
                         Validatermf_romfk(businessEntity.rmf_romfk);
                    CheckExtendedRulesHook<EntityType>(entity);
                    }
                }
            }
            // Any single empty required field in any changed entity makes this false.
            return ErrorProviderBrokenRuleCount == 0;
        }
 

    public string ValidateIsActive(bool isActive)
    {
        string broken = null;
        if (mmType.IsEmpty(isActive)) 
        {
            EntityPropertyDisplayName = "Is Active";
            // Prefix, display name and suffix are joined in that order. EntityPropertyDisplayName
            // is left holding the last failing field's name.
            broken = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
            AddErrorProviderBrokenRule("IsActive", broken);
        }  
        return broken;
    }

    public string Validatermf_create(System.DateTime rmf_create)
    {
        string broken = null;
        if (mmType.IsEmpty(rmf_create)) 
        {
            EntityPropertyDisplayName = "rmfcreate";
            broken = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
            AddErrorProviderBrokenRule("rmf_create", broken);
        }  
        return broken;
    }

    public string Validatermf_cuser(string rmf_cuser)
    {
        string broken = null;
        // Only the string check passes the extra true argument to IsEmpty.
        if (mmType.IsEmpty(rmf_cuser,true)) 
        {
            EntityPropertyDisplayName = "rmfcuser";
            broken = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
            AddErrorProviderBrokenRule("rmf_cuser", broken);
        }  
        return broken;
    }

    public string Validatermf_featurelupfk(int rmf_featurelupfk)
    {
        string broken = null;
        if (mmType.IsEmpty(rmf_featurelupfk)) 
        {
            EntityPropertyDisplayName = "rmffeaturelupfk";
            broken = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
            // The rule key must equal the entity property name for the error provider to attach it
            // to the bound control.
            AddErrorProviderBrokenRule("rmf_featurelupfk", broken);
        }  
        return broken;
    }

    public string Validatermf_romfk(int rmf_romfk)
    {
        string broken = null;
        if (mmType.IsEmpty(rmf_romfk)) 
        {
            EntityPropertyDisplayName = "rmfromfk";
            broken = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
            AddErrorProviderBrokenRule("rmf_romfk", broken);
        }  
        return broken;
    }

        public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
        {
        }    }

}
