using System;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
	/// <summary>
	/// Class BeverageGroup.
	/// Implements the <see cref="ABusinessObjectGeneric{BeverageGroupEntity}" />
	/// </summary>
	/// <seealso cref="ABusinessObjectGeneric{BeverageGroupEntity}" />
	public class BeverageGroup : ABusinessObjectGeneric<BeverageGroupEntity>
	{
		/// <summary>
		/// private member variable holding the entity object
		/// </summary>
		private BeverageGroupEntity _entity;

		/// <summary>
		/// Gets or sets the Entity (<see cref="BeverageGroupEntity"/>) that is currently bound to the application.
		/// </summary>
		/// <value>
		/// The entity.
		/// </value>
		public override BeverageGroupEntity Entity
		{
			// The cached entity is re-pointed at the current DataRow on every read, so after
			// navigation it reflects the new row and not the row it was first made for.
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
				// Setting the entity also moves the business object to that entity's row; setting
				// null clears DataRow.
				_entity = value;
				if (_entity != null)
				{
					DataRow = _entity.GetDataRow();
				}
				else
				{
					DataRow = null;
				}
			}
		}

		/// <summary>
		/// Gets or sets the Rule object
		/// </summary>
		/// <value>
		/// The rules.
		/// </value>
		public virtual BeverageGroupRules Rules
		{
			get { return (BeverageGroupRules)BusinessRuleObj; }
			set { BusinessRuleObj = value; }
		}

		/// <summary>
		/// Gets the data access object
		/// </summary>
		/// <value>
		/// The data access object.
		/// </value>
		public virtual BeverageGroupDataAccess DataAccessObject
		{
			get { return (BeverageGroupDataAccess)GetDataAccessObject(); }
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BeverageGroup" /> class.
		/// </summary>
		public BeverageGroup()
		{
			TableName = "Bevgrps";
			PhysicalDbcObjectName = "dbo.bevgrps";
			PrimaryKey = "bgp_pk";

			HookConstructor();
			EntityCentric = true;
			RemoteDataAccessClass = "BeverageGroupDataAccess";
		}

		/// <summary>
		/// Overridden this method with the data access object (DAO) code generation.
		/// </summary>
		/// <param name="dataAccessClassName"> </param>
		/// <returns></returns>
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// In remote mode the factory builds the object from the name in RemoteDataAccessClass;
			// otherwise a local BeverageGroupDataAccess is used.
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			}
			return new BeverageGroupDataAccess();
		}

		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new BeverageGroupRules(this);
		}

		/// <summary>
		/// Fills text fields with empty strings and numbers with zero so a new row has no nulls in
		/// these columns; IsActive starts true.
		/// </summary>
		protected override void HookSetDefaultValues(BeverageGroupEntity entity)
		{
			entity.bev_group = String.Empty;
			entity.bgp_code = String.Empty;
			entity.bgp_create = Utility.Now;
			entity.bgp_cuser = String.Empty;
			entity.bgp_master = String.Empty;
			entity.bgp_pict = String.Empty;
			entity.bgp_web = false;
			entity.IsActive = true;
			entity.print_ord = 0;
			entity.rept_colm = String.Empty;
			entity.rept_headr = String.Empty;
			entity.rev_code = String.Empty;
			entity.ven1 = 0;
			entity.ven2 = 0;
			entity.ven3 = 0;
			entity.ven4 = 0;
			entity.ven5 = 0;
			entity.web_code = String.Empty;
			entity.web_group = String.Empty;
		}

		protected override void HookConstructor()
		{
		}

		/// <summary>
		/// Gets the Beverage Group By its primary key
		/// </summary>
		/// <returns></returns>
		public BeverageGroupEntity GetByPk(int beverageGroupPk)
		{
			return GetEntity("dbo.usp_bevgrpsSelectByPK", CreateParameter("@bgp_pk", beverageGroupPk));
		}

		/// <summary>
		/// Gets the Beverage Group By the group code.
		/// </summary>
		/// <param name="beverageGroup">The beverage group.</param>
		/// <returns></returns>
		public BeverageGroupEntity GetByGroupCode(string beverageGroup)
		{
			return GetEntity("dbo.usp_beverageGroupSelectByGroupCode", CreateParameter("@GroupCode", beverageGroup));
		}

		/// <summary>
		/// Updates the bevrage group codes.
		/// </summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		public void UpdateBevrageGroupCodes(string oldValue, string newValue)
		{
			// Passes the fixed table name BEVERAGES; the procedure takes the new code first and
			// then the old one.
			ExecSproc("dbo.upd_Groupcode",
								CreateParameter("@lcNewCode", newValue),
								CreateParameter("@lcOldCode", oldValue),
								CreateParameter("@lcGroupTable", "BEVERAGES"));
		}

		/// <summary>
		/// Gets all of the Beverage Groups that are Active.
		/// </summary>
		/// <returns></returns>
		public mmBindingList<BeverageGroupEntity> GetActive()
		{
			return (mmBindingList<BeverageGroupEntity>)GetEntityList("dbo.usp_BeverageGroupSelectActive");
		}

		/// <summary>
		/// Determines whether this instance can delete the specified beverage group pk.
		/// </summary>
		/// <param name="beverageGroupPk">The beverage group pk.</param>
		/// <param name="message">The message.</param>
		/// <returns><c>true</c> if this instance can delete the specified beverage group pk; otherwise, <c>false</c>.</returns>
		public bool CanDelete(int beverageGroupPk, out string message)
		{
			// Fills the shared DataSet with a DeleteItems table, which is removed again after
			// reading so later calls do not read a stale result.
			FillDataSet(DataSet,
					"dbo.usp_DeleteChecks",
					"DeleteItems",
					CommandType.StoredProcedure,
					CreateParameter("@Table", "BEVERAGEGROUP"),
					CreateParameter("@ItemID", beverageGroupPk));

			bool canDelete;
			var table = DataSet.Tables["DeleteItems"];
			// An empty result is treated as permission to delete, with an empty message.
			if (table != null && table.Rows.Count > 0)
			{
				// Only the first row is read; Field<bool> throws if IsOKToDelete is DBNull.
				message = table.Rows[0].Field<string>("ReturnMessage");
				canDelete = table.Rows[0].Field<bool>("IsOKToDelete");
				if (DataSet.Tables.CanRemove(table))
				{
					DataSet.Tables.Remove(table);
				}
			}
			else
			{
				message = string.Empty;
				canDelete = true;
			}
			return canDelete;
		}

		/// <summary>
		/// Determines whether [is duplicate beverage group] [the specified beverage group].
		/// </summary>
		/// <param name="beverageGroup">The beverage group.</param>
		/// <returns><c>true</c> if [is duplicate beverage group] [the specified beverage group]; otherwise, <c>false</c>.</returns>
		public bool BeverageGroupExists(string beverageGroup)
		{
			// Uses a separate BeverageGroup so the lookup does not replace this instance's current
			// row.
			var bg = new BeverageGroup();
			var entity = bg.GetByGroupCode(beverageGroup);
			return entity.HasValues;
		}
	}
}
