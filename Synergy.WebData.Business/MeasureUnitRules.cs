using System;

using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;
//generated region start DataSet Using Statement
namespace Synergy.WebData.Business
{
	public class MeasureUnitRules : ABusinessRule
	{//generated RuleClass Declaration Start
		
		//generated RuleClass Declaration End
			
		public MeasureUnitRules(ImmBusinessRuleHost hostObject)
			: base(hostObject)
		{
			//generated region start BusinessRuleClass Constructor
			EntityCentric = true;
			//generated region start BusinessRuleClass Constructor HookConstructor
			HookConstructor();
			//generated region end BusinessRuleClass Constructor HookConstructor
			//generated region end BusinessRuleClass Constructor
		}

        /// <summary>
        /// Returns true only when no broken rule was recorded for any entity in the list; an empty
        /// list returns whatever count the error provider already holds.
        /// </summary>
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
            foreach (EntityType entity in entityList)
            {
                // CurrentEntity is set before any Validate call so that rules recorded during this
                // pass are tied to the entity being checked.
                CurrentEntity = entity as MiraLix.MM.Main.Business.mmBusinessEntity;
                // Only rows that are new or edited are checked, so unchanged rows loaded from the
                // database never add broken rules, even if their stored values would fail.
                if (CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Added ||
                   CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Modified)

                {

					//generated region start CheckAllRules

					MeasureUnitEntity currentEntity = entity as MeasureUnitEntity;
					// Every field is checked even after an earlier one fails, so one pass collects
					// all broken rules for the row rather than stopping at the first.
					Validateconv1(currentEntity.conv1);
					Validateconv2(currentEntity.conv2);
					Validateconv3(currentEntity.conv3);
					Validateconv4(currentEntity.conv4);
					Validateconv5(currentEntity.conv5);
					Validateconv6(currentEntity.conv6);
					Validateconv7(currentEntity.conv7);
					Validateconv8(currentEntity.conv8);
					ValidateIsActive(currentEntity.IsActive);
					Validatemea_create(currentEntity.mea_create);
					Validatemea_cuser(currentEntity.mea_cuser);
					Validatemes_code(currentEntity.mes_code);
					Validateunit1(currentEntity.unit1);
					Validateunit2(currentEntity.unit2);
					Validateunit3(currentEntity.unit3);
					Validateunit4(currentEntity.unit4);
					Validateunit5(currentEntity.unit5);
					Validateunit6(currentEntity.unit6);
					Validateunit7(currentEntity.unit7);
					Validateunit8(currentEntity.unit8);
					// Extended rules run last, after all generated field checks, and are skipped
					// for rows that are neither added nor modified.
					CheckExtendedRulesHook(entity);
					//generated region end CheckAllRules
                }
            }
            //generated region start return rules
            return ErrorProviderBrokenRuleCount == 0;
            //generated region end return rules
        }

