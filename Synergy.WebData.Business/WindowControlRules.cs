/*
 * Validates WindowControlEntity records by adding a broken rule for each required value that
 * mmType.IsEmpty reports as empty. CheckRulesHook walks a list of entities and points
 * CurrentEntity at each one. For rows in the Added or Modified state it runs the per-property
 * Validate methods and then CheckExtendedRulesHook. The result is read from
 * ErrorProviderBrokenRuleCount, which the Validate methods raise through
 * AddErrorProviderBrokenRule.
 */
using System;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business {
	/// <summary>
	/// Class to handle all data validation for dbo.WindowControls table.
	/// </summary>
    public class WindowControlRules : ABusinessRule {

		/// <summary>
		/// Constructor. Assigns rules class to a business object.
		/// </summary>
		/// <param name="hostObject">ImmBusinessRuleHost</param>
		public WindowControlRules(ImmBusinessRuleHost hostObject) : base (hostObject) {
            // EntityCentric is set before HookConstructor, so an override runs with it already on.
            this.EntityCentric = true;
            HookConstructor();
        }

        /// <summary>
        /// Iterate through entity collection and check all broken rules
        /// <returns>false if no broken rules detected</returns>
        /// </summary>
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList) {
            // A null list is not treated as an error; the result still reflects any rules already
            // broken on this object.
            if (entityList == null) return (ErrorProviderBrokenRuleCount == 0);
            
            foreach (EntityType entity in entityList) {

                CurrentEntity = (mmBusinessEntity)(object)(entity);
                // Unchanged and Deleted rows are skipped, so only new or edited controls are
                // checked.
                if(CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Added || 
                    CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Modified) {
                    
					var currrentEntity = (WindowControlEntity)(object)(entity);   
			
					// OnClick, CSS, IconCSS, Edited and EditedBy are not checked.
					ValidateWindowsFk(currrentEntity.WindowsFk);
					ValidateControlType(currrentEntity.ControlType);
					ValidateLabel(currrentEntity.Label);
					ValidateEnableOnSelection(currrentEntity.EnableOnSelection);
					ValidateSequence(currrentEntity.Sequence);
					ValidateIsActive(currrentEntity.IsActive);
					ValidateCreated(currrentEntity.Created);
					ValidateCreatedBy(currrentEntity.CreatedBy);
					
                    CheckExtendedRulesHook(entity);
                }
            }
            // Returns true when the broken-rule count is zero after the loop and false otherwise.
            // Broken rules from every entity in the list add to the same count.
            return (ErrorProviderBrokenRuleCount == 0);
        }

		/// <summary>
		/// Each Validate method follows this pattern. On an empty value it sets
		/// EntityPropertyDisplayName, builds prefix plus display name plus suffix, records the
		/// message under the property name and returns it; otherwise it returns null. Example: an
		/// empty Label yields RequiredFieldMessagePrefix + "Label" + RequiredFieldMessageSuffix.
		/// </summary>
		public String ValidateWindowsFk(int windowsFk) { 
  			String brokenRuleText = null;
  			if(mmType.IsEmpty(windowsFk)){
  				EntityPropertyDisplayName	= "Windows Fk";
  				brokenRuleText	= RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("WindowsFk", brokenRuleText);
 			}
  			return brokenRuleText;
  		}
  		
  		
  		public String ValidateControlType(String	controlType) { 
  			String brokenRuleText = null;
  			if(mmType.IsEmpty(controlType)){
  				EntityPropertyDisplayName	= "Control Type";
  				brokenRuleText	= RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("ControlType", brokenRuleText);
 			}
  			return brokenRuleText;
  		}
  		
  		
  		public String ValidateLabel(String	label) { 
  			String brokenRuleText = null;
  			if(mmType.IsEmpty(label)){
  				EntityPropertyDisplayName	= "Label";
  				brokenRuleText	= RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Label", brokenRuleText);
 			}
  			return brokenRuleText;
  		}
  		
  		
  		public String ValidateEnableOnSelection(bool	enableOnSelection) { 
  			String brokenRuleText = null;
  			if(mmType.IsEmpty(enableOnSelection)){
  				EntityPropertyDisplayName	= "Enable On Selection";
  				brokenRuleText	= RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("EnableOnSelection", brokenRuleText);
 			}
  			return brokenRuleText;
  		}
  		
  		
  		public String ValidateSequence(int	sequence) { 
  			String brokenRuleText = null;
  			// Uses the IsEmpty overload that takes an int? and a true flag, unlike the int check
  			// in ValidateWindowsFk.
  			if(mmType.IsEmpty((int?)sequence, true)){
  				EntityPropertyDisplayName	= "Sequence";
  				brokenRuleText	= RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Sequence", brokenRuleText);
 			}
  			return brokenRuleText;
  		}
  		
  		
  		public String ValidateIsActive(bool	isActive) { 
  			String brokenRuleText = null;
  			if(mmType.IsEmpty(isActive)){
  				EntityPropertyDisplayName	= "Is Active";
  				brokenRuleText	= RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("IsActive", brokenRuleText);
 			}
  			return brokenRuleText;
  		}
  		
  		
  		public String ValidateCreated(DateTime	created) { 
  			String brokenRuleText = null;
  			if(mmType.IsEmpty(created)){
  				EntityPropertyDisplayName	= "Created";
  				brokenRuleText	= RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Created", brokenRuleText);
 			}
  			return brokenRuleText;
  		}
  		
  		
  		public String ValidateCreatedBy(String	createdBy) { 
  			String brokenRuleText = null;
  			if(mmType.IsEmpty(createdBy)){
  				EntityPropertyDisplayName	= "Created By";
  				brokenRuleText	= RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("CreatedBy", brokenRuleText);
 			}
  			return brokenRuleText;
  		}
  		
  		
		/// <summary>
		/// This hook is called for each Added or Modified entity after the built-in checks, and it
		/// adds no rules of its own.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType entity) { }
	}
}
