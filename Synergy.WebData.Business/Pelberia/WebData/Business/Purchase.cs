#region using
using System;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
using Synergy.WebData.Business;
#endregion

namespace Pelberia.WebData.Business
{
	/// <summary>
	/// Generated business object (BO) for the dbo.purchase table.
	/// </summary>
	/// <remarks>
	/// You can override any protected methods in this class from another derived class such as:
	/// protected override void HookSetDefaultValues(PurchaseEntity entity)
	/// {
	///		entity.A = "a";
	///		entity.B = "b";
	///		entity.ActiveFlag = false;
	/// }
	/// </remarks>
	public class Purchase : ABusinessObjectGeneric<PurchaseEntity>
	{
		private PurchaseEntity _entity;

		/// <summary>
		/// Get/Set Entity object holding the data for the class.
		/// </summary>
		public override PurchaseEntity Entity
		{
			// The entity is created lazily and then rebound to the current DataRow on every read,
			// so callers see edits made to the row since the last read.
			get
			{
				if(_entity == null)
				{
					_entity = this.CreateEntityObject();
				}

				//Update data row on .Entity access to make sure the latest data modified values are available
				_entity.SetDataRow(this.DataRow);

				return _entity;
			}
			set
			{
				// Assigning an entity replaces the business object's DataRow with that entity's
				// row, and assigning null clears it.
				_entity = value;
				if(_entity != null)
				{
					this.DataRow = _entity.GetDataRow();
				}
				else
				{
					this.DataRow = null;
				}
			}
		}
		/// <summary>
		/// Get/Set rules object holding all business rules for the class.
		/// </summary>
		public virtual PurchaseRules Rules
		{
			// This cast fails if BusinessRuleObj has been set to something other than a
			// PurchaseRules.
			get	{ return (PurchaseRules)this.BusinessRuleObj; }
			set { this.BusinessRuleObj = value; }
		}

		/// <summary>
		/// Get the data access object holding the methods to perform database access for this class.
		/// </summary>
		public virtual PurchaseDataAccess DataAccessObject
		{
			get	{ return (PurchaseDataAccess)this.GetDataAccessObject(); }
		}

		// Constructor
		public Purchase() : base()
		{
			this.TableName = "Purchase";
			this.PhysicalDbcObjectName = "dbo.purchase";
			this.PrimaryKey = "pur_id";
			// HookConstructor runs before EntityCentric and RemoteDataAccessClass are set, so an
			// override of it sees those values still unset.
			this.HookConstructor();
			this.EntityCentric = true;
			this.RemoteDataAccessClass = "PurchaseDataAccess";
		}

		// Methods
		/// <summary>
		/// Factory method used to create a DataAccess object for this class.
		/// </summary>
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// In remote mode the data access object comes from the framework factory by class
			// name, so RemoteDataAccessClass has to name a class the factory can create.
			if(mmAppBase.DefaultDataAccessMode == MiraLix.MM.Main.mmDataAccessMode.WCF)
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			else
			{
				return new PurchaseDataAccess();
			}
		}

		/// <summary>
		/// Factory method used to create a Rules object for this class.
		/// </summary>
		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new PurchaseRules(this);
		}

		/// <summary>
		/// Initialize new detail row with defaults configured in the database.
		/// </summary>
		protected override void HookSetDefaultValues(PurchaseEntity entity)
		{
			// Text fields start as string.Empty and amounts start at zero, so a new row never
			// carries nulls in these columns.
			entity.adr1_bill = string.Empty;
			entity.adr1_ship = string.Empty;
			entity.adr2_bill = string.Empty;
			entity.adr2_ship = string.Empty;
			entity.all_recvd = false;
			entity.city_bill = string.Empty;
			entity.city_ship = string.Empty;
			entity.costcenter = string.Empty;
			entity.desc = string.Empty;
			entity.IsActive = true;
			entity.itemtype = string.Empty;
			entity.po_recvd = string.Empty;
			entity.po_sent = string.Empty;
			entity.prod_cstcn = string.Empty;
			entity.pur_arefno = string.Empty;
			// pur_create and pur_date both take the time the default values are set.
			entity.pur_create = Utility.Now;
			entity.pur_cuser = string.Empty;
			entity.pur_date = Utility.Now;
			entity.pur_desc = string.Empty;
			entity.spec_proc = string.Empty;
			entity.stat_bill = string.Empty;
			entity.stat_ship = string.Empty;
			entity.total_pur = 0;
			entity.ven_code = 0;
			entity.veninvno = string.Empty;
			entity.zip_bill = string.Empty;
			entity.zip_ship = string.Empty;
		}

		/// <summary>
		/// Hook method called during execution of the class constructor.
		/// </summary>
		protected override void HookConstructor()
		{
		}

		/// <summary>
		/// Returns entity given entity key values.
		/// </summary>
		public PurchaseEntity GetByPk(int purchasePk)
		{
			return this.GetEntity("dbo.usp_purchaseSelectByPK",
					this.CreateParameter("@pur_id", purchasePk)
			);
		}

		public void ClearAllDepartmentsPurchaseOrders()
		{
			this.ExecSproc("dbo.usp_POClearAllDepartments");
		}

		public string ClearPurchaseOrderByEvent(int eventId)
		{
			// The stored procedure's scalar result is cast to string, so it must return a string
			// or null, or the cast throws.
			return (string)this.ExecSprocScalar("dbo.usp_POClearAnEvent",
				this.CreateParameter("@EventID", eventId)
			);
		}

		public string GeneratePurchaseOrders(int eventId, DateTime? eventStartDate, DateTime? eventEndDate, DateTime? productionStartDate, DateTime? productionEndDate, string receivingCostcenter, DateTime requestedDeliveryDate)
		{
			return (string)this.ExecSprocScalar("dbo.usp_Purchase_CreatePOs",
				this.CreateParameter("@Eveid", eventId),
				this.CreateParameter("@EventStartDate", eventStartDate.HasValue ? eventStartDate.Value.ToShortDateString() : string.Empty),
				this.CreateParameter("@EventEndDate", eventEndDate.HasValue ? eventEndDate.Value.ToShortDateString() : string.Empty),
				this.CreateParameter("@ProductionStartDate", productionStartDate.HasValue ? productionStartDate.Value.ToShortDateString() : string.Empty),
				this.CreateParameter("@ProductionEndDate", productionEndDate.HasValue ? productionEndDate.Value.ToShortDateString() : string.Empty),
				this.CreateParameter("@recv_cstcn", receivingCostcenter),
				this.CreateParameter("@req_del_dt", requestedDeliveryDate)
			);
		}

		public mmBindingList<PurchaseEntity> GetByDateRange(DateTime fromDate, DateTime toDate)
		{
			// Whether the range includes its ends is decided by the stored procedure.
			return this.GetEntityList("dbo.usp_purchaseSelectByDateRange",
					this.CreateParameter("@FromDate", fromDate),
					this.CreateParameter("@ToDate", toDate)
			);
		}

	}
}
