/*
 * Checks beverage item entities before they are saved and reports each required field that
 * mmType.IsEmpty treats as empty. CheckRulesHook walks the entity list, picks rows whose DataRow
 * state is Added or Modified, and runs one validator per field on each of them, followed by the
 * extended hook. Every validator builds a message from the shared RequiredFieldMessagePrefix, a
 * display name and RequiredFieldMessageSuffix. It records that message against the field's entity
 * name through AddErrorProviderBrokenRule and returns it, or returns null when the field passes.
 * The overall result is whether the inherited broken-rule count is zero afterward.
 */
namespace Synergy.WebData.Business
{
    using System;
    using System.Data;
    using MiraLix.MM.Main;
    using MiraLix.MM.Main.Business;
    using MiraLix.MM.Main.Collections;
    using MiraLix.MM.Main.Data;
    
    /// <summary>
    /// Rules for BeverageItemEntity objects. The host object goes to the base class, and all
    /// reporting runs through inherited members: AddErrorProviderBrokenRule,
    /// EntityPropertyDisplayName, the message prefix and suffix, and ErrorProviderBrokenRuleCount.
    /// </summary>
    public class BeverageItemRules : ABusinessRule
    {	
		
		// ----------------------------------------------
		// Constructor - 
		// ----------------------------------------------
        public BeverageItemRules(MiraLix.MM.Main.Business.ImmBusinessRuleHost hostObject) : 
                base(hostObject)
        {
            // EntityCentric is set before HookConstructor runs, so anything that hook does already
            // sees it as true.
            this.EntityCentric = true;
            this.HookConstructor();
        }
        
        // ----------------------------------------------
		// CheckRulesHook
		// ----------------------------------------------
        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
        {
			 // A single call can record broken rules from many entities, all counted together in
			 // ErrorProviderBrokenRuleCount.
			 foreach (EntityType entity in entityList)
            {
                // Each entity must be an mmBusinessEntity, because its DataRow is read next to
                // decide whether to validate it.
                CurrentEntity = entity as mmBusinessEntity;
                // Only Added or Modified rows are checked. Unchanged, Deleted and Detached rows
                // are passed over and add no rules.
                if ((CurrentEntity.GetDataRow().RowState == DataRowState.Added) || 
                    (CurrentEntity.GetDataRow().RowState == DataRowState.Modified))
                {
					// The typed BeverageItemEntity reference is used for field access, while
					// CurrentEntity keeps the base-typed reference.
					BeverageItemEntity currentEntity = entity as BeverageItemEntity;
					// Validators run in a fixed order and none stops the rest, so an entity with
					// three empty required fields records three broken rules.
					Validateadv_deliv(currentEntity.adv_deliv);
					Validatebevdesc(currentEntity.bevdesc);
					Validatedescriptn(currentEntity.descriptn);
					ValidateIsActive(currentEntity.IsActive);
					Validatemaster_id(currentEntity.master_id);
					Validatepbe_tsel(currentEntity.pbe_tsel);
					Validatepbevid(currentEntity.pbevid);
					Validatepbi_crat(currentEntity.pbi_crat);
					Validatepbi_create(currentEntity.pbi_create);
					Validatepbi_cuser(currentEntity.pbi_cuser);
					Validatepbi_lcos(currentEntity.pbi_lcos);
					Validatepbi_qy(currentEntity.pbi_qy);
					Validatepbi_scale(currentEntity.pbi_scale);
					Validatepbi_subpkg(currentEntity.pbi_subpkg);
					Validatepbi_ucos(currentEntity.pbi_ucos);
					Validatepbi_unit(currentEntity.pbi_unit);
					Validatepbicode(currentEntity.pbicode);
					Validateprint_prop(currentEntity.print_prop);
					Validatesequence(currentEntity.sequence);
					// This runs after the field checks for each entity. The override in this class
					// has an empty body, so it adds no rules.
					CheckExtendedRulesHook(entity);
                }
            }
            // Returns true only if the count is zero after the loop. With an empty list, or with
            // no added or modified rows, the result depends on whatever count the base class
            // already holds.
            return (ErrorProviderBrokenRuleCount== 0);
        }
        
        
        // ----------------------------------------------
		// Validateadv_deliv
		// ----------------------------------------------
        public string Validateadv_deliv(Nullable<decimal> adv_deliv)
        {   
            // Starting at null lets callers read a null return as a pass; every validator below
            // follows this pattern.
            string brokenRuleText = null;
			// This nullable decimal uses the two-argument IsEmpty call with true, as do pbe_tsel,
			// pbi_crat, pbi_lcos and pbi_ucos.
			if (mmType.IsEmpty(adv_deliv,true))
            {   
                // EntityPropertyDisplayName is shared state that each failing validator
                // overwrites. It must be set before the next line, which reads it to build the
                // message.
                EntityPropertyDisplayName = "advdeliv";
                // For example, an empty adv_deliv yields RequiredFieldMessagePrefix + "advdeliv" +
                // RequiredFieldMessageSuffix.
                brokenRuleText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                // The rule is keyed by the entity property name adv_deliv, not the display name
                // advdeliv, so the message attaches to that property.
                AddErrorProviderBrokenRule("adv_deliv", brokenRuleText);
            }
            return brokenRuleText;
        }
        
