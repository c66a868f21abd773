/*
 * Validates AppSetting entities before they are saved. Each entity in a list is checked field by
 * field, and each failure is recorded as a broken rule under its property name. The list passes
 * only when the broken rule count is zero after all entities have been checked.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
namespace Synergy.WebData.Business
{
	/// <summary>
	/// Summary description for AppSettingRules.
	/// </summary>
	public class AppSettingRules : ABusinessRule
	{
		#region Constructor/Destructor
		/// <summary>
		/// EntityCentric is set before HookConstructor runs, so the hook already runs in
		/// entity-centric mode.
		/// </summary>
		public AppSettingRules(ImmBusinessRuleHost hostObject) : base(hostObject)
		{
			this.EntityCentric = true;
			this.HookConstructor();
		}
		#endregion

		#region Override of "CheckRules"
		/// <summary>
		///     Description of CheckRules.
		/// </summary>
		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			// The count is read once, after the loop, so the result reflects failures from every
			// entity in the list; one failing entity fails the whole list.
			foreach(EntityType entity in entityList)
			{
				this.CurrentEntity = entity as mmBusinessEntity;
				// Every entity is assumed to be an AppSettingEntity; any other type makes this
				// cast null, and the property reads below then throw.
				AppSettingEntity currentEntity = entity as AppSettingEntity;
				
				this.ValidateAppSetting(currentEntity.AppSetting);
				this.ValidateAppSettingValue(currentEntity.AppSettingValue);
				this.ValidateCodesFK(currentEntity.CodesFK);
				this.ValidateIsActive(currentEntity.IsActive);
				this.ValidateIsEncrypted(currentEntity.IsEncrypted);
				this.ValidateNotes(currentEntity.Notes);
	
				// Runs after the field checks; this class adds no extended checks.
				this.CheckExtendedRulesHook(entity);
			}

			return (this.ErrorProviderBrokenRuleCount == 0);
		}
		#endregion

		#region Public Methods/Functions

		/// <summary>
		/// Each Validate method returns null when the value passes. On failure it records a message
		/// built from the shared prefix, a display name and the suffix under the property name,
		/// then returns that message; EntityPropertyDisplayName changes only on failure.
		/// </summary>
		public string ValidateAppSetting(string appSetting)
		{
			string errorMessage = null;

			if(appSetting.IsEmpty())
			{
				this.EntityPropertyDisplayName = "App Setting";
				errorMessage = RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("AppSetting", errorMessage);
			}

			return errorMessage;			
		}

		public string ValidateAppSettingValue(string appSettingValue)
		{
			string errorMessage = null;

			if(mmType.IsEmpty(appSettingValue, true))
			{
				this.EntityPropertyDisplayName = "App Setting Value";
				errorMessage = RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("AppSettingValue", errorMessage);
			}

			return errorMessage;			
		}

		public string ValidateCodesFK(int codesFK)
		{
			string errorMessage = null;

			// mmType.IsEmpty decides which int values count as empty; a new entity carries the
			// default CodesFK of 0 from HookSetDefaultValues into this check.
			if(mmType.IsEmpty(codesFK))
			{
				this.EntityPropertyDisplayName = "Codes FK";
				errorMessage = RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("CodesFK", errorMessage);
			}

			return errorMessage;			
		}

		public string ValidateIsActive(bool isActive)
		{
			string errorMessage = null;

			if(mmType.IsEmpty(isActive))
			{
				this.EntityPropertyDisplayName = "Is Active";
				errorMessage = RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("IsActive", errorMessage);
			}

			return errorMessage;			
		}

		public string ValidateIsEncrypted(bool isEncrypted)
		{
			string errorMessage = null;

			if(mmType.IsEmpty(isEncrypted))
			{
				this.EntityPropertyDisplayName = "Is Encrypted";
				errorMessage = RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("IsEncrypted", errorMessage);
			}

			return errorMessage;			
		}

		public string ValidateNotes(string notes)
		{
			string errorMessage = null;

			if(notes.IsEmpty())
			{
				this.EntityPropertyDisplayName = "Notes";
				errorMessage = RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("Notes", errorMessage);
			}

			return errorMessage;			
		}
		#endregion

		#region Leftover Templated Code

		/// <summary>
		/// Override this method to check extended rules not captured 
		/// in the entity's CheckRulesHook() method.
		/// </summary>
		public override void CheckExtendedRulesHook<EntityType>(EntityType currentEntity)
		{
		}
		#endregion
	}
}
