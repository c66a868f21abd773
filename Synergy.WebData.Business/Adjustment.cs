/*
 * Business object for adjustment rows in the "Adjustmt" table, keyed on adj_code. The Entity
 * property keeps a cached typed entity in step with the base class DataRow: each read copies the
 * row into the entity, and each write replaces the row with the entity's. Lookups and the insert
 * call named stored procedures with parameters from CreateParameter. The data access object comes
 * from the application factory in WCF mode and is a local AdjustmentDataAccess otherwise.
 */
namespace Synergy.WebData.Business
{
	public class Adjustment : ABusinessObjectGeneric<AdjustmentEntity>
	{
		private AdjustmentEntity		_entity;
		public	override AdjustmentEntity Entity
		{
			get
			{
				// The entity is created once and reused. Every read reloads it from DataRow, so
				// changes made directly to the row show up here.
				if(_entity == null)
				{
					_entity = CreateEntityObject();
				}

				// Update entity with data in DataRow.
				_entity.SetDataRow(DataRow); 
				return _entity;
			}

			set
			{
				_entity = value;

				// Assigning null also clears DataRow, which keeps the row and the entity from
				// disagreeing.
				if(_entity != null)
				{
					DataRow = _entity.GetDataRow();
				}
				else
				{
					DataRow = null;
				}
			}
		}
		
		// Typed rule object accessor.
		
		public virtual AdjustmentRules Rules
		{
			get
			{
				// This cast only holds because CreateBusinessRuleObject below supplies an
				// AdjustmentRules instance.
				return (AdjustmentRules)BusinessRuleObj;
			}
			set
			{
				BusinessRuleObj	= value;
			}
		}
		
		// Typed data access object accessor.
		public virtual AdjustmentDataAccess DataAccessObject
		{
			get
			{
				return (AdjustmentDataAccess)GetDataAccessObject();
			}
		}
		
		public Adjustment() : base()
		{
			TableName	                        = "Adjustmt";
			PhysicalDbcObjectName               = "dbo.adjustmt";
			PrimaryKey	                        = "adj_code";
			// Runs after the table, object and key names are set, so an override can rely on them.
			HookConstructor();
			EntityCentric = true;
			RemoteDataAccessClass				= "AdjustmentDataAccess";
		}
		
		protected override MiraLix.MM.Main.Data.mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// In WCF mode the factory builds the object from the class name. Otherwise the name is
			// ignored and a local instance is returned.
			if(MiraLix.MM.Main.mmAppBase.DefaultDataAccessMode
				== MiraLix.MM.Main.mmDataAccessMode.WCF)
			{
				return MiraLix.MM.Main.mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			else
			{
				return new AdjustmentDataAccess();	
			}
		}
		
		protected override MiraLix.MM.Main.Business.mmBusinessRule CreateBusinessRuleObject()
		{
			return new AdjustmentRules(this);
		}
		
		protected override void HookSetDefaultValues(AdjustmentEntity entity)
		{
            entity.adj_by = "";
			entity.adj_cus_name = "";
			entity.adj_cusid = 0;
			// New adjustments are stamped with Utility.Now. All text fields start as empty strings
			// rather than null, and numbers start at zero.
			entity.adj_date = Utility.Now;
			entity.cost = 0;
			entity.CostCenter = "";
			entity.eveid = 0;
			entity.item = "";
			entity.item_id = 0;
			entity.maintenance = false;
			entity.quantity = 0;
			entity.reason = "";
			entity.repairs_needed = "";
			entity.type = "";
			entity.unit = "";
		}
		protected override void HookConstructor()
		{
		}

		public AdjustmentEntity GetByPk(int adjustmentPk)
		{
			return GetEntity("dbo.usp_adjustmtSelectByPK",
				CreateParameter("@adj_code", adjustmentPk));
		}

		public MiraLix.MM.Main.Collections.mmBindingList<AdjustmentEntity> GetByTypeAndItemPk(string type, int itemPk)
		{
			return GetEntityList("dbo.usp_adjustmtSelectByTypeAndItemPk", 
				CreateParameter("@ItemPk", itemPk), CreateParameter("@Type", type));
		}

        public void InsertInventoryAdjustmentRecord(int itemPk, string department, decimal? quantity, string reason, 
			string adjustedBy = null, int eventId = 0, bool itemIsMissing = false)
        {
            // Only null triggers the fallback to the current user's LAN id. An empty string is
            // passed through unchanged.
            if (adjustedBy == null) adjustedBy = MiraLix.MM.Main.mmAppBase.UserMgr.GetUserLanId();

			// Quantity may be null. eventId defaults to 0 and itemIsMissing to false when the
			// caller omits them.
			ExecSproc("dbo.usp_AdjustmtInsertFromItemCostenters", 
				CreateParameter("@item_pk", itemPk), 
				CreateParameter("@DeptType", department),
				CreateParameter("@quantity", quantity),
				CreateParameter("@reason", reason),
				CreateParameter("@adj_by", adjustedBy),
				CreateParameter("@eveid", eventId),
				CreateParameter("@MissingItem", itemIsMissing));
		}

        public MiraLix.MM.Main.Collections.mmBindingList<AdjustmentEntity> SelectOutOfServiceByItemId(int itemId)
        {
            return this.GetEntityList("dbo.usp_adjustmtSelectOutOfServiceByItem", 
                this.CreateParameter("@ItemId", itemId));
        }

        public MiraLix.MM.Main.Collections.mmBindingList<AdjustmentEntity> GetByAdjustmentDate(System.DateTime adjustmentDate)
        {
            return this.GetEntityList("dbo.usp_adjustmtSelectByAdjustmentDate", 
                this.CreateParameter("@AdjustmentDate", adjustmentDate));
        }
    }
}
