/*
 * Validates room rate entities before they are saved. CheckRulesHook walks a list of entities. For
 * each entity whose data row is newly added or modified, it passes the entity's property values to
 * one Validate method per required property and then to CheckExtendedRulesHook. A Validate method
 * that finds an empty value records a broken rule under the column name in the base-class error
 * state. The list passes only if that broken rule count is zero at the end.
 */
using System;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using Synergy.WebData.Business;

namespace Synergy.WebData.Business
{
	public class RoomRateRules : ABusinessRule
	{
		
		/// <summary>
		/// EntityCentric is set before HookConstructor runs, so the hook already sees the flag.
		/// </summary>
		public RoomRateRules(ImmBusinessRuleHost hostObject) : base(hostObject)
		{
      this.EntityCentric = true;
			HookConstructor();
		}


    public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
    {
      // A null list skips validation entirely, so the result then depends only on broken rules
      // counted before this call.
      if (entityList != null)
      {
        foreach (EntityType EntityItem in entityList)
        {
          // CurrentEntity is assigned before the row state test and the validators run, so it
          // names the entity under check while its rules are applied.
          CurrentEntity = EntityItem as mmBusinessEntity;

          // Rows in any other state, such as Unchanged or Deleted, are skipped and add no broken
          // rules.
          if (CurrentEntity.GetDataRow().RowState == DataRowState.Added || CurrentEntity.GetDataRow().RowState == DataRowState.Modified)
          {
            RoomRateEntity businessEntity = EntityItem as RoomRateEntity;

            // rrt_edit, rrt_euser and rrt_pk are not checked here. Every failing check adds its
            // own broken rule, so one entity can contribute several.
            ValidateIsActive(businessEntity.IsActive);
            Validaterrt_addtevt(businessEntity.rrt_addtevt);
            Validaterrt_addthours(businessEntity.rrt_addthours);
            Validaterrt_amt(businessEntity.rrt_amt);
            Validaterrt_create(businessEntity.rrt_create);
            Validaterrt_cuser(businessEntity.rrt_cuser);
            Validaterrt_dayofweeklup(businessEntity.rrt_dayofweeklup);
            Validaterrt_endtime(businessEntity.rrt_endtime);
            Validaterrt_evtfk(businessEntity.rrt_evtfk);
            Validaterrt_min(businessEntity.rrt_min);
            Validaterrt_romfk(businessEntity.rrt_romfk);
            Validaterrt_starttime(businessEntity.rrt_starttime);

            // Runs after the property checks for the same entity. In this class the override is
            // empty.
            CheckExtendedRulesHook<EntityType>(EntityItem);
          }
        }
      }

			// Broken rules accumulate across all entities in the list, so one invalid entity makes
			// the whole list fail.
			return ErrorProviderBrokenRuleCount == 0;
		}



		
    /// <summary>
    /// Each Validate method follows the same pattern. It returns null when mmType.IsEmpty does not
    /// report the value as empty. Otherwise it sets EntityPropertyDisplayName, builds the message
    /// as prefix plus display name plus suffix, registers it under the column name and returns it.
    /// For example, an empty rrt_amt yields RequiredFieldMessagePrefix + "rrtamt" +
    /// RequiredFieldMessageSuffix, registered under "rrt_amt".
    /// </summary>
    public string ValidateIsActive(bool isActive)
    {
      #region Validation rule - Non-Empty Property 
      string errorMessage = null;

      if (mmType.IsEmpty(isActive))
      {
        EntityPropertyDisplayName = "Is Active";
        errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("IsActive", errorMessage);
      }

      return errorMessage;
      #endregion
    }
    
    public string Validaterrt_addtevt(System.Nullable<decimal> rrt_addtevt)
    {
      #region Validation rule - Non-Empty Property 
      string errorMessage = null;

      // The nullable decimal checks and the rrt_cuser check pass true as the second IsEmpty
      // argument, while the other checks use the single-argument overload.
      if (mmType.IsEmpty(rrt_addtevt, true))
      {
        // The display name used in the message drops the underscore from the column name, whereas
        // the broken rule key keeps it.
        EntityPropertyDisplayName = "rrtaddtevt";
        errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("rrt_addtevt", errorMessage);
      }

      return errorMessage;
      #endregion
    }
    
