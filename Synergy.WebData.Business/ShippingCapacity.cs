using System;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Represents the data access and business logic capabilities of a ShippingCapacity object.
	/// </summary>
	public class ShippingCapacity : ABusinessObjectGeneric<ShippingCapacityEntity>
	{
		#region	CTor
		/// <summary>
		/// Class constructor.
		/// </summary>
		public ShippingCapacity() 
		{
			// Table, physical object and key names must match the ShippingCapacity table and the
			// ShippingCapacityPk column used by the insert, update, delete and select-by-key
			// commands; a mismatch breaks saving and lookup.
			this.TableName = "ShippingCapacity";
			this.PhysicalDbcObjectName = "dbo.ShippingCapacity";
			this.PrimaryKey = "ShippingCapacityPk";
			
			// Calls the base hook rather than the empty override in this class, so any setup the
			// framework does there still runs before EntityCentric and RemoteDataAccessClass are
			// set.
			base.HookConstructor();

			// Use this property when this business object is from/to user interface. It will make sure that timestamp type values (such as Created Date and Modified date) remains consistent
			this.EntityCentric = true;


			// Setting the value of the following property is CRITICAL if remote invocation capabilties are used
			// This way, if the business object is invoked remotely (for example in a Silverlight client, the remoting framework knows which data access class will handle the request at the middle-tier level
			this.RemoteDataAccessClass = "ShippingCapacityDataAccess";
		}
		#endregion
			
		#region Public Properities
		
		private ShippingCapacityEntity _entity;
		/// <summary>
		/// Gets or sets ShippingCapacityEntity
		/// </summary>
		public override ShippingCapacityEntity Entity 
		{ 
			get 
			{
				// One entity object is kept and reused; each read rebinds it to the current
				// DataRow, so a reference held by a caller follows the business object when it
				// moves to another row.
				if (_entity == null) {_entity = this.CreateEntityObject();}
				_entity.SetDataRow(this.DataRow);
				return _entity;
			}
			set
			{
				_entity = value; 
				// Setting null clears DataRow too, so the object no longer points at a stale row
				// after the entity is dropped.
				if (_entity != null) DataRow = _entity.GetDataRow(); else DataRow = null;
			}
		}
		
		/// <summary>
		/// Gets or sets ShippingCapacityRules
		/// </summary>
		public virtual ShippingCapacityRules Rules 
		{ 
			get { return (ShippingCapacityRules) BusinessRuleObj; }
			set { BusinessRuleObj = value; }
		}
			/// <summary>
		/// Gets ShippingCapacityDataAccess
		/// </summary>
		public virtual ShippingCapacityDataAccess DataAccessObject 
		{ 
			get { return (ShippingCapacityDataAccess) this.GetDataAccessObject(); }
		}
		#endregion
	
		#region	ABusinessObject Implementations

		/// <summary>
		/// This method is not typically invoked by the developer.  It
		/// is used by the business object to create a data access object
		/// which is returned to this object. The datasource object (ds) can be casted to a specific type if needed. This method may be overidden to satisfy specific user requirements.
		/// </summary>
		/// <param name="dataAccessClassName">The name of the data access class to create. This name is specified by the editable ResourceObjectDataAccessName in the business entity class.</param>
		/// <returns></returns>
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName) 
		{
			// In services proxy mode the factory builds the data access object by name, which is
			// why RemoteDataAccessClass must name a real class; otherwise a local
			// ShippingCapacityDataAccess is used.
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			else
				return new ShippingCapacityDataAccess();
		}

		/// <summary>
		/// This method is not typically invoked by the developer.  This methods
		/// allows the business object to pass itself to the business rules engine.
		/// </summary>
		/// <returns></returns>
		protected override mmBusinessRule CreateBusinessRuleObject() 
		{
			return new ShippingCapacityRules(this);
		}

		/// <summary>
		/// This method MUST NOT be invoked by the user unless you know what you are doing!!!
		/// This method will typically be invoked automatically (called by CreateEntityObject()) when 
		/// a new entity object is created via the business object.
		/// </summary>
		/// <param name="entity">ShippingCapacityEntity object</param>
		protected override void HookSetDefaultValues(ShippingCapacityEntity entity)
		{
			// A null entity is left untouched, so nothing fails here when creation yields no
			// entity.
			if (entity != null)
            {
                        // Created gets the current time, but CreatedBy starts empty, so the
                        // CreatedBy required-field rule fails until a caller sets it.
                        entity.Created = Utility.Now;
                        entity.CreatedBy = string.Empty;
                        // Budgets start at zero; the budget rules pass the extra true flag to
                        // IsEmpty, so whether zero counts as empty depends on that call.
                        entity.DeliveryBudget = 0;
                        entity.PickupBudget = 0;
                        entity.WillCallBudget = 0;
            }
		}
		/// <summary>
		/// This method is not typically invoked by the developer.  It is used by the business object constructor
		/// to allow additional supporting fields to be created or configured at runtime.
		/// </summary>
		protected override void HookConstructor() 
		{
	
		}
		/// <summary>
		/// Returns an entity for requested ShippingCapacity row based on the primary key parameter.
		/// </summary>
		/// <param name="shippingCapacityEntityPk">A integer representing the unique identifier for a row in the ShippingCapacity table.</param>
    		 /// <returns>An entity containing data for the requested row.</returns>
		/// <example>
		/// <code>
		/// ShippingCapacity shoppingCapacity = new ShippingCapacity();
		/// mmBindingList<ShippingCapacityEntity> shoppingCapacityList = (mmBindingList<ShippingCapacityEntity>)dataGridView1.DataSource;
		/// ShippingCapacityEntity entity = shippingCapacity.GetByPk(shippingCapacityList.Current.shippingCapacityEntityPk);
		/// </code>
		/// </example>
        	public ShippingCapacityEntity GetByPk(int shippingCapacityEntityPk)
		{
			// The parameter name must match the stored procedure parameter, which also matches the
			// one in CreateSelectByPkCommand.
			return base.GetEntity("dbo.usp_ShippingCapacitySelectByPK", CreateParameter("@ShippingCapacityPk", shippingCapacityEntityPk));
		}		
		/// <summary>
		/// Returns an entity for requested ShippingCapacity row based on the ShippingDate parameter.
		/// </summary>
		/// <param name="shipDate">A DateTime representing the unique identifier for a row in the ShippingCapacity table.</param>
    		 /// <returns>An entity containing data for the requested row.</returns>
		/// <example>
		/// <code>
		/// ShippingCapacity shoppingCapacity = new ShippingCapacity();
		/// mmBindingList<ShippingCapacityEntity> shoppingCapacityList = (mmBindingList<ShippingCapacityEntity>)dataGridView1.DataSource;
		/// ShippingCapacityEntity entity = shippingCapacity.GetByPk(shippingCapacityList.Current.shippingCapacityEntityPk);
		/// </code>
		/// </example>
        	public ShippingCapacityEntity GetByShippingDate(DateTime shipDate)
		{
			// One row per shipping date is expected, which the unique-date rule enforces only when
			// rows are added.
			return base.GetEntity("dbo.usp_ShippingCapacitySelectByShipDate", CreateParameter("@ShippingDate", shipDate));
		}		
		#endregion
	} //end of class
}
