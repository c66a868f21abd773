using System.Windows.Forms;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business {
    public partial class StaffSkillRules : ABusinessRule {
		
        #region Construction	
        public StaffSkillRules(ImmBusinessRuleHost hostObject)
            : base(hostObject) {
            EntityCentric = true;
            HookConstructor();
        }
        #endregion
        #region Rule methods

        #region CheckRulesHook

        public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList) {
            foreach (EntityType entity in entityList) {
                CurrentEntity = entity as mmBusinessEntity;
                if (CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Added ||
                    CurrentEntity.GetDataRow().RowState == System.Data.DataRowState.Modified) {
                    StaffSkillEntity currentEntity = entity as StaffSkillEntity;

                    Validateequ_trans(currentEntity.equ_trans);
                    Validatekit_prod(currentEntity.kit_prod);
                    Validateskt_DeliveryHelper(currentEntity.skt_DeliveryHelper);
                    Validateskty_code(currentEntity.skty_code);
                    Validatesktype(currentEntity.sktype);
                    Validatesta_name(currentEntity.sta_name);
                    Validatestaid(currentEntity.staid);
                    Validateworkstatus(currentEntity.workstatus);

                    CheckExtendedRulesHook(entity);
                }
            }            
            return (ErrorProviderBrokenRuleCount == 0);
        }
        #endregion
        
        #region Rule Check Methods		
        public string Validateequ_trans(bool equ_trans) {
            string ruleValidationMessage = null;
            if (mmType.IsEmpty(equ_trans)) {
                EntityPropertyDisplayName = "equtrans";
                ruleValidationMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("equ_trans", ruleValidationMessage);
            }
            return ruleValidationMessage;		
        }
		
        public string Validatekit_prod(bool kit_prod) {
            string ruleValidationMessage = null;
            if (mmType.IsEmpty(kit_prod)) {
                EntityPropertyDisplayName = "kitprod";
                ruleValidationMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("kit_prod", ruleValidationMessage);
            }
            return ruleValidationMessage;		
        }
		
        public string Validateskt_DeliveryHelper(bool skt_DeliveryHelper) {
            string ruleValidationMessage = null;
            if (mmType.IsEmpty(skt_DeliveryHelper)) {
                EntityPropertyDisplayName = "skt_DeliveryHelper";
                ruleValidationMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("skt_DeliveryHelper", ruleValidationMessage);
            }
            return ruleValidationMessage;		
        }
		
        public string Validateskty_code(string skty_code) {
            string ruleValidationMessage = null;
            if (mmType.IsEmpty(skty_code)) {
                EntityPropertyDisplayName = "sktycode";
                ruleValidationMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("skty_code", ruleValidationMessage);
            }
            return ruleValidationMessage;		
        }
		
        public string Validatesktype(string sktype) {
            string ruleValidationMessage = null;
            if (mmType.IsEmpty(sktype)) {
                EntityPropertyDisplayName = "sktype";
                ruleValidationMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("sktype", ruleValidationMessage);
            }
            return ruleValidationMessage;		
        }
		
        public string Validatesta_name(string sta_name) {
            string ruleValidationMessage = null;
            if (mmType.IsEmpty(sta_name)) {
                EntityPropertyDisplayName = "staname";
                ruleValidationMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("sta_name", ruleValidationMessage);
            }
            return ruleValidationMessage;		
        }
		
        public string Validatestaid(int staid) {
            string ruleValidationMessage = null;
            if (mmType.IsEmpty(staid)) {
                EntityPropertyDisplayName = "staid";
                ruleValidationMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("staid", ruleValidationMessage);
            }
            return ruleValidationMessage;		
        }		
		
        public string Validateworkstatus(string workstatus) {
            string ruleValidationMessage = null;
            if (mmType.IsEmpty(workstatus)) {
                EntityPropertyDisplayName = "workstatus";
                ruleValidationMessage = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
                AddErrorProviderBrokenRule("workstatus", ruleValidationMessage);
            }
            return ruleValidationMessage;		
        }
		
        #endregion

        #endregion
        #region Hooks
        public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity) {
        }
		#endregion
    }
}
