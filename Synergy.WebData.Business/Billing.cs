using System.Data;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Business object for card and bank payments (dbo.billing), keyed by evb_pk, and the
	/// lookup of the card processor's client id and password of a cost center.
	/// </summary>
	public class Billing : ABusinessObjectGeneric<BillingEntity>
	{
		private BillingEntity _entity;

		public override BillingEntity Entity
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
				_entity = value;
				DataRow = _entity != null ? _entity.GetDataRow() : null;
			}
		}

		public virtual BillingRules Rules
		{
			get { return (BillingRules)BusinessRuleObj; }
			set { BusinessRuleObj = value; }
		}

		public virtual BillingDataAccess DataAccessObject
		{
			get { return (BillingDataAccess)GetDataAccessObject(); }
		}

		public Billing()
		{
			TableName = "Billing";
			PhysicalDbcObjectName = "dbo.billing";
			PrimaryKey = "evb_pk";
			HookConstructor();
			EntityCentric = true;
			RemoteDataAccessClass = "BillingDataAccess";
		}

		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			return new BillingDataAccess();
		}

		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new BillingRules(this);
		}

		protected override void HookConstructor()
		{
		}

		/// <summary>
		/// The card processor's client id and password (columns set_crid and set_crpwd) for the
		/// cost center and source (POS, ECOM); without a source the cost center's default set.
		/// </summary>
		public DataTable GetClientIdPwdByCostcenter(string costCenter, string sourceType = null)
		{
			DataSet dataSet = GetDataSet("dbo.usp_billingGetClientIdPwdByCostcenter", CommandType.StoredProcedure,
				CreateParameter("@CostCenter", costCenter),
				CreateParameter("@SourceType", (object)sourceType ?? System.DBNull.Value));
			return dataSet != null && dataSet.Tables.Count > 0 ? dataSet.Tables[0] : null;
		}
	}
}