        // ----------------------------------------------
		// Validatebevdesc
		// ----------------------------------------------
        public string Validatebevdesc(string bevdesc)
        {   
            string brokenRuleText = null;
			// This string uses the one-argument IsEmpty call, while descriptn and the other string
			// fields pass true as a second argument.
			if (mmType.IsEmpty(bevdesc))
            {   
                EntityPropertyDisplayName = "bevdesc";
                brokenRuleText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("bevdesc", brokenRuleText);
            }
            return brokenRuleText;
        }
        
        // ----------------------------------------------
		// Validatedescriptn
		// ----------------------------------------------
        public string Validatedescriptn(string descriptn)
        {   
            string brokenRuleText = null;
			if (mmType.IsEmpty(descriptn,true))
            {   
                EntityPropertyDisplayName = "descriptn";
                brokenRuleText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("descriptn", brokenRuleText);
            }
            return brokenRuleText;
        }
        
        // ----------------------------------------------
		// ValidateIsActive
		// ----------------------------------------------
        public string ValidateIsActive(bool isActive)
        {   
            string brokenRuleText = null;
			// IsActive is a plain bool, so whether this check can fail depends entirely on what
			// mmType.IsEmpty reports for a bool value; print_prop is checked the same way.
			if (mmType.IsEmpty(isActive))
            {   
                EntityPropertyDisplayName = "Is Active";
                brokenRuleText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsActive", brokenRuleText);
            }
            return brokenRuleText;
        }
        
        // ----------------------------------------------
		// Validatemaster_id
		// ----------------------------------------------
        public string Validatemaster_id(Nullable<int> master_id)
        {   
            string brokenRuleText = null;
			// The nullable int master_id uses the one-argument form.
			if (mmType.IsEmpty(master_id))
            {   
                EntityPropertyDisplayName = "masterid";
                brokenRuleText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("master_id", brokenRuleText);
            }
            return brokenRuleText;
        }
        
        // ----------------------------------------------
		// Validatepbe_tsel
		// ----------------------------------------------
        public string Validatepbe_tsel(Nullable<decimal> pbe_tsel)
        {   
            string brokenRuleText = null;
			if (mmType.IsEmpty(pbe_tsel,true))
            {   
                EntityPropertyDisplayName = "pbetsel";
                brokenRuleText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pbe_tsel", brokenRuleText);
            }
            return brokenRuleText;
        }
        
        // ----------------------------------------------
		// Validatepbevid
		// ----------------------------------------------
        public string Validatepbevid(int pbevid)
        {   
            string brokenRuleText = null;
			// pbevid is a plain int, so the result rests on what mmType.IsEmpty reports for an
			// int.
			if (mmType.IsEmpty(pbevid))
            {   
                EntityPropertyDisplayName = "pbevid";
                brokenRuleText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pbevid", brokenRuleText);
            }
            return brokenRuleText;
        }
        
        // ----------------------------------------------
		// Validatepbi_crat
		// ----------------------------------------------
        public string Validatepbi_crat(Nullable<decimal> pbi_crat)
        {   
            string brokenRuleText = null;
			if (mmType.IsEmpty(pbi_crat,true))
            {   
                // The display name drops the underscore, giving pbicrat in the message, while the
                // rule key stays pbi_crat.
                EntityPropertyDisplayName = "pbicrat";
                brokenRuleText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pbi_crat", brokenRuleText);
            }
            return brokenRuleText;
        }
        
        // ----------------------------------------------
		// Validatepbi_create
		// ----------------------------------------------
        public string Validatepbi_create(System.DateTime pbi_create)
        {   
            string brokenRuleText = null;
			// This takes a non-nullable DateTime, so the check covers only whatever IsEmpty treats
			// as an empty date, never null.
			if (mmType.IsEmpty(pbi_create))
            {   
                EntityPropertyDisplayName = "pbicreate";
                brokenRuleText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pbi_create", brokenRuleText);
            }
            return brokenRuleText;
        }
        
        // ----------------------------------------------
		// Validatepbi_cuser
		// ----------------------------------------------
        public string Validatepbi_cuser(string pbi_cuser)
        {   
            string brokenRuleText = null;
			if (mmType.IsEmpty(pbi_cuser,true))
            {   
                EntityPropertyDisplayName = "pbicuser";
                brokenRuleText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pbi_cuser", brokenRuleText);
            }
            return brokenRuleText;
        }
        
