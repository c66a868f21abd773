/*
 * Business object for the ShippingTracking table. It names the table, its physical object and its
 * key, and supplies its own data-access and rule objects. It also fills default values on new
 * entities and loads entities by key or by event id through stored procedures. The Entity property
 * keeps one cached ShippingTrackingEntity and rebinds it to the current DataRow on every read, so
 * callers see whichever row the object points at now. Assigning an entity makes its row the
 * current one, and assigning null clears the current row.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	public class ShippingTracking : ABusinessObjectGeneric<ShippingTrackingEntity>
	{
		private ShippingTrackingEntity _entity = null;
		public override ShippingTrackingEntity Entity { 
			get 
			{
				// The entity is created once and then reused; the rebinding on every get is what
				// keeps it in step when DataRow moves to another row.
				if (_entity == null)
					_entity = CreateEntityObject();

				_entity.SetDataRow(DataRow);
				return _entity;
			}
			set
			{
				_entity = value;

				if (_entity != null)
					DataRow = _entity.GetDataRow();
				else
					DataRow = null;
			}
		}		
		public virtual ShippingTrackingRules Rules
		{
			// This is an explicit cast, so if BusinessRuleObj holds any other rule type the getter
			// throws InvalidCastException.
			get { return (ShippingTrackingRules) BusinessRuleObj; }
			set { BusinessRuleObj = (mmBusinessRule) value; }
		}

		public virtual ShippingTrackingDataAccess DataAccessObject
		{
			get { return (ShippingTrackingDataAccess) GetDataAccessObject(); }
		}

		public ShippingTracking() : base()
		{
			TableName		= "ShippingTracking";
			PhysicalDbcObjectName = "dbo.ShippingTracking";
			PrimaryKey		= "ShippingTrackingPk";

			HookConstructor();
			EntityCentric = true;
		}

		/// <summary>
		/// The class name it is given is ignored and a ShippingTrackingDataAccess is always built,
		/// which is what the cast in DataAccessObject depends on.
		/// </summary>
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			return new ShippingTrackingDataAccess();
		}

		protected override mmBusinessRule CreateBusinessRuleObject() { return new ShippingTrackingRules(this); }

		/// <summary>
		/// VoidIndicator starts as "N", one of the two values ValidateVoidIndicator accepts;
		/// EditedBy and EditedOn are not set here.
		/// </summary>
		protected override void HookSetDefaultValues(ShippingTrackingEntity entity)
		{
			entity.CreatedBy = @"UPS";
			entity.CreatedOn = Utility.Now;
			entity.EventId = 0;
			entity.Packages = 0;
			entity.ShipperId = @"";
			entity.TrackingNumber = @"";
			entity.VoidIndicator = @"N";
			entity.Weight = 0m;
		}

		/// <summary>
		/// Use the HookConstructor method to place code that you would
		/// normally put into a class constructor. Typically you place code 
		/// which instantiates sub entites such as a collections 
		/// for this class.
		/// </summary>
		protected override void HookConstructor()
		{
		}

		/// <summary>
		/// This hides the base GetByPk rather than overriding it, so a call made through a
		/// base-typed reference does not reach this method.
		/// </summary>
		public new ShippingTrackingEntity GetByPk(int shippingTrackingPk)
		{
			ShippingTrackingEntity entity = GetEntity("dbo.usp_ShippingTrackingSelectByPK", CreateParameter("@ShippingTrackingPk", shippingTrackingPk));

			return entity;
		}

		public mmBindingList<ShippingTrackingEntity> GetByEventId(int eventId)
		{
			mmBindingList<ShippingTrackingEntity> list = GetEntityList("dbo.usp_ShippingTrackingSelectByEventId", CreateParameter("@EventId", eventId));

			return list;
		}

	}
}
