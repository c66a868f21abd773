/*
 * Business object over dbo.bevcost keyed by bcs_pk: the constructor names the table, key and
 * remote data-access class, and rules come from BeverageCostCenterRules. The data access object is
 * built by the factory in WCF mode or created locally otherwise. GetByBeverageCostCenterLocation
 * looks up one entity by beverage, cost center and location.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Business object for the inventory of a beverage per cost center and location (dbo.bevcost), keyed by bcs_pk.
	/// </summary>
	public class BeverageCostCenter : ABusinessObjectGeneric<BeverageCostCenterEntity>
	{
		private BeverageCostCenterEntity _entity;

		public override BeverageCostCenterEntity Entity
		{
			get
			{
				if (_entity == null)
				{
					_entity = CreateEntityObject();
				}
				// Rebinds the cached entity to the current DataRow on every read, so it always
				// shows the row that is current now.
				_entity.SetDataRow(DataRow);
				return _entity;
			}
			set
			{
				_entity = value;
				// Assigning null also clears DataRow.
				DataRow = _entity != null ? _entity.GetDataRow() : null;
			}
		}

		public virtual BeverageCostCenterRules Rules
		{
			get { return (BeverageCostCenterRules)BusinessRuleObj; }
			set { BusinessRuleObj = value; }
		}

		public virtual BeverageCostCenterDataAccess DataAccessObject
		{
			get { return (BeverageCostCenterDataAccess)GetDataAccessObject(); }
		}

		public BeverageCostCenter()
		{
			TableName = "Bevcost";
			PhysicalDbcObjectName = "dbo.bevcost";
			PrimaryKey = "bcs_pk";
			HookConstructor();
			EntityCentric = true;
			RemoteDataAccessClass = "BeverageCostCenterDataAccess";
		}

		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			return new BeverageCostCenterDataAccess();
		}

		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new BeverageCostCenterRules(this);
		}

		protected override void HookConstructor()
		{
		}

		public BeverageCostCenterEntity GetByBeverageCostCenterLocation(int beveragePk, string costCenter, string location)
		{
			// The three values go to dbo.usp_bevcostSelectByBevCostCenterLocation, and GetEntity
			// builds the result from what the procedure returns.
			return GetEntity("dbo.usp_bevcostSelectByBevCostCenterLocation",
				CreateParameter("@BeveragePk", beveragePk),
				CreateParameter("@CostCenter", costCenter),
				CreateParameter("@Location", location));
		}
	}
}
