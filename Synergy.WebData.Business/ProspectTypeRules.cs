/*
 * Validation rules for ProspectTypeEntity lists. CheckRulesHook walks the list and points
 * CurrentEntity at each entity in turn. For each one it calls a Validate method per column, except
 * ctp_edit, ctp_euser and ctp_id, then calls CheckExtendedRulesHook, which is empty. Each Validate
 * method returns null when the value passes. Otherwise it builds a required-field message from the
 * shared prefix, a display name and the suffix, records it as a broken rule under the column name,
 * and returns it. The list passes when the broken rule count is zero after the loop.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    public class ProspectTypeRules : ABusinessRule
    {
        public ProspectTypeRules(ImmBusinessRuleHost hostObject)
            : base(hostObject)
        {
            // Marks the rules as working on entities, matching the EntityCentric flag set by
            // ProspectType.
            this.EntityCentric = true;

            HookConstructor();
        }

        
        // Check Rule Methods
		public override bool CheckRulesHook <EntityType> ( mmBindingList <EntityType> entityList )
		{
			foreach ( EntityType entity in entityList )
			{
				// CurrentEntity is set before any validator runs, so the broken rules added for
				// this entity are recorded while it is current.
				CurrentEntity = entity as mmBusinessEntity;
				
				// Items must be ProspectTypeEntity; any other type yields null here and the
				// property reads below throw NullReferenceException.
				ProspectTypeEntity currentEntity = entity as ProspectTypeEntity;
			
                Validatecont_type(currentEntity.cont_type);
                Validatectp_create(currentEntity.ctp_create);
                Validatectp_cuser(currentEntity.ctp_cuser);
                Validatectp_text(currentEntity.ctp_text);
                ValidateIsActive(currentEntity.IsActive);
                ValidateshowWeb(currentEntity.showWeb);
                Validatetaxable(currentEntity.taxable);
                Validatetaxid(currentEntity.taxid);
                Validatetaxid2(currentEntity.taxid2);
                
				// Called once per entity after its column checks.
				CheckExtendedRulesHook ( entity ); 
			}
			
			// The check covers the whole list: one broken rule on any entity makes the result
			// false, and an empty list runs no checks.
			return ( ErrorProviderBrokenRuleCount == 0 );
		} 
        public string Validatecont_type(string cont_type)
        {
            string validateMessage = null;
            // String columns other than ctp_text call IsEmpty with a second argument of true.
            if ( mmType.IsEmpty(cont_type, true ))
            {
                // EntityPropertyDisplayName is shared state overwritten by each failing check; for
                // example the message here is RequiredFieldMessagePrefix + "conttype" +
                // RequiredFieldMessageSuffix.
                EntityPropertyDisplayName = "conttype";
                validateMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("cont_type", validateMessage);
            }
            return validateMessage;
        }
        public string Validatectp_create(System.DateTime ctp_create)
        {
            string validateMessage = null;
            // ctp_create is a DateTime, so the check goes through the DateTime overload of
            // IsEmpty; new entities get Utility.Now by default.
            if ( mmType.IsEmpty(ctp_create)) 
            {
                EntityPropertyDisplayName = "ctpcreate";
                validateMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ctp_create", validateMessage);
            }
            return validateMessage;
        }
        public string Validatectp_cuser(string ctp_cuser)
        {
            string validateMessage = null;
            if ( mmType.IsEmpty(ctp_cuser, true ))
            {
                EntityPropertyDisplayName = "ctpcuser";
                validateMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ctp_cuser", validateMessage);
            }
            return validateMessage;
        }
        public string Validatectp_text(string ctp_text)
        {
            string validateMessage = null;
            // ctp_text uses the single-argument IsEmpty, unlike the other string columns.
            if ( mmType.IsEmpty(ctp_text)) 
            {
                EntityPropertyDisplayName = "ctptext";
                validateMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("ctp_text", validateMessage);
            }
            return validateMessage;
        }
        public string ValidateIsActive(bool isActive)
        {
            string validateMessage = null;
            // The bool is tested through mmType.IsEmpty; the display name, unlike the string
            // columns, is spaced as "Is Active".
            if ( mmType.IsEmpty(isActive)) 
            {
                EntityPropertyDisplayName = "Is Active";
                validateMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("IsActive", validateMessage);
            }
            return validateMessage;
        }
        public string ValidateshowWeb(bool showWeb)
        {
            string validateMessage = null;
            // showWeb defaults to false in ProspectType.HookSetDefaultValues and is checked here
            // the same way as IsActive.
            if ( mmType.IsEmpty(showWeb)) 
            {
                EntityPropertyDisplayName = "show Web";
                validateMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("showWeb", validateMessage);
            }
            return validateMessage;
        }
        public string Validatetaxable(string taxable)
        {
            string validateMessage = null;
            // The three tax columns each start as an empty string from the defaults, so each must
            // be filled before these checks run.
            if ( mmType.IsEmpty(taxable, true ))
            {
                EntityPropertyDisplayName = "taxable";
                validateMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("taxable", validateMessage);
            }
            return validateMessage;
        }
        public string Validatetaxid(string taxid)
        {
            string validateMessage = null;
            if ( mmType.IsEmpty(taxid, true ))
            {
                EntityPropertyDisplayName = "taxid";
                validateMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("taxid", validateMessage);
            }
            return validateMessage;
        }
        public string Validatetaxid2(string taxid2)
        {
            string validateMessage = null;
            // taxid2 is checked independently of taxid, so each one adds its own broken rule.
            if ( mmType.IsEmpty(taxid2, true ))
            {
                EntityPropertyDisplayName = "taxid2";
                validateMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("taxid2", validateMessage);
            }
            return validateMessage;
        }
        
        // rules that require full entity for resolution
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
        {
            
			
        }
    }
}
