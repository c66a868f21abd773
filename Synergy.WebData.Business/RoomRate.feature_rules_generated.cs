/*
 * Checks changed room rate entities for required values before save. CheckRulesHook visits only
 * rows in the Added or Modified state. For each, it runs three field checks and the empty extended
 * hook, and returns true only when the broken-rule count is zero. Each check records a broken rule
 * keyed by the property name and returns the message, or null when the value is present.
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
    public class RoomRateRules : ABusinessRule
    {
        public RoomRateRules(ImmBusinessRuleHost hostObject)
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
                    // state is read immediately.
                    CurrentEntity = entity as mmBusinessEntity;
                    // Unchanged and Deleted rows are not checked.
                    if ((CurrentEntity.GetDataRow().RowState == DataRowState.Added) || (CurrentEntity.GetDataRow().RowState == DataRowState.Modified))
                    {
                        RoomRateEntity businessEntity = entity as RoomRateEntity;
                         ValidateIsActive(businessEntity.IsActive);
                         Validaterrt_create(businessEntity.rrt_create);
                         // Only IsActive, rrt_create and rrt_cuser are required; amounts, dates,
                         // times and the room key pass unchecked.
                         Validaterrt_cuser(businessEntity.rrt_cuser);
                    CheckExtendedRulesHook<EntityType>(entity);
                    }
                }
            }
            // Any empty required field in any changed entity makes this false.
            return ErrorProviderBrokenRuleCount == 0;
        }
 

    public string ValidateIsActive(bool isActive)
    {
        string broken = null;
        if (mmType.IsEmpty(isActive)) 
        {
            EntityPropertyDisplayName = "Is Active";
            // The message joins the prefix, this display name and the suffix in that order.
            // EntityPropertyDisplayName keeps the last failing name.
            broken = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
            AddErrorProviderBrokenRule("IsActive", broken);
        }  
        return broken;
    }

    public string Validaterrt_create(System.DateTime rrt_create)
    {
        string broken = null;
        if (mmType.IsEmpty(rrt_create)) 
        {
            EntityPropertyDisplayName = "rrtcreate";
            broken = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
            AddErrorProviderBrokenRule("rrt_create", broken);
        }  
        return broken;
    }

    public string Validaterrt_cuser(string rrt_cuser)
    {
        string broken = null;
        // The creator string is checked with the extra true argument to IsEmpty. New records start
        // with an empty string here.
        if (mmType.IsEmpty(rrt_cuser,true)) 
        {
            EntityPropertyDisplayName = "rrtcuser";
            broken = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
            AddErrorProviderBrokenRule("rrt_cuser", broken);
        }  
        return broken;
    }

        public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
        {
        }    }

}
