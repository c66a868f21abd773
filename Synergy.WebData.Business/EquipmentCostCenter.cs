using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Equipment Cost Centers hold the equipment inventory broken down by event cost center and location
	/// (table equcost). An equipment item can be stocked in several cost centers.
	/// </summary>
	public class EquipmentCostCenter : ABusinessObjectGeneric<EquipmentCostCenterEntity>
	{
		private EquipmentCostCenterEntity _entity;

		/// <summary>
		/// The entity wrapper is created once and rebound to the current DataRow on every read.
		/// </summary>
		public override EquipmentCostCenterEntity Entity
		{
			get
			{
				if (this._entity == null)
					this._entity = CreateEntityObject();

				this._entity.SetDataRow(DataRow);
				return this._entity;
			}
			set
			{
				this._entity = value;
				if (this._entity != null)
					DataRow = _entity.GetDataRow();
				else
					DataRow = null;
			}
		}

		public EquipmentCostCenter()
			: base()
		{
			TableName = "Equcost";
			PhysicalDbcObjectName = "dbo.equcost";
			PrimaryKey = "ecs_pk";
			HookConstructor();
			EntityCentric = true;
			RemoteDataAccessClass = "EquipmentCostCenterDataAccess";
		}

		protected override MiraLix.MM.Main.Data.mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			else
				return new EquipmentCostCenterDataAccess();
		}

		protected override MiraLix.MM.Main.Business.mmBusinessRule CreateBusinessRuleObject()
		{
			return new EquipmentCostCenterRules(this);
		}

		protected override void HookConstructor()
		{
		}

		/// <summary>
		/// Total inventory of the equipment item over every location of the cost center; null when it
		/// has no inventory there.
		/// </summary>
		public int? GetInventoryByCostCenter(int equipmentPk, string costCenter)
		{
			return (int?)mmType.GetNullableDbValue(ExecScalar("SELECT SUM(equ_inve) FROM equcost WHERE equid = @EquipmentPk AND costcenter = @CostCenter", CreateParameter("@EquipmentPk", equipmentPk), CreateParameter("@CostCenter", costCenter)));
		}

		public EquipmentCostCenterEntity GetByEquipmentCostCenterLocation(int equipmentPk, string costCenter, string location)
		{
			return this.GetEntity("dbo.usp_equcostSelectByEquipmentCostCenterLocation", this.CreateParameter("@EquipmentPk", equipmentPk), this.CreateParameter("@CostCenter", costCenter), this.CreateParameter("@Location", location));
		}

		public EquipmentCostCenterEntity GetPrimaryEquipmentCostCenterEntity(int equipmentPk, string costCenter)
		{
			return this.GetEntity("dbo.usp_equcostGetPrimaryCostCenter", this.CreateParameter("@EquipmentPk", equipmentPk), this.CreateParameter("@CostCenter", costCenter));
		}
	}
}