		//generated region start Validation
        #region Validation
		public string Validateconv1(decimal conv1)
		{
			// Null means the field passed; callers can use the returned text to show a single
			// field's message without rerunning the whole check.
			string brokenRuleMessage = null;
			
			// The conversion factors and unit names pass true as the second argument to IsEmpty,
			// while the code, date and active flag use the single-argument form, so their notion
			// of empty can differ.
			if (mmType.IsEmpty(conv1, true)) 
			{
				//generated region start Validateconv1.IsEmpty
				EntityPropertyDisplayName = "conv1";
				// The message is built from the shared prefix and suffix around the display name,
				// so changing the display name changes the text the user sees.
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				// The key passed here is the property name, not the display name, so it must match
				// the entity property for the error to land on the right control.
				AddErrorProviderBrokenRule("conv1",brokenRuleMessage);
				//generated region end Validateconv1.IsEmpty
			}
			return brokenRuleMessage;
		}public string Validateconv2(decimal conv2)
		{
			string brokenRuleMessage = null;
			
			if (mmType.IsEmpty(conv2, true)) 
			{
				//generated region start Validateconv2.IsEmpty
				EntityPropertyDisplayName = "conv2";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("conv2",brokenRuleMessage);
				//generated region end Validateconv2.IsEmpty
			}
			return brokenRuleMessage;
		}public string Validateconv3(decimal conv3)
		{
			string brokenRuleMessage = null;
			
			if (mmType.IsEmpty(conv3, true)) 
			{
				//generated region start Validateconv3.IsEmpty
				EntityPropertyDisplayName = "conv3";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("conv3",brokenRuleMessage);
				//generated region end Validateconv3.IsEmpty
			}
			return brokenRuleMessage;
		}public string Validateconv4(decimal conv4)
		{
			string brokenRuleMessage = null;
			
			if (mmType.IsEmpty(conv4, true)) 
			{
				//generated region start Validateconv4.IsEmpty
				EntityPropertyDisplayName = "conv4";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("conv4",brokenRuleMessage);
				//generated region end Validateconv4.IsEmpty
			}
			return brokenRuleMessage;
		}public string Validateconv5(decimal conv5)
		{
			string brokenRuleMessage = null;
			
			if (mmType.IsEmpty(conv5, true)) 
			{
				//generated region start Validateconv5.IsEmpty
				EntityPropertyDisplayName = "conv5";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("conv5",brokenRuleMessage);
				//generated region end Validateconv5.IsEmpty
			}
			return brokenRuleMessage;
		}public string Validateconv6(decimal conv6)
		{
			string brokenRuleMessage = null;
			
			if (mmType.IsEmpty(conv6, true)) 
			{
				//generated region start Validateconv6.IsEmpty
				EntityPropertyDisplayName = "conv6";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("conv6",brokenRuleMessage);
				//generated region end Validateconv6.IsEmpty
			}
			return brokenRuleMessage;
		}public string Validateconv7(decimal conv7)
		{
			string brokenRuleMessage = null;
			
			if (mmType.IsEmpty(conv7, true)) 
			{
				//generated region start Validateconv7.IsEmpty
				EntityPropertyDisplayName = "conv7";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("conv7",brokenRuleMessage);
				//generated region end Validateconv7.IsEmpty
			}
			return brokenRuleMessage;
		}public string Validateconv8(decimal conv8)
		{
			string brokenRuleMessage = null;
			
			if (mmType.IsEmpty(conv8, true)) 
			{
				//generated region start Validateconv8.IsEmpty
				EntityPropertyDisplayName = "conv8";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("conv8",brokenRuleMessage);
				//generated region end Validateconv8.IsEmpty
			}
			return brokenRuleMessage;
		}public string ValidateIsActive(bool isActive)
		{
			string brokenRuleMessage = null;
			
			// This uses the single-argument IsEmpty on a bool, so whether a false flag counts as
			// missing depends on that overload.
			if (mmType.IsEmpty(isActive)) 
			{
				//generated region start ValidateIsActive.IsEmpty
				EntityPropertyDisplayName = "Is Active";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("IsActive",brokenRuleMessage);
				//generated region end ValidateIsActive.IsEmpty
			}
			return brokenRuleMessage;
		}public string Validatemea_create(DateTime mea_create)
		{
			string brokenRuleMessage = null;
			
			// The creation date uses the single-argument form, unlike the creator field below.
			if (mmType.IsEmpty(mea_create)) 
			{
				//generated region start Validatemea_create.IsEmpty
				EntityPropertyDisplayName = "meacreate";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("mea_create",brokenRuleMessage);
				//generated region end Validatemea_create.IsEmpty
			}
			return brokenRuleMessage;
		}public string Validatemea_cuser(string mea_cuser)
		{
			string brokenRuleMessage = null;
			
			// The creator name takes the same two-argument check as the unit names.
			if (mmType.IsEmpty(mea_cuser, true)) 
			{
				//generated region start Validatemea_cuser.IsEmpty
				EntityPropertyDisplayName = "meacuser";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("mea_cuser",brokenRuleMessage);
				//generated region end Validatemea_cuser.IsEmpty
			}
			return brokenRuleMessage;
		}public string Validatemes_code(string mes_code)
		{
			string brokenRuleMessage = null;
			
			// The code is checked with the single-argument form, unlike the unit names that pass
			// true.
			if (mmType.IsEmpty(mes_code)) 
			{
				//generated region start Validatemes_code.IsEmpty
				EntityPropertyDisplayName = "mescode";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("mes_code",brokenRuleMessage);
				//generated region end Validatemes_code.IsEmpty
			}
			return brokenRuleMessage;
		}public string Validateunit1(string unit1)
		{
			string brokenRuleMessage = null;
			
			if (mmType.IsEmpty(unit1, true)) 
			{
				//generated region start Validateunit1.IsEmpty
				EntityPropertyDisplayName = "unit1";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("unit1",brokenRuleMessage);
				//generated region end Validateunit1.IsEmpty
			}
			return brokenRuleMessage;
		}public string Validateunit2(string unit2)
		{
			string brokenRuleMessage = null;
			
			if (mmType.IsEmpty(unit2, true)) 
			{
				//generated region start Validateunit2.IsEmpty
				EntityPropertyDisplayName = "unit2";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("unit2",brokenRuleMessage);
				//generated region end Validateunit2.IsEmpty
			}
			return brokenRuleMessage;
		}public string Validateunit3(string unit3)
		{
			string brokenRuleMessage = null;
			
			if (mmType.IsEmpty(unit3, true)) 
			{
				//generated region start Validateunit3.IsEmpty
				EntityPropertyDisplayName = "unit3";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("unit3",brokenRuleMessage);
				//generated region end Validateunit3.IsEmpty
			}
			return brokenRuleMessage;
		}public string Validateunit4(string unit4)
		{
			string brokenRuleMessage = null;
			
			if (mmType.IsEmpty(unit4, true)) 
			{
				//generated region start Validateunit4.IsEmpty
				EntityPropertyDisplayName = "unit4";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("unit4",brokenRuleMessage);
				//generated region end Validateunit4.IsEmpty
			}
			return brokenRuleMessage;
		}public string Validateunit5(string unit5)
		{
			string brokenRuleMessage = null;
			
			if (mmType.IsEmpty(unit5, true)) 
			{
				//generated region start Validateunit5.IsEmpty
				EntityPropertyDisplayName = "unit5";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("unit5",brokenRuleMessage);
				//generated region end Validateunit5.IsEmpty
			}
			return brokenRuleMessage;
		}public string Validateunit6(string unit6)
		{
			string brokenRuleMessage = null;
			
			if (mmType.IsEmpty(unit6, true)) 
			{
				//generated region start Validateunit6.IsEmpty
				EntityPropertyDisplayName = "unit6";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("unit6",brokenRuleMessage);
				//generated region end Validateunit6.IsEmpty
			}
			return brokenRuleMessage;
		}public string Validateunit7(string unit7)
		{
			string brokenRuleMessage = null;
			
			if (mmType.IsEmpty(unit7, true)) 
			{
				//generated region start Validateunit7.IsEmpty
				EntityPropertyDisplayName = "unit7";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("unit7",brokenRuleMessage);
				//generated region end Validateunit7.IsEmpty
			}
			return brokenRuleMessage;
		}public string Validateunit8(string unit8)
		{
			string brokenRuleMessage = null;
			
			if (mmType.IsEmpty(unit8, true)) 
			{
				//generated region start Validateunit8.IsEmpty
				EntityPropertyDisplayName = "unit8";
				brokenRuleMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("unit8",brokenRuleMessage);
				//generated region end Validateunit8.IsEmpty
			}
			return brokenRuleMessage;
		}		

	    #endregion //generated method Validate
        //generated region end Validation
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {
        }
    }
}
