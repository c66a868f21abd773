using System;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;
namespace Synergy.WebData.Business
{
	/// <summary>
	/// Represents business rules for the ShippingCapacity object.
	/// </summary>
	public class ShippingCapacityRules : ABusinessRule
	{
		#region	CTor
		/// <summary>
		/// Class constructor.
		/// </summary>
		/// <param name="hostObject">Instance of business object.</param>
		public ShippingCapacityRules(ImmBusinessRuleHost hostObject): base(hostObject)
		{
			// Use this property when this business object is from/to user interface. It will make sure that timestamp type values (such as Created Date and Modified date) remains consistent
			this.EntityCentric = true;

			// Runs the framework hook after EntityCentric is set, so the hook sees the final
			// setting.
			HookConstructor();
		}
		#endregion
			
		#region overridable Methods
		/// <summary>
		/// This method is not typically invoked directly by developers. It is called within
		/// CheckRules() to allowed overriden performance of custom validation of business rules.
		/// In this class, this method is provided as an entry point if other rules need to be checked.
		/// You should plave additional checking logic in ValidateXXXRules methods.
		/// </summary>
		/// <param name="entityList"></param>
		/// <returns></returns>
		public override bool CheckRulesHook<EntityType>(mmBindingList<EntityType> entityList) 
		{
			// if entities are non-data read-only, check rules for entities that are in Insert or Edit mode
			if (entityList != null)
			{
				// Only rows in the Added or Modified state are checked; unchanged and deleted rows
				// are skipped, so they never add broken rules.
				foreach (EntityType entity in entityList)
				{
					// CurrentEntity is set before the row-state test because the validators record
					// broken rules against whichever entity is current.
					base.CurrentEntity = entity as ABusinessEntity;
					if (CurrentEntity.GetDataRow().RowState == DataRowState.Added ||
					    CurrentEntity.GetDataRow().RowState == DataRowState.Modified)
					{
						// The as-cast gives null for any other entity type, and the next line
						// would then throw; the list must hold only ShippingCapacityEntity.
						ShippingCapacityEntity currentShippingCapacityEntity = entity as ShippingCapacityEntity;
						ValidateCreated(currentShippingCapacityEntity.Created);
						ValidateCreatedBy(currentShippingCapacityEntity.CreatedBy);
						ValidateDeliveryBudget(currentShippingCapacityEntity.DeliveryBudget);
						ValidatePickupBudget(currentShippingCapacityEntity.PickupBudget);
						ValidateShippingDate(currentShippingCapacityEntity.ShippingDate);
						ValidateWillCallBudget(currentShippingCapacityEntity.WillCallBudget);


						// Extended rules such as the unique shipping date run only after the field
						// rules, so one entity can report several broken rules together.
						this.CheckExtendedRulesHook<EntityType>(entity);
					}
				}
			}
		// The result covers every entity in the list; one broken rule anywhere makes the whole
		// check fail. An empty or null list returns true unless earlier rules were already
		// counted.
		return this.ErrorProviderBrokenRuleCount == 0;
		}
		
		/// <summary>
		/// This method performs validation tasks for the field Created when called.
		/// </summary>
		public string ValidateCreated(DateTime? created)
		{
			string message = null;

			// A null Created date is reported as a missing required field.
			if (mmType.IsEmpty(created))
			{
				this.EntityPropertyDisplayName = "Created";
				message = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("Created", message);
			}
			//Developers Section - 0 Start
			//Developers Section - 0 End
			return message;
		}
		
		/// <summary>
		/// This method performs validation tasks for the field CreatedBy when called.
		/// </summary>
		public string ValidateCreatedBy(string createdBy)
		{
			string message = null;

			// A new entity fails here unless CreatedBy was filled in, because the default value is
			// an empty string.
			if (mmType.IsEmpty(createdBy))
			{
				this.EntityPropertyDisplayName = "Created By";
				message = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("CreatedBy", message);
			}
			//Developers Section - 0 Start
			//Developers Section - 0 End
			return message;
		}
		
		/// <summary>
		/// This method performs validation tasks for the field DeliveryBudget when called.
		/// </summary>
		public string ValidateDeliveryBudget(int deliveryBudget)
		{
			string message = null;

			// The true flag is passed to IsEmpty for numbers, so zero may count as missing; the
			// budgets default to zero.
			if (mmType.IsEmpty(deliveryBudget, true))
			{
				this.EntityPropertyDisplayName = "Delivery Budget";
				message = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("DeliveryBudget", message);
			}
			//Developers Section - 0 Start
			//Developers Section - 0 End
			return message;
		}
		
