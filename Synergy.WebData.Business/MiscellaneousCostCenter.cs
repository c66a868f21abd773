using System.Data;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Miscellaneous Cost Centers are a collection of miscellaneous items inventory that is broken
	/// down by Event Cost Centers. Miscellaneous items can be assigned to multiple event cost centers.
	/// </summary>
	public class MiscellaneousCostCenter : ABusinessObjectGeneric<MiscellaneousCostCenterEntity>
	{
		/// <summary>
		/// Gets or sets the business object entity.
		/// </summary>
		private MiscellaneousCostCenterEntity _entity;
		/// <summary>
		/// The entity wrapper is created lazily and reused. Every get rebinds it to the current
		/// DataRow, so it always reflects the row the business object is on now.
		/// </summary>
		public override MiscellaneousCostCenterEntity Entity
		{
			get
			{
				// Built only on first access. Later gets keep the same instance and only swap its
				// row.
				if (this._entity == null)
					this._entity = CreateEntityObject();

				// This runs on every get, so holding an old Entity reference gives the row that is
				// current now, not the row from when it was fetched.
				this._entity.SetDataRow(DataRow);
				return this._entity;
			}
			set
			{
				// Assigning an entity moves the business object onto that entity's DataRow.
				// Assigning null clears the row, and the next get then binds a new wrapper to that
				// null row.
				this._entity = value;
				if (this._entity != null)
					DataRow = _entity.GetDataRow();
				else
					DataRow = null;
			}
		}

		/// <summary>
		/// Gets or sets the business rules reference used by the business object.
		/// </summary>
		public virtual MiscellaneousCostCenterRules Rules
		{
			// Direct cast, so a rule object of another type on BusinessRuleObj throws
			// InvalidCastException here.
			get { return (MiscellaneousCostCenterRules)this.BusinessRuleObj; }
			set { this.BusinessRuleObj = value; }
		}

		/// <summary>
		/// Gets or sets the data access class for the business object.
		/// </summary>
		public virtual MiscellaneousCostCenterDataAccess DataAccessObject
		{
			get { return (MiscellaneousCostCenterDataAccess)this.GetDataAccessObject(); }
		}

		/// <summary>
		/// Business and data access object class for Miscellaneous Cost Centers. Miscellaneous Cost Centers
		/// are a collection of miscellaneous items inventory that is broken down by Event Cost Centers.
		/// Miscellaneous items can be assigned to multiple event cost centers.
		/// </summary>
		public MiscellaneousCostCenter()
			: base()
		{
			// The logical table name, the physical object and the key column must match the
			// miscost table used by the queries and stored procedures below.
			TableName = "Miscost";
			PhysicalDbcObjectName = "dbo.miscost";
			PrimaryKey = "mcs_pk";
			// HookConstructor runs before EntityCentric and RemoteDataAccessClass are set, so code
			// hooked there does not see those values yet.
			HookConstructor();
			EntityCentric = true;
			// This class name is given to the factory in remote mode, so it must match the data
			// access type name.
			RemoteDataAccessClass = "MiscellaneousCostCenterDataAccess";
		}

		/// <summary>
		/// Factory method to create a MiscCostCenter DataAccess Object.
		/// </summary>
		/// <param name="dataAccessClassName">The name of the data access class used in remote mode.</param>
		/// <returns>MiscCostCenter DataAccess Object</returns>
		protected override MiraLix.MM.Main.Data.mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// In remote mode the data access class is made by name through the factory. Otherwise
			// it is created here in process.
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			else
				return new MiscellaneousCostCenterDataAccess();
		}

		/// <summary>
		/// Creates a rules reference used by the business object.
		/// </summary>
		/// <returns>Approriate rules object reference.</returns>
		protected override MiraLix.MM.Main.Business.mmBusinessRule CreateBusinessRuleObject()
		{
			return new MiscellaneousCostCenterRules(this);
		}

		/// <summary>
		/// Initializes entity defaults as defined by the Data Developer.
		/// </summary>
		/// <param name="entity">MiscCostCenter entity instance</param>
		protected override void HookSetDefaultValues(MiscellaneousCostCenterEntity entity)
		{
			// Strings start empty and numbers start at zero instead of null. The creation stamp is
			// taken when the defaults are applied.
			entity.bin = "";
			entity.commtd = 0;
			entity.costcenter = "";
			entity.locate = "";
			entity.mis_create = Utility.Now;
			entity.mis_cuser = "";
			entity.mis_inve = 0;
			entity.mis_order = 0;
			entity.mis_org_in = 0;
			entity.mis_par = 0;
			entity.Mis_Primar = false;
			entity.mis_seq = 0;
			entity.misid = 0;
			entity.on_order = 0;
			entity.rack = "";
			entity.RequireInventory = false;
			entity.row = "";
			entity.ven_code = 0;
		}

		/// <summary>
		/// Called by constructor. Easy hook location prior to using the object.
		/// </summary>
		protected override void HookConstructor()
		{
		}

		/// <summary>
		/// Gets an entity based on the miscellaneous cost center pk.
		/// </summary>
		/// <param name="miscellaneousCostCenterPk">The mis cost center pk.</param>
		/// <returns>The miscellaneous cost center entity.</returns>
		public MiscellaneousCostCenterEntity GetByPk(int miscellaneousCostCenterPk)
		{
			return this.GetEntity("dbo.usp_miscostSelectByPK", this.CreateParameter("@mcs_pk", miscellaneousCostCenterPk));
		}

		/// <summary>
		/// Gets the cost center for the misc item.
		/// </summary>
		/// <param name="miscellaneousPk">The primary key for the misc.</param>
		/// <param name="userId">The user identifier.</param>
		/// <returns>The cost centers that the specified miscellaneous item belongs to.</returns>
		public MiraLix.MM.Main.Collections.mmBindingList<MiscellaneousCostCenterEntity> GetByMiscellaneousAndUserCostCenter(int miscellaneousPk, string userId)
		{
			return this.GetEntityList("dbo.usp_miscostSelectByUserCostCenterAndMiscellaneousPk", this.CreateParameter("@MiscellaneousPk", miscellaneousPk), this.CreateParameter("@UserId", userId));
		}

		/// <summary>
		/// Gets the inventory for the with the misc pk and cost center.
		/// </summary>
		/// <param name="miscellaneousPk">The miscellaneous primary key.</param>
		/// <param name="costCenter">The cost center.</param>
		/// <returns>Total miscellaneous cost center inventory</returns>
		public decimal GetInventoryByCostCenter(int miscellaneousPk, string costCenter)
		{
			// SUM over no matching rows returns a database null, which becomes 0 here. Every
			// matching row is summed, so the same item in a cost center at several locations gives
			// the combined stock.
			return ((decimal?)mmType.GetNullableDbValue(ExecScalar("SELECT SUM(mis_inve) FROM miscost WHERE misid = @MiscPk AND costcenter = @CostCenter", CreateParameter("@MiscPk", miscellaneousPk), CreateParameter("@CostCenter", costCenter)))).GetValueOrDefault();
		}

		/// <summary>
		/// Gets the by misc cost center location.
		/// </summary>
		/// <param name="miscellaneousPk">The misc pk.</param>
		/// <param name="costCenter">The cost center.</param>
		/// <param name="location">The locate value.</param>
		/// <returns>The mis cost center entity</returns>
		public MiscellaneousCostCenterEntity GetByMiscellaneousCostCenterLocation(int miscellaneousPk, string costCenter, string location)
		{
			return this.GetEntity("dbo.usp_miscostSelectByMiscCostCenterLocation", this.CreateParameter("@MiscellaneousPk", miscellaneousPk), this.CreateParameter("@CostCenter", costCenter), this.CreateParameter("@Location", location));
		}

		/// <summary>
		/// Gets the primary miscellaneous cost center entity.
		/// </summary>
		/// <param name="miscellaneousPk">The misc pk.</param>
		/// <param name="costCenter">The cost center.</param>
		/// <returns>The miscellaneous cost center.</returns>
		public MiscellaneousCostCenterEntity GetPrimaryMiscellaneousCostCenterEntity(int miscellaneousPk, string costCenter)
		{
			return this.GetEntity("dbo.usp_miscostGetPrimaryCostCenter", this.CreateParameter("@MiscPk", miscellaneousPk), this.CreateParameter("@CostCenter", costCenter));
		}

		/// <summary>
		/// Calls the stored procedure: dbo.usp_DeleteChecks to see if the specified miscellaneous cost center record can be deleted.
		/// </summary>
		/// <param name="miscellaneousCostcenterPk">The misc cost center primary key to use when deleting.</param>
		/// <param name="message">The message to show if the item returns false.</param>
		/// <returns><c>True</c> if the item can be deleted. <c>False</c> otherwise.</returns>
		public bool CanDelete(int miscellaneousCostcenterPk, out string message)
		{
			// The check results are loaded into a DeleteItems table inside the shared DataSet. The
			// table is removed again below so the next call does not find old rows.
			this.FillDataSet(this.DataSet, "dbo.usp_DeleteChecks", "DeleteItems", System.Data.CommandType.StoredProcedure, this.CreateParameter("@Table", "MISCOST"), this.CreateParameter("@ItemID", miscellaneousCostcenterPk));

			bool canDelete;
			System.Data.DataTable table = this.DataSet.Tables["DeleteItems"];
			// When no rows come back, the record counts as deletable with an empty message.
			if (table != null && table.Rows.Count > 0)
			{
				// Only the first row is read. ReturnMessage and IsOKToDelete must be present, and
				// Field<bool> throws if IsOKToDelete is null.
				message = table.Rows[0].Field<string>("ReturnMessage");
				canDelete = table.Rows[0].Field<bool>("IsOKToDelete");
				// Removed once it has been read, so later fills into this DataSet start without a
				// stale DeleteItems table. In the empty-result branch the table is left in place.
				if (this.DataSet.Tables.CanRemove(table))
					this.DataSet.Tables.Remove(table);
			}
			else
			{
				message = string.Empty;
				canDelete = true;
			}

			return canDelete;
		}
	}
}
