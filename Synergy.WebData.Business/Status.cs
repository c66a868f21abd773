/*
 * Business object for the status table that wires StatusEntity, StatusRules and StatusDataAccess
 * into the framework base and adds lookups that call stored procedures. The constructor sets the
 * table, key and remote class names that the base and CreateDataAccessObject rely on. The Entity
 * property keeps one entity object and rebinds it to whichever DataRow is current. New entities
 * get their defaults from HookSetDefaultValues, and CanDelete asks the database whether a status
 * may be removed.
 */
using System.Data;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
	public class Status : ABusinessObjectGeneric<StatusEntity>
	{
		public Status()

		{
			TableName = "Status";
			PhysicalDbcObjectName = "dbo.status";
			PrimaryKey = "stat_id";
			HookConstructor();
			EntityCentric = true;
			RemoteDataAccessClass = "StatusDataAccess";
		}

		private StatusEntity _entity = null;
		/// <summary>
		/// The getter creates the entity once and re-points it at the current DataRow on every
		/// read, so one instance follows row navigation; setting null also clears the DataRow.
		/// </summary>
		public override StatusEntity Entity
		{
			get
			{
				if(this._entity == null) 
					this._entity = base.CreateEntityObject();

				this._entity.SetDataRow(this.DataRow);
				return this._entity;
			}
			set
			{
				this._entity = value;

				if(this._entity != null) 
					this.DataRow = this._entity.GetDataRow();

				else 
					this.DataRow = null;
			}
		}

		public virtual new StatusRules Rules
		{
			get
			{
				return (StatusRules)this.BusinessRuleObj;
			}
			set
			{
				this.BusinessRuleObj = value;
			}
		}

		public virtual new StatusDataAccess DataAccessObject
		{
			get
			{
				return (StatusDataAccess)base.GetDataAccessObject();
			}
		}

		/// <summary>
		/// In WCF mode the class is created by name through the factory, which is why the
		/// constructor sets RemoteDataAccessClass; any other mode builds a local StatusDataAccess.
		/// </summary>
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			if(mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			else
				return new StatusDataAccess();
		}

		protected override MiraLix.MM.Main.Business.mmBusinessRule CreateBusinessRuleObject()
		{
			return new StatusRules(this);
		}

		protected override void HookSetDefaultValues(StatusEntity entity)
		{
			entity.deltimereq = false;
			entity.DispatchFilter = false;
			entity.DisplayColor = "White";
			entity.eve_stat = "";
			entity.IsAcctExport = false;
			entity.IsActive = true;
			entity.IsElectInvoice = false;
			entity.IsFinanceCharge = false;
			entity.IsWebEnabled = false;
			entity.Returns = false;
			entity.sta_create = Utility.Now;
			entity.sta_cuser = "";
			entity.stat_code = "";
		}

		protected override void HookConstructor()
		{
		}
	
		
		public StatusEntity GetByPk(int statusPk)
		{ 
			return base.GetEntity("dbo.usp_statusSelectByPK", new IDbDataParameter[] {  
				this.CreateParameter("@stat_id", statusPk)});
		}
		
		public StatusEntity GetByEventStatus(string eventStatus)
		{ 
			return base.GetEntity("dbo.usp_statusSelectByEventStatus", new IDbDataParameter[] {  
				this.CreateParameter("@EventStatus", eventStatus)});
		}
		
		public mmBindingList<StatusEntity> GetElectInvoice()
		{ 
			return base.GetEntityList("dbo.usp_statusSelectElectInvoicing");
		}
		
		public mmBindingList<StatusEntity> GetActive()
		{ 
			return base.GetEntityList("dbo.usp_statusSelectActive");
		}
		

		/// <summary>
		/// Runs usp_DeleteChecks with table 'STATUS' into a DeleteItems table and reads its first
		/// row: ReturnMessage becomes message and IsOKToDelete the result. With no table or no rows
		/// it answers true with an empty message.
		/// </summary>
		public bool CanDelete(int statusPk,
							out string message)
		{ 
			base.FillDataSet(this.DataSet, "dbo.usp_DeleteChecks", "DeleteItems", CommandType.StoredProcedure, 
				new IDbDataParameter[] {
				this.CreateParameter("@Table", "STATUS"),
				this.CreateParameter("@ItemID", statusPk)});
			
			bool aResult = false;
			
			DataTable aTable = this.DataSet.Tables["DeleteItems"];
			
			if(aTable != null && aTable.Rows.Count > 0)
			{
				message = aTable.Rows[0].Field<string>("ReturnMessage");
				aResult = aTable.Rows[0].Field<bool>("IsOKToDelete");
				
				// Drops the temporary table so later fills start clean, and nulls the DataSet if
				// nothing else is left in it.
				if(this.DataSet.Tables.CanRemove(aTable))
					this.DataSet.Tables.Remove(aTable);
				
				if(this.DataSet.Tables.Count == 0)
					this.DataSet = null;
			}

			else
			{
				message = string.Empty;
				aResult = true;
			}
			return aResult;
		}
		
		
		public mmBindingList<StatusEntity> GetActiveWeb()
		{ 
			return base.GetEntityList("dbo.usp_statusSelectActiveWeb");
		}
	}
}
