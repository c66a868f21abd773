using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using System;
using System.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Rules for CatalogItemVendor. These check the required keys and audit fields, and block a
	/// second link between the same catalog item and vendor.
	/// </summary>
	public class CatalogItemVendorRules : ABusinessRule
	{
		#region Constructor
		/// <summary>
		/// The business rule class constructor.
		/// </summary>
		/// <param name="hostObject">An object that can host methods.  Normally this is the business object that calls this class.</param>
		public CatalogItemVendorRules(ImmBusinessRuleHost hostObject) 
			: base(hostObject)
		{
			// Rules run against entities, which is why CheckRulesHook reads values through
			// CatalogItemVendorEntity rather than the DataRow columns.
			this.EntityCentric = true;
			HookConstructor();
		}
		#endregion

		#region Implementation of abstract methods of base class ABusinessRule.			
		/// <summary>
		/// A method to perform NULL, EMPTY and other types of checking before the data is sent into
		/// the database.
		/// </summary>
		/// <typeparam name="EntityType"></typeparam>
		/// <param name="entityList"></param>
		/// <returns></returns>
		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList)
		{
			// The business rules need to be applied to all the entities inside the list
			if (entityList != null)
			{
				foreach (EntityType entity in entityList)
				{
					#region Area to check for NULLS, EMPTY data.  Return Error Messages or write to Error Provider Object
					// If you are validating entities inside a list then code in this block
					// Note: The entities can either be being ADDED, MODIFIED or even DELETED

					this.CurrentEntity = entity as mmBusinessEntity;

					// Only added and modified rows are validated. Deleted rows skip every check,
					// including the duplicate lookup.
					if ((this.CurrentEntity.GetDataRow().RowState == DataRowState.Added) || (this.CurrentEntity.GetDataRow().RowState == DataRowState.Modified))
					{
						CatalogItemVendorEntity specificEntity = entity as CatalogItemVendorEntity;

						// Each Validate call adds a broken rule instead of stopping, so every
						// failing field on every entity is reported in one pass.
						ValidateCatalogItemFK(specificEntity.CatalogItemFK);
						ValidateCreated(specificEntity.Created);
						ValidateCreatedBy(specificEntity.CreatedBy);
						ValidateVendorFK(specificEntity.VendorFK);

						// invoke the extended rule hooking method instead of calling it in base
						this.CheckExtendedRulesHook(entity);
					}
					#endregion
				}
			}

			// The list passes only when no broken rule was added for any entity.
			return (ErrorProviderBrokenRuleCount == 0);
		}
		#endregion
		#region Area to check for NULLS, EMPTY data.  Return Error Messages or write to Error Provider Object
		/// <summary>
		/// Checking the business rules for CatalogItemFK.
		/// </summary>
		/// <param name="catalogItemFK"> parameter to be used when checking.</param>
		/// <returns> error message (if any) or an empty string. </returns>
		public string ValidateCatalogItemFK(int catalogItemFK)
		{
			string errorMessage = null;
			// Zero counts as empty for an int key here, so a link with key 0 is reported as
			// missing its required key.
			if (mmType.IsEmpty(catalogItemFK) == true)
			{
				this.EntityPropertyDisplayName = "Catalog Item FK";
				errorMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("CatalogItemFK", errorMessage);
			}
			return (errorMessage);
		}
		
		/// <summary>
		/// Checking the business rules for Created.
		/// </summary>
		/// <param name="created"> parameter to be used when checking.</param>
		/// <returns> error message (if any) or an empty string. </returns>
		public string ValidateCreated(DateTime? created)
		{
			string errorMessage = null;
			if (mmType.IsEmpty(created) == true)
			{
				this.EntityPropertyDisplayName = "Created";
				errorMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("Created", errorMessage);
			}
			return (errorMessage);
		}
		
		/// <summary>
		/// Checking the business rules for CreatedBy.
		/// </summary>
		/// <param name="createdBy"> parameter to be used when checking.</param>
		/// <returns> error message (if any) or an empty string. </returns>
		public string ValidateCreatedBy(string createdBy)
		{
			string errorMessage = null;
			// An empty string is treated as missing, so a default of "" fails this check the same
			// as null.
			if (mmType.IsEmpty(createdBy) == true)
			{
				this.EntityPropertyDisplayName = "Created By";
				errorMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("CreatedBy", errorMessage);
			}
			return (errorMessage);
		}
		
		/// <summary>
		/// Checking the business rules for VendorFK.
		/// </summary>
		/// <param name="vendorFK"> parameter to be used when checking.</param>
		/// <returns> error message (if any) or an empty string. </returns>
		public string ValidateVendorFK(int vendorFK)
		{
			string errorMessage = null;
			if (mmType.IsEmpty(vendorFK) == true)
			{
				this.EntityPropertyDisplayName = "Vendor FK";
				errorMessage = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				AddErrorProviderBrokenRule("VendorFK", errorMessage);
			}
			return (errorMessage);
		}
		#endregion

		#region Area to perform extended business rules check
		#region 'Hooks' inserted to 'Call' the 'Implemented' business rules
		public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
		{
			CatalogItemVendorEntity CatalogItemVendorEntity = entity as CatalogItemVendorEntity;
			ValidateCatalogItemVendorDoesNotExist(CatalogItemVendorEntity);
		}           
		#endregion
		
		/// <summary>
		/// Rejects a new link when the table already holds a row with the same CatalogItemFK and
		/// VendorFK. Returns the error message, or null when no duplicate is found.
		/// </summary>
		public string ValidateCatalogItemVendorDoesNotExist(CatalogItemVendorEntity entity)
		{
			string errorMessage = null;

			CatalogItemVendor catalogItemVendor = entity.GetBusinessObject() as CatalogItemVendor;

			// Only new rows are checked. A modified row that changes its keys onto an existing
			// pair is not caught here.
			if (entity.GetDataRow().RowState == DataRowState.Added)
			{
				// Check if CatalogItemVendor for that PK already exists...
				var dao = catalogItemVendor.GetDataAccessObject();

				// Both keys are ints, so the formatted values are digits only. The query only
				// tests whether a row exists, so it selects a constant.
				String cmd = String.Format("SELECT 'x' FROM [CatalogItemVendor] WHERE [CatalogItemFK] = {0} AND [VendorFK] = {1}", entity.CatalogItemFK, entity.VendorFK);
				DataSet ds = new DataSet();
				dao.FillDataSet(ds, cmd, "Check");

				// Any row returned means a duplicate. An empty or missing result table counts as
				// no duplicate.
				if ((ds != null) && (ds.Tables.Count > 0) && ds.Tables[0].Rows.Count > 0)
				{
					// It already exists.
					this.EntityPropertyDisplayName = "CatalogItemFK";

					errorMessage = String.Format("Record already exists for CatalogItem PK: {0}, and Vendor PK: {1}", entity.CatalogItemFK, entity.VendorFK);

					AddErrorProviderBrokenRule("CatalogItemFK", errorMessage);
				}
			}

			return (errorMessage);
		}
		#endregion
	}
}
