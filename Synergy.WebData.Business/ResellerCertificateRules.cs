/*
 * Checks a list of ResellerCertificateEntity objects for missing required values and records each
 * failure as a broken rule keyed by property name. CheckRulesHook walks the list, sets
 * CurrentEntity for each item, and runs the field validators only on rows that are Added or
 * Modified. The overall result is true only when the inherited broken-rule count is zero. Each
 * validator builds its message from the inherited prefix and suffix around a display name, and
 * returns that message, or null when the value passes.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
using System.Data;
using Newtonsoft.Json;
namespace Synergy.WebData.Business
{
	public class ResellerCertificateRules : ABusinessRule
	{
		#region Constructors
		/// <summary>
		/// EntityCentric is set before HookConstructor is called, so the hook already sees that
		/// setting.
		/// </summary>
		public ResellerCertificateRules(ImmBusinessRuleHost hostObject) : base(hostObject)
		{
			this.EntityCentric = true;
			HookConstructor();
		}
		#endregion
		#region Business Rules Methods

		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			if (entityList != null)
			{
				foreach (EntityType bizEntity in entityList)
				{
					CurrentEntity = bizEntity as mmBusinessEntity;
					// Unchanged, Deleted and Detached rows are skipped, so only new or edited
					// certificates are validated. Edited and EditedBy are never checked.
					if (CurrentEntity.GetDataRow().RowState == DataRowState.Added || CurrentEntity.GetDataRow().RowState == DataRowState.Modified)
					{
						ResellerCertificateEntity entity;
						entity = bizEntity as ResellerCertificateEntity;
						ValidateCertificateNumber(entity.CertificateNumber);
						ValidateCreated(entity.Created);
						ValidateCreatedBy(entity.CreatedBy);
						ValidateCustomerFk(entity.CustomerFk);
						ValidateEffectiveDate(entity.EffectiveDate);
						ValidateIsActive(entity.IsActive);
						ValidateState(entity.State);
						// This must run after CurrentEntity is set above, because
						// ValidateStoredFilesFk reads the current entity's business object as well
						// as its argument.
						ValidateStoredFilesFk(entity.StoredFilesFk);
						// Runs once for each validated entity, after all the field checks. The
						// override below is empty, so no extra rules come from here.
						this.CheckExtendedRulesHook(bizEntity);
					}
				}
			}
			// A null or empty list validates nothing, so the result depends only on broken rules
			// already counted.
			return (this.ErrorProviderBrokenRuleCount == 0);

		}
		/// <summary>
		/// Example: an empty number sets the display name to "Certificate Number", builds prefix +
		/// "Certificate Number" + suffix, records that message under the key "CertificateNumber"
		/// and returns it.
		/// </summary>
		public string ValidateCertificateNumber(string certificateNumber)
		{
			string retVal = null;
			if (mmType.IsEmpty(certificateNumber))
			{
				this.EntityPropertyDisplayName = "Certificate Number";
				retVal = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("CertificateNumber", retVal);
			}
			return retVal;
		}
		public string ValidateCreated(DateTime created)
		{
			string retVal = null;
			if (mmType.IsEmpty(created))
			{
				this.EntityPropertyDisplayName = "Created";
				retVal = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("Created", retVal);
			}
			return retVal;
		}
		public string ValidateCreatedBy(string createdBy)
		{
			string retVal = null;
			if (mmType.IsEmpty(createdBy))
			{
				this.EntityPropertyDisplayName = "Created By";
				retVal = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("CreatedBy", retVal);
			}
			return retVal;
		}
		public string ValidateCustomerFk(int customerFk)
		{
			string retVal = null;
			if (mmType.IsEmpty(customerFk))
			{
				this.EntityPropertyDisplayName = "Customer Fk";
				retVal = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("CustomerFk", retVal);
			}
			return retVal;
		}
		public string ValidateEffectiveDate(DateTime effectiveDate)
		{
			string retVal = null;
			if (mmType.IsEmpty(effectiveDate))
			{
				this.EntityPropertyDisplayName = "Effective Date";
				retVal = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("EffectiveDate", retVal);
			}
			return retVal;
		}
		/// <summary>
		/// mmType.IsEmpty alone decides what counts as empty for a bool, and therefore whether this
		/// check can ever fail.
		/// </summary>
		public string ValidateIsActive(bool isActive)
		{
			string retVal = null;
			if (mmType.IsEmpty(isActive))
			{
				this.EntityPropertyDisplayName = "Is Active";
				retVal = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("IsActive", retVal);
			}
			return retVal;
		}
		public string ValidateState(string state)
		{
			string retVal = null;
			if (mmType.IsEmpty(state))
			{
				this.EntityPropertyDisplayName = "State";
				retVal = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("State", retVal);
			}
			return retVal;
		}
		public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
		{
		}
		/// <summary>
		/// The required check is skipped only when the parent business object is a StoredFile and
		/// AutoSaveOnParentSaved is on. In every other combination an empty value is reported. A
		/// caller outside CheckRulesHook must set CurrentEntity first.
		/// </summary>
		public string ValidateStoredFilesFk(int storedFilesFk)
		{
			string retVal = null;
			if (! (CurrentEntity.GetBusinessObject().ParentBizObj is StoredFile) || !(CurrentEntity.GetBusinessObject().AutoSaveOnParentSaved))
			{
				if (mmType.IsEmpty(storedFilesFk))
				{
					this.EntityPropertyDisplayName = "Stored Files Fk";
					retVal = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
					this.AddErrorProviderBrokenRule("StoredFilesFk", retVal);
				}
			}
			return retVal;
		}
		#endregion
	}
}
