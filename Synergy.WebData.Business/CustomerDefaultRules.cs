using System;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using Synergy.WebData.Business;
using MiraLix.MM.Main.Data;
using System.Linq;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Implements broken rules for the CustomerDefaults database table.
	/// </summary>
	public class CustomerDefaultRules : ABusinessRule
	{
		public CustomerDefaultRules(ImmBusinessRuleHost hostObject) : base(hostObject)
		{
	    		this.EntityCentric = true;
			this.HookConstructor();
		}   
		//-------------------------------------------------------
		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			if (entityList != null)
			{
				foreach (EntityType en in entityList)
				{
					// CurrentEntity is set before validating so that broken rules are recorded
					// against this entity.
					CurrentEntity = en as mmBusinessEntity;
					if (CurrentEntity.GetDataRow().RowState == DataRowState.Added ||
						CurrentEntity.GetDataRow().RowState == DataRowState.Modified)
					{
						CustomerDefaultEntity customerDefaultEntity = en as CustomerDefaultEntity;
						// Created, CreatedBy and CustomerFk are the only required fields; the
						// defaults themselves may all be empty.
						ValidateCreated(customerDefaultEntity.Created);
						ValidateCreatedBy(customerDefaultEntity.CreatedBy);
						ValidateCustomerFk(customerDefaultEntity.CustomerFk);

						// Call Extended Hook
						CheckExtendedRulesHook<EntityType>(en);
					}
				}
			}

			return (this.ErrorProviderBrokenRuleCount == 0 );
		} 
	    //-------------------------- 
	    /// <summary>
	    /// Returns an error message string if the Created value is invalid, otherwise returns null.
	    /// </summary>
		/// <param name="created">CustomerDefaults.Created</param>
		/// <returns>An error message string.</returns>
		public string ValidateCreated(DateTime created)
		{
			string result = null;
			if (mmType.IsEmpty(created)) 
			{
				EntityPropertyDisplayName = "Created";
			    result = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("Created", result);
			}
			return result;
		}
	    //-------------------------- 
	    /// <summary>
	    /// Returns an error message string if the CreatedBy value is invalid, otherwise returns null.
	    /// </summary>
		/// <param name="createdBy">CustomerDefaults.CreatedBy</param>
		/// <returns>An error message string.</returns>
		public string ValidateCreatedBy(string createdBy)
		{
			string result = null;
			if (mmType.IsEmpty(createdBy)) 
			{
				EntityPropertyDisplayName = "Created By";
			    result = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("CreatedBy", result);
			}
			return result;
		}
	    //-------------------------- 
	    /// <summary>
	    /// Returns an error message string if the CustomerFk value is invalid, otherwise returns null.
	    /// </summary>
		/// <param name="customerFk">CustomerDefaults.CustomerFk</param>
		/// <returns>An error message string.</returns>
		public string ValidateCustomerFk(int customerFk)
		{
			string result = null;
			// A CustomerFk of 0, the value new records start with, counts as empty and breaks this
			// rule.
			if (mmType.IsEmpty(customerFk)) 
			{
				EntityPropertyDisplayName = "Customer Fk";
			    result = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
			    AddErrorProviderBrokenRule("CustomerFk", result);
			}
			return result;
		}

		#region Extended Rules
		/// <summary>
		/// Called from CheckRulesHook() for each added or modified entity to check extended rules.
		/// </summary>
		/// <param name="entity">The entity object.</param>
		public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
		{
		}
 		#endregion
	}
}
