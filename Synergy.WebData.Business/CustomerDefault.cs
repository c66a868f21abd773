/*
 * Business object for per-customer default settings stored in dbo.CustomerDefaults, together with
 * the logic that copies those defaults onto an event. The base class drives it through the
 * overridden hooks. It asks for the data access object, either local or through the web-service
 * factory, for the rules object, and for starting values on new rows. It also calls
 * HookParentRetrieved when a customer parent is loaded, so the matching defaults are fetched by
 * customer key. The static ApplyDefaults turns stored weekday numbers into concrete delivery and
 * pickup dates relative to the event date, then copies time windows, the event type code and the
 * room key onto the event.
 */
using System;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using Synergy.WebData.Business;


namespace Synergy.WebData.Business
{
	/// <summary>
	/// The Customer Default business object. Represents a(n) CustomerDefault entity.
	/// </summary>
	public class CustomerDefault : ABusinessObjectGeneric<CustomerDefaultEntity>
	{
		/// <summary>
		/// Returns the entity for the current instance of the CustomerDefault business class.  The entity
		/// returned is an instance of a CustomerDefaultEntity object.
		/// </summary>
		private CustomerDefaultEntity _entity = null;
		/// <summary>
		/// One cached entity object is reused, and each read rebinds it to the business object's
		/// current DataRow, so callers see the row the base class is on now rather than the row
		/// present when the entity was created.
		/// </summary>
		public override CustomerDefaultEntity Entity 
		{    
			get    
			{     
				if (_entity == null)     
				{      
					_entity = CreateEntityObject();
				}    
				_entity.SetDataRow(DataRow);    
				return _entity;    
			}     
	    		set    
			{     
	      			// Assigning an entity moves the business object onto that entity's row.
	      			// Assigning null also clears DataRow, and the next get then builds a fresh
	      			// entity bound to that null row.
	      			_entity = value; 
	      			if (_entity != null)
		  			DataRow = _entity.GetDataRow();
					else
		  			DataRow = null;
			}    
		}

		// ---------------------------------------------		
		
		public virtual CustomerDefaultRules Rules
		{
			get { return (CustomerDefaultRules)BusinessRuleObj;                 }
			set { BusinessRuleObj = value;                     }
		}    

