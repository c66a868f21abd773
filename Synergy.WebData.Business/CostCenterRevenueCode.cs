/*
 * Business object for the dbo.costrev table that hands out one reusable
 * CostCenterRevenueCodeEntity bound to its current DataRow. It builds its rules and data-access
 * objects and fills defaults for new records.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Security;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
	public class CostCenterRevenueCode : ABusinessObjectGeneric<CostCenterRevenueCodeEntity>
	{
		private CostCenterRevenueCodeEntity _entity;
		public override CostCenterRevenueCodeEntity Entity {
			get {
				// The entity is created once and rebound to the current DataRow on every read, so
				// a reference taken earlier follows later row changes.
				if ((object)_entity == null)  {
					_entity = CreateEntityObject();
				}
				_entity.SetDataRow(DataRow);
				return _entity;
			}
			set {
				_entity = value;
				if ((object)_entity != null)  {
					DataRow = _entity.GetDataRow();
				} else  {
					DataRow = null;
				}
			}
		}
		public virtual CostCenterRevenueCodeRules Rules {
			get {
				return (CostCenterRevenueCodeRules)BusinessRuleObj;
			}
			set {
				BusinessRuleObj = value;
			}
		}
		public virtual CostCenterRevenueCodeDataAccess DataAccessObject {
			get {
				return (CostCenterRevenueCodeDataAccess)GetDataAccessObject();
			}
		}
		public CostCenterRevenueCode ()
		{
			TableName = "Costrev";
			PhysicalDbcObjectName = "dbo.costrev";
			PrimaryKey = "crev_pk";
			// HookConstructor runs before EntityCentric and RemoteDataAccessClass are assigned
			// here, so an override does not see those two values yet.
			HookConstructor();
			EntityCentric = true;
			RemoteDataAccessClass = "CostCenterRevenueCodeDataAccess";
		}
		protected override mmDataAccessBase CreateDataAccessObject (string dataAccessClassName)
		{
			// In WCF mode the object is built by name through the factory. Otherwise the name is
			// ignored and a local instance is returned.
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)  {
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			} else  {
				return new CostCenterRevenueCodeDataAccess();
			}
		}
		protected override mmBusinessRule CreateBusinessRuleObject ()
		{
			return new CostCenterRevenueCodeRules(this);
		}
		protected override void HookSetDefaultValues(CostCenterRevenueCodeEntity entity)
		{
			// crev_edit, crev_euser and crev_pk are left untouched, while every string column
			// starts as an empty string rather than null.
			entity.acct_numb = "";
			entity.cost_numb = "";
			entity.costcenter = "";
			entity.crev_create = Utility.Now;
			entity.crev_cuser = "";
			entity.cstglinve = "";
			entity.IsActive = true;
			entity.rev_code = "";
		}
		protected override void HookConstructor()
		{
		}
		public CostCenterRevenueCodeEntity GetByPk (Int32 costCenterRevenueCodePk)
		{
			return GetEntity("dbo.usp_costrevSelectByPK", CreateParameter("@crev_pk", costCenterRevenueCodePk));
		}

	}
}