        // ----------------------------------------------
		// Validatepbi_lcos
		// ----------------------------------------------
        public string Validatepbi_lcos(Nullable<decimal> pbi_lcos)
        {   
            string brokenRuleText = null;
			if (mmType.IsEmpty(pbi_lcos,true))
            {   
                EntityPropertyDisplayName = "pbilcos";
                brokenRuleText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pbi_lcos", brokenRuleText);
            }
            return brokenRuleText;
        }
        
        // ----------------------------------------------
		// Validatepbi_qy
		// ----------------------------------------------
        public string Validatepbi_qy(Nullable<decimal> pbi_qy)
        {   
            string brokenRuleText = null;
			// Unlike the other nullable decimals here, pbi_qy uses the one-argument IsEmpty call.
			if (mmType.IsEmpty(pbi_qy))
            {   
                EntityPropertyDisplayName = "pbiqy";
                brokenRuleText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pbi_qy", brokenRuleText);
            }
            return brokenRuleText;
        }
        
        // ----------------------------------------------
		// Validatepbi_scale
		// ----------------------------------------------
        public string Validatepbi_scale(Nullable<bool> pbi_scale)
        {   
            string brokenRuleText = null;
			// This is a nullable bool, unlike the plain bools IsActive and print_prop, so null
			// reaches IsEmpty as a possible value.
			if (mmType.IsEmpty(pbi_scale))
            {   
                EntityPropertyDisplayName = "pbiscale";
                brokenRuleText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pbi_scale", brokenRuleText);
            }
            return brokenRuleText;
        }
        
        // ----------------------------------------------
		// Validatepbi_subpkg
		// ----------------------------------------------
        public string Validatepbi_subpkg(string pbi_subpkg)
        {   
            string brokenRuleText = null;
			// A string with the two-argument call, matching pbi_cuser, pbi_unit and pbicode.
			if (mmType.IsEmpty(pbi_subpkg,true))
            {   
                EntityPropertyDisplayName = "pbisubpkg";
                brokenRuleText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pbi_subpkg", brokenRuleText);
            }
            return brokenRuleText;
        }
        
        // ----------------------------------------------
		// Validatepbi_ucos
		// ----------------------------------------------
        public string Validatepbi_ucos(Nullable<decimal> pbi_ucos)
        {   
            string brokenRuleText = null;
			if (mmType.IsEmpty(pbi_ucos,true))
            {   
                EntityPropertyDisplayName = "pbiucos";
                brokenRuleText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pbi_ucos", brokenRuleText);
            }
            return brokenRuleText;
        }
        
        // ----------------------------------------------
		// Validatepbi_unit
		// ----------------------------------------------
        public string Validatepbi_unit(string pbi_unit)
        {   
            string brokenRuleText = null;
			// The rule key pbi_unit and the display name pbiunit differ only by the underscore.
			if (mmType.IsEmpty(pbi_unit,true))
            {   
                EntityPropertyDisplayName = "pbiunit";
                brokenRuleText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pbi_unit", brokenRuleText);
            }
            return brokenRuleText;
        }
        
        // ----------------------------------------------
		// Validatepbicode
		// ----------------------------------------------
        public string Validatepbicode(string pbicode)
        {   
            string brokenRuleText = null;
			// pbicode has no underscore, so its rule key and display name are identical.
			if (mmType.IsEmpty(pbicode,true))
            {   
                EntityPropertyDisplayName = "pbicode";
                brokenRuleText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("pbicode", brokenRuleText);
            }
            return brokenRuleText;
        }
        
        // ----------------------------------------------
		// Validateprint_prop
		// ----------------------------------------------
        public string Validateprint_prop(bool print_prop)
        {   
            string brokenRuleText = null;
			if (mmType.IsEmpty(print_prop))
            {   
                // This display name keeps its underscore, unlike most others here such as pbiunit,
                // so the message shows print_prop.
                EntityPropertyDisplayName = "print_prop";
                brokenRuleText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("print_prop", brokenRuleText);
            }
            return brokenRuleText;
        }
        
        // ----------------------------------------------
		// Validatesequence
		// ----------------------------------------------
        public string Validatesequence(decimal sequence)
        {   
            string brokenRuleText = null;
			// sequence is a plain decimal, so it is never null here; only values that IsEmpty
			// reports as empty fail.
			if (mmType.IsEmpty(sequence))
            {   
                EntityPropertyDisplayName = "sequence";
                brokenRuleText = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("sequence", brokenRuleText);
            }
            // Returns null on a pass, or otherwise the same text just recorded with
            // AddErrorProviderBrokenRule.
            return brokenRuleText;
        }
		
		#region Extended Rules
		
		// ----------------------------------------------
		// CheckExtendedRulesHook
		// Invoked from CheckRules
		// ----------------------------------------------
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)			
        {
        }
        
  		#endregion
   }
}