		public virtual CustomerDefaultDataAccess DataAccessObject
		{
			get { return (CustomerDefaultDataAccess)GetDataAccessObject(); }
		}
		public CustomerDefault()
		{
			// Table, physical object name and key column tell the base class what this object
			// works against; CustomerDefaultsPk is also the column the update and delete commands
			// read their key from.
			this.TableName = "CustomerDefaults";
			this.PhysicalDbcObjectName = "dbo.CustomerDefaults";
			this.PrimaryKey = "CustomerDefaultsPk";
			this.HookConstructor();
	    		this.EntityCentric = true;
			// Class name of the data access type; in web-service mode CreateDataAccessObject hands
			// the name it receives to the factory, so it must name a class the factory can build.
			this.RemoteDataAccessClass = "CustomerDefaultDataAccess";
		}
		// ---------------------------------------------
		// Method Called by the base class's
		// GetDataAccessObject() method to create a new data access
		// instance for this business object.
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// Only web-service mode goes through the factory; every other mode builds a local
			// CustomerDefaultDataAccess that calls the stored procedures directly.
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WebService)
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			else
				return new CustomerDefaultDataAccess();
		}
		// ---------------------------------------------
		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new CustomerDefaultRules(this);
		}
		// ---------------------------------------------
		protected override void HookSetDefaultValues(CustomerDefaultEntity entity)
		{
			if (entity != null)
			{
				// New rows start with the current time and a CustomerFk of 0; CustomerDefaultRules
				// validates CustomerFk on added rows, so callers set the real customer key before
				// saving.
				entity.Created = Utility.Now;
				entity.CustomerFk = 0;
			}
		}
		// ---------------------------------------------
		protected override void HookConstructor()
		{
		}
		// ---------------------------------------------
		/// <summary>
		/// Hook function that is called when a parent object is retrieved.
		/// </summary>
		/// <param name="bizObj">The object attempting to notify</param>
		/// <param name="e">The business state change event arguments</param>
		protected override void HookParentRetrieved(mmBusinessObject bizObj, mmBusinessStateChangeEventArgs e)
		{
			// Only a CustomerEntity parent triggers a load; any other entity type, or a null
			// entity, leaves the current data as it is. The customer's cusid is passed as the
			// customer key.
			CustomerEntity entity = e.Entity as CustomerEntity;
			if (entity != null)
	  		{
				GetByCustomerPk(entity.cusid);
			}
		}
		// ------------------------------------------
		public CustomerDefaultEntity GetByPk(int customerDefaultPk)
		{
			return GetEntity("dbo.usp_CustomerDefaultsSelectByPK",
				CreateParameter("@CustomerDefaultsPk", customerDefaultPk));
		}
		// ------------------------------------------
		public CustomerDefaultEntity GetByCustomerPk(int customerPk)
		{
			// Looks up by the owning customer's key rather than by the defaults row key, which is
			// what HookParentRetrieved needs.
			return GetEntity("dbo.usp_CustomerDefaultsSelectByCustomerPK",
				CreateParameter("@CustomerPk", customerPk));
		}
		// ------------------------------------------
		public static void ApplyDefaults(EventEntity eventEntity, CustomerDefaultEntity customerDefaultEntity)
		{
			// Both entities are checked before anything on the event is changed, so a failed check
			// throws and leaves the event untouched.
			if (eventEntity == null || !eventEntity.HasValues)
				throw new ArgumentException("Event Entity must be valid", "eventEntity");
			if (customerDefaultEntity == null || !customerDefaultEntity.HasValues)
				throw new ArgumentException("Customer Default Entity must be valid", "customerDefaultEntity");

			// Calculate Delivery/Pickup Dates
			if (eventEntity.eve_date.HasValue)
			{
				// Delivery falls on the chosen weekday in the seven days before the event:
				// DaysFromEventTo gives 0..6 days forward, and subtracting 7 turns that into 1..7
				// days back. Example: event Wednesday (3), delivery Monday (1): -2 becomes 5, 5 -
				// 7 = -2, so delivery is the Monday two days earlier. When both weekdays are the
				// same, delivery is seven days earlier.
				if (customerDefaultEntity.DeliveryDayOfWeek.HasValue)
				{
					eventEntity.del_date = eventEntity.eve_date.Value.Date.AddDays(DaysFromEventTo(eventEntity.eve_date.Value, customerDefaultEntity.DeliveryDayOfWeek.Value) - 7);
					// Delivery times are copied only when set_worktm is false; otherwise
					// equipleave and equipdeliv keep their existing values.
					if (!Setup.Values.set_worktm)
					{
						eventEntity.equipleave = customerDefaultEntity.DeliveryStartTime;
						eventEntity.equipdeliv = customerDefaultEntity.DeliveryEndTime;
					}
				}

                if (customerDefaultEntity.PickupDayOfWeek.HasValue)
                {
                    // Pickup is skipped when notused5 is "N" in any case; a null notused5 does
                    // not skip it.
                    if (!string.Equals(eventEntity.notused5, "N", StringComparison.CurrentCultureIgnoreCase))
                    {
                        // Pickup is counted forward from the event, and a gap of 0 is replaced by
                        // 7, so pickup falls 1..7 days after the event. Example: event Friday (5),
                        // pickup Tuesday (2): -3 + 7 = 4, so pickup is the Tuesday four days
                        // later.
                        int daysFromEventTo = DaysFromEventTo(eventEntity.eve_date.Value,
                            customerDefaultEntity.PickupDayOfWeek.Value);
                        if (daysFromEventTo == 0)
                        {
                            // Only a PickupDayOfWeek difference of > 0 is acceptable
                            daysFromEventTo = 7;
                        }
					
                        // Unlike del_date, this adds days to eve_date itself rather than to its
                        // Date, so pickdate keeps the event's time of day.
                        eventEntity.pickdate = eventEntity.eve_date.Value.AddDays(daysFromEventTo);
                        if (eventEntity.del_date.HasValue)
                        {
                            // A delivery computed above always falls before the event and this
                            // pickup after it, so this shift applies only when del_date was
                            // already on the entity and lies after the computed pickup.
                            if (eventEntity.pickdate.Value < eventEntity.del_date.Value)
                            {
                                // Move pickupdate 1 week forward
                                eventEntity.pickdate = eventEntity.pickdate.Value.AddDays(7);
                            }
                        }
					
                        if (!Setup.Values.set_worktm)
                        {
                            eventEntity.pickfrtime = customerDefaultEntity.PickupStartTime;
                            eventEntity.picktotime = customerDefaultEntity.PickupEndTime;
                        }
                    }
                }

				// Runs once, after both dates have been set, and only when the event has a date.
				Event.SetExtendedDateTimes(eventEntity);
			}
			
			// Set EventTypeCode
			if (customerDefaultEntity.DefaultEventTypeCode.IsNotEmpty())
				eventEntity.evt_code = customerDefaultEntity.DefaultEventTypeCode;
			
			// Set RoomPk
			if (customerDefaultEntity.DefaultRoomPk != null)
			{
				// A room key of 0 or less counts as unset and leaves roomFK unchanged.
				if (customerDefaultEntity.DefaultRoomPk.Value > 0)
					eventEntity.roomFK = customerDefaultEntity.DefaultRoomPk;
			}
		}
		// ------------------------------------------
		private static int DaysFromEventTo(DateTime eventDate, int toDaysDayOfTheWeek)
		{
			// DayOfWeek numbers Sunday 0 to Saturday 6, so the stored weekday must use the same
			// numbering. For a target in 0..6 the result is 0..6 days forward. Example: event
			// Saturday (6), target Sunday (0): -6 + 7 = 1.
			int eventDayOfWeek = (int)eventDate.DayOfWeek;
			int daysToFillGap = toDaysDayOfTheWeek - eventDayOfWeek;
			if (daysToFillGap < 0)
				daysToFillGap += 7;

			return daysToFillGap;
		}
		// ------------------------------------------
	}
}