    public string Validaterrt_addthours(System.Nullable<decimal> rrt_addthours)
    {
      #region Validation rule - Non-Empty Property 
      string errorMessage = null;

      if (mmType.IsEmpty(rrt_addthours, true))
      {
        EntityPropertyDisplayName = "rrtaddthours";
        errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("rrt_addthours", errorMessage);
      }

      return errorMessage;
      #endregion
    }
    
    public string Validaterrt_amt(System.Nullable<decimal> rrt_amt)
    {
      #region Validation rule - Non-Empty Property 
      string errorMessage = null;

      if (mmType.IsEmpty(rrt_amt, true))
      {
        EntityPropertyDisplayName = "rrtamt";
        errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("rrt_amt", errorMessage);
      }

      return errorMessage;
      #endregion
    }
    
    public string Validaterrt_create(System.DateTime rrt_create)
    {
      #region Validation rule - Non-Empty Property 
      string errorMessage = null;

      if (mmType.IsEmpty(rrt_create))
      {
        EntityPropertyDisplayName = "rrtcreate";
        errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("rrt_create", errorMessage);
      }

      return errorMessage;
      #endregion
    }
    
    public string Validaterrt_cuser(string rrt_cuser)
    {
      #region Validation rule - Non-Empty Property 
      string errorMessage = null;

      if (mmType.IsEmpty(rrt_cuser, true))
      {
        EntityPropertyDisplayName = "rrtcuser";
        errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("rrt_cuser", errorMessage);
      }

      return errorMessage;
      #endregion
    }
    
    public string Validaterrt_dayofweeklup(string rrt_dayofweeklup)
    {
      #region Validation rule - Non-Empty Property 
      string errorMessage = null;

      if (mmType.IsEmpty(rrt_dayofweeklup))
      {
        EntityPropertyDisplayName = "rrtdayofweeklup";
        errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("rrt_dayofweeklup", errorMessage);
      }

      return errorMessage;
      #endregion
    }
    
    public string Validaterrt_endtime(string rrt_endtime)
    {
      #region Validation rule - Non-Empty Property 
      string errorMessage = null;

      if (mmType.IsEmpty(rrt_endtime))
      {
        EntityPropertyDisplayName = "rrtendtime";
        errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("rrt_endtime", errorMessage);
      }

      return errorMessage;
      #endregion
    }
    
    public string Validaterrt_evtfk(string rrt_evtfk)
    {
      #region Validation rule - Non-Empty Property 
      string errorMessage = null;

      if (mmType.IsEmpty(rrt_evtfk))
      {
        EntityPropertyDisplayName = "rrtevtfk";
        errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("rrt_evtfk", errorMessage);
      }

      return errorMessage;
      #endregion
    }
    
    public string Validaterrt_min(System.Nullable<decimal> rrt_min)
    {
      #region Validation rule - Non-Empty Property 
      string errorMessage = null;

      if (mmType.IsEmpty(rrt_min, true))
      {
        EntityPropertyDisplayName = "rrtmin";
        errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("rrt_min", errorMessage);
      }

      return errorMessage;
      #endregion
    }
    
    public string Validaterrt_romfk(System.Nullable<int> rrt_romfk)
    {
      #region Validation rule - Non-Empty Property 
      string errorMessage = null;

      if (mmType.IsEmpty(rrt_romfk))
      {
        EntityPropertyDisplayName = "rrtromfk";
        errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("rrt_romfk", errorMessage);
      }

      return errorMessage;
      #endregion
    }
    
    public string Validaterrt_starttime(string rrt_starttime)
    {
      #region Validation rule - Non-Empty Property 
      string errorMessage = null;

      if (mmType.IsEmpty(rrt_starttime))
      {
        EntityPropertyDisplayName = "rrtstarttime";
        errorMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
        AddErrorProviderBrokenRule("rrt_starttime", errorMessage);
      }

      return errorMessage;
      #endregion
    }

    /// <summary>
    /// Empty override, so no rules beyond the non-empty checks apply to room rates. Entity-specific
    /// checks placed here run once per added or modified entity, after its property checks.
    /// </summary>
    public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
    {
    }
  }
}
