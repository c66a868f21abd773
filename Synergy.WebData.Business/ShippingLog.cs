using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Represents the data access and business logic capabilities of a ShippingLog object.
	/// </summary>
	public class ShippingLog : ABusinessObjectGeneric<ShippingLogEntity>
	{
		#region	CTor
		/// <summary>
		/// Class constructor.
		/// </summary>
		public ShippingLog() 
		{
			// PrimaryKey must match the ShippingLogPK parameter and column name used by the stored
			// procedures.
			this.TableName = "ShippingLog";
			this.PhysicalDbcObjectName = "dbo.ShippingLog";
			this.PrimaryKey = "ShippingLogPK";
			
			base.HookConstructor();

			// Use this property when this business object is from/to user interface. It will make sure that timestamp type values (such as Created Date and Modified date) remains consistent
			this.EntityCentric = true;


			// Setting the value of the following property is CRITICAL if remote invocation capabilties are used
			// This way, if the business object is invoked remotely (for example in a Silverlight client, the remoting framework knows which data access class will handle the request at the middle-tier level
			this.RemoteDataAccessClass = "ShippingLogDataAccess";
		}
		#endregion
			
		#region Public Properities
		
		private ShippingLogEntity _entity;
		/// <summary>
		/// Gets or sets ShippingLogEntity
		/// </summary>
		public override ShippingLogEntity Entity 
		{ 
			get 
			{
				// One entity object is kept and reused; each read rebinds it to the current
				// DataRow, so references held by callers follow row changes.
				if (_entity == null) {_entity = this.CreateEntityObject();}
				_entity.SetDataRow(this.DataRow);
				return _entity;
			}
			set
			{
				_entity = value; 
				// Setting null also clears DataRow, so no stale row is kept.
				if (_entity != null) DataRow = _entity.GetDataRow(); else DataRow = null;
			}
		}
		
		/// <summary>
		/// Gets or sets ShippingLogRules
		/// </summary>
		public virtual ShippingLogRules Rules 
		{ 
			get { return (ShippingLogRules) BusinessRuleObj; }
			set { BusinessRuleObj = value; }
		}
			/// <summary>
		/// Gets ShippingLogDataAccess
		/// </summary>
		public virtual ShippingLogDataAccess DataAccessObject 
		{ 
			get { return (ShippingLogDataAccess) this.GetDataAccessObject(); }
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
			// In services proxy mode the factory builds the data access object named by
			// RemoteDataAccessClass; otherwise a local ShippingLogDataAccess is created.
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			else
				return new ShippingLogDataAccess();
		}

		/// <summary>
		/// This method is not typically invoked by the developer.  This methods
		/// allows the business object to pass itself to the business rules engine.
		/// </summary>
		/// <returns></returns>
		protected override mmBusinessRule CreateBusinessRuleObject() 
		{
			return new ShippingLogRules(this);
		}

		/// <summary>
		/// This method MUST NOT be invoked by the user unless you know what you are doing!!!
		/// This method will typically be invoked automatically (called by CreateEntityObject()) when 
		/// a new entity object is created via the business object.
		/// </summary>
		/// <param name="entity">ShippingLogEntity object</param>
		protected override void HookSetDefaultValues(ShippingLogEntity entity)
		{
			// Unlike ShippingCapacity, there is no null check here, so a null entity would throw
			// on the first assignment.
			entity.CreatedBy = "";
			entity.CreatedOn =  Utility.Now;
			// Text fields start as empty strings instead of null, so new rows never write nulls
			// for them unless a caller sets null.
			entity.CustomerContact = "";
			entity.CustomerEmail = "";
			entity.CustomerName = "";
			entity.CustomerPhone = "";
			entity.DestinationPhone = "";
			// EventId starts at zero, meaning the log is tied to no event until a caller sets one.
			entity.EventId = 0;
			entity.EventName = "";
			entity.IsNotify = false;
			entity.ShipAddress1 = "";
			entity.ShipAddress2 = "";
			entity.ShipAddress3 = "";
			entity.ShipCity = "";
			entity.ShipCountry = "";
			entity.ShipPostalCode = "";
			entity.ShipState = "";
			entity.ShipVia = "";
		}
		/// <summary>
		/// This method is not typically invoked by the developer.  It is used by the business object constructor
		/// to allow additional supporting fields to be created or configured at runtime.
		/// </summary>
		protected override void HookConstructor() 
		{
	
		}
		/// <summary>
		/// Returns an entity for requested ShippingLog row based on the primary key parameter.
		/// </summary>
		/// <param name="shippingLogPk">A integer representing the unique identifier for a row in the ShippingLog table.</param>
    		 /// <returns>An entity containing data for the requested row.</returns>
        	public ShippingLogEntity GetByPk(int shippingLogPk)
		{
			return base.GetEntity("dbo.usp_ShippingLogSelectByPK", CreateParameter("@ShippingLogPK", shippingLogPk));
		}		
		/// <summary>
		/// Returns the list of active shipments for the requested event.
		/// </summary>
		/// <param name="eventId">An integer identifying the event.</param>
    		 /// <returns>A list of entities containing the active shipments for the event.</returns>
        	public mmBindingList<ShippingLogEntity> GetActiveShipmentsByEvent(int eventId)
		{
			// Returns a list rather than one entity because an event can have many shipments;
			// which ones count as active is decided by the stored procedure.
			return base.GetEntityList("dbo.usp_ShippingLogGetActiveShipmentsByEvent", CreateParameter("@EventId", eventId));
		}		
		#endregion
	} //end of class
}
