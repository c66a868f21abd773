using System.Data;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main;
namespace Synergy.WebData.Business {
	// This class contains the Synergy specific logic functionality
	// for the Synergy Business Rules.
	public class CountryRules : ABusinessRule {

		public CountryRules(ImmBusinessRuleHost hostObject) : base(hostObject) { 
            this.EntityCentric = true; 
			HookConstructor();
		}

		/// <summary>
		/// Checks the rules hook.
		/// </summary>
		/// <typeparam name="EntityType">The type of the ntity type.</typeparam>
		/// <param name="entityList">The entity list.</param>
		/// <returns>true - field succeeds all the rules; false - field fails any rule</returns>
		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList) {
			foreach (EntityType currentEntity in entityList) {
				CurrentEntity = currentEntity as mmBusinessEntity;
				// Unchanged and deleted rows are skipped, so only added or edited rows are
				// validated.
				if ((CurrentEntity.GetDataRow().RowState == DataRowState.Added)
					|| (CurrentEntity.GetDataRow().RowState == DataRowState.Modified)) {
						// A non-CountryEntity gives null here, and the calls below then throw.
						CountryEntity mmEntity = currentEntity as CountryEntity;

					ValidateCountry(mmEntity.Country);
					ValidateIsActive(mmEntity.IsActive);
					
					CheckExtendedRulesHook(currentEntity);
				}
			}
			// The count covers every broken rule added, so one bad row fails the whole list.
			return (ErrorProviderBrokenRuleCount == 0);
		}
		public string ValidateCountry(string country) {
			string rule = null;
			if (mmType.IsEmpty(country)) {
				EntityPropertyDisplayName = "Country";
				rule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Country", rule);
			}
			return rule;
		}
		public string ValidateIsActive(bool isActive) {
			string rule = null;
			if (mmType.IsEmpty(isActive)) {
				EntityPropertyDisplayName = "Is Active";
				rule = RequiredFieldMessagePrefix + EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("IsActive", rule);
			}
			return rule;
		}

		/// <summary>
		/// Left empty, so only the required Country and IsActive checks apply.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity) {
        }
	}
}