		/// <summary>
		/// This method performs validation tasks for the field PickupBudget when called.
		/// </summary>
		public string ValidatePickupBudget(int pickupBudget)
		{
			string message = null;

			if (mmType.IsEmpty(pickupBudget, true))
			{
				this.EntityPropertyDisplayName = "Pickup Budget";
				message = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("PickupBudget", message);
			}
			//Developers Section - 0 Start
			//Developers Section - 0 End
			return message;
		}
		
		/// <summary>
		/// This method performs validation tasks for the field ShippingDate when called.
		/// </summary>
		public string ValidateShippingDate(DateTime? shippingDate)
		{
			string message = null;

			// A null ShippingDate is reported here, and the unique-date check also skips it
			// because it needs a value.
			if (mmType.IsEmpty(shippingDate))
			{
				this.EntityPropertyDisplayName = "Shipping Date";
				message = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("ShippingDate", message);
			}
			//Developers Section - 0 Start
			//Developers Section - 0 End
			return message;
		}
		
		/// <summary>
		/// This method performs validation tasks for the field WillCallBudget when called.
		/// </summary>
		public string ValidateWillCallBudget(int willCallBudget)
		{
			string message = null;

			if (mmType.IsEmpty(willCallBudget, true))
			{
				this.EntityPropertyDisplayName = "Will Call Budget";
				message = this.RequiredFieldMessagePrefix + this.EntityPropertyDisplayName + this.RequiredFieldMessageSuffix;
				this.AddErrorProviderBrokenRule("WillCallBudget", message);
			}
			//Developers Section - 0 Start
			//Developers Section - 0 End
			return message;
		}
		
		/// <summary>
		/// This method is not typically invoked directly by developers. It is called within
		/// CheckRules() to allowed overriden performance of custom validation of business rules.
		/// In this class, this method is provided as an entry point if other rules need to be checked.
		/// You should plave additional checking logic in ValidateXXXRules methods.
		/// </summary>
		/// <param name="entity"></param>
		public override void CheckExtendedRulesHook<EntityType>(EntityType entity)
		{
			// The as-cast gives null for any other entity type, and ValidateUniqueShipDate would
			// then throw on the null.
			ShippingCapacityEntity sourceEntity = entity as ShippingCapacityEntity;
			this.ValidateUniqueShipDate(sourceEntity);
		} //End of CheckExtendedRulesHook
			#endregion //overridable Methods


		#region Extended Methods
		/// <summary>
		/// Checks that no other record exists for the shipping date of a newly added entity.
		/// </summary>
		/// <param name="entity">The entity to check.</param>
		/// <returns>The broken rule message, or null if the shipping date is unique.</returns>
		public string ValidateUniqueShipDate(ShippingCapacityEntity entity)
		{
			string message = null;
			ShippingCapacity sourceObject = entity.GetBusinessObject() as ShippingCapacity;

			// Uses the entity's own DataRow, so the check runs only when this entity is a new
			// insert.
			if (entity.GetDataRow().RowState == DataRowState.Added)
			{
				// Without a date there is nothing to compare; the missing date is already reported
				// by ValidateShippingDate.
				if (entity.ShippingDate.HasValue)
				{					
					mmDataAccessBase dataAccess = sourceObject.GetDataAccessObject();
					// The date is compared with equality, so a time part different from the stored
					// value finds no match and the duplicate passes.
					string sql = @"SELECT 'x' FROM [ShippingCapacity] WHERE [ShippingDate] = @ShippingDate";
					DataSet ds = new DataSet();
					dataAccess.FillDataSet(ds, sql, "Check", CommandType.Text, new[] { dataAccess.CreateParameter("@ShippingDate", entity.ShippingDate.Value) }, true);
					// Any row returned means another record has this date; for example, a second
					// row dated the same day returns one row and is rejected.
					if(ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 )
					{
						this.EntityPropertyDisplayName = "ShippingDate";
						// The {0:d} format shows only the short date, matching the
						// one-record-per-day rule.
						message = string.Format("Record already exists for Shipping Date: {0:d}", entity.ShippingDate);
						this.AddErrorProviderBrokenRule("ShippingDate", message);
					}
				}
			}
			return message;
		}

		#endregion
		
	} //End of class
} //End of namespace
