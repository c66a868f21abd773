/*
 * Business object for the tax table, keyed by tax_id. Besides the usual entity, rules and
 * data-access wiring, it sets defaults on new rows, asks a stored procedure whether a row may be
 * deleted, finds states lacking a rate for a revenue code, checks whether a
 * group/state/jurisdiction exists, loads rows by state, copies entries and reads display views.
 * The display-view and delete-check methods fill a named table into the shared DataSet, read it,
 * then remove it.
 */
namespace Synergy.WebData.Business
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;
	using MiraLix.MM.Main;
	using MiraLix.MM.Main.Business;
	using MiraLix.MM.Main.Data;
	using MiraLix.MM.Main.Collections;

	/// <summary>
	/// Business object class for taxtable
	/// </summary>
	public class TaxTable : ABusinessObjectGeneric<TaxTableEntity>
	{
	
		private TaxTableEntity _entity;
		/// <summary>
		/// Same pattern as other business objects: each read rebinds the cached entity to the
		/// current DataRow.
		/// </summary>
		public override TaxTableEntity Entity
		{
			get 
			{
				if(_entity == null)
					_entity = CreateEntityObject();
				_entity.SetDataRow(DataRow);
				
				return _entity;
			}		
			set
			{
				_entity = value;
				
				if(_entity != null)
					DataRow = _entity.GetDataRow();
				else
					DataRow = null;
			}
		}
		
		public virtual TaxTableRules Rules
		{
			get 
			{ 	
				return this.BusinessRuleObj as TaxTableRules;
			}		
			set
			{
				BusinessRuleObj = value;
			}
		}

		public virtual TaxTableDataAccess DataAccessObject
		{
			get 
			{
				return GetDataAccessObject() as TaxTableDataAccess;
			}		
		}
	
		public TaxTable()
		{
			TableName = "Taxtable";
			PhysicalDbcObjectName = "dbo.taxtable";
			PrimaryKey = "tax_id";
			HookConstructor();
			EntityCentric = true;
			RemoteDataAccessClass = "TaxTableDataAccess";
		}
		
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			if(mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			else			
				return new TaxTableDataAccess();
		}
		
		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new TaxTableRules(this);
		}
		
		/// <summary>
		/// New rows start with zero rates, empty strings, active set to true and a creation time of
		/// Utility.Now. The creator is left empty and the edit stamps are not set here.
		/// </summary>
		protected override void HookSetDefaultValues(TaxTableEntity entity)
		{        			
			entity.commtaxpct = 0M;
			
			entity.commtaxpct2 = 0;
			
			entity.fueltaxpct = 0M;
			
			entity.fueltaxpct2 = 0;
			
			entity.grattaxpct = 0M;
			
			entity.grattaxpct2 = 0;
			
			entity.grp = "";
			
			entity.IsActive = true;
			
			entity.jurisdict = "";
			
			entity.mealstaxpct = 0;
			
			entity.pct = 0M;
			
			entity.pct2 = 0;
			
			entity.pkg_code = "";
			
			entity.servtaxpct = 0M;
			
			entity.servtaxpct2 = 0;
			
			entity.state = "";
			
			entity.tax_code = "";
			
			entity.tax_code2 = "";
			
			entity.tax_create = Utility.Now;
			
			entity.tax_cuser = "";
			
			entity.waivtaxpct = 0M;
			
			entity.waivtaxpct2 = 0;
			
		}
		protected override void HookConstructor()
		{
		}
		public TaxTableEntity GetByPk(int taxTablePk)
		{
			return GetEntity("dbo.usp_taxtableSelectByPK", 
			CreateParameter("@tax_id", taxTablePk)
			);
		}
		/// <summary>
		/// Runs usp_DeleteChecks for table "TAXTABLE" and this id. The first returned row's
		/// ReturnMessage and IsOKToDelete decide the result. If no table or no rows come back,
		/// deletion is allowed and the message is empty.
		/// </summary>
		public bool CanDelete(int taxTablePk, out string message)
		{
			const string DeleteItemsTableName = "DeleteItems";
			FillDataSet(DataSet, "dbo.usp_DeleteChecks", DeleteItemsTableName, CommandType.StoredProcedure,
				CreateParameter("@Table", "TAXTABLE"),
				CreateParameter("@ItemID", taxTablePk)
			);
			
			bool canDelete;
			DataTable deleteItemsTable = DataSet.Tables[DeleteItemsTableName];
			if(deleteItemsTable != null && deleteItemsTable.Rows.Count > 0)
			{
				message = deleteItemsTable.Rows[0].Field<string>("ReturnMessage");
				canDelete = deleteItemsTable.Rows[0].Field<bool>("IsOKToDelete");
				// Removing DeleteItems once it has been read keeps it out of the shared DataSet
				// for later calls on this object.
				if(DataSet.Tables.CanRemove(deleteItemsTable))
				{
					DataSet.Tables.Remove(deleteItemsTable);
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
		/// Uses only active entries. For each distinct state, in first-seen order, the state is
		/// reported unless some entry for it has a grp equal to revenueCode (ignoring case) or is
		/// the default entry (grp "ALL" and pkg_code "DEF", compared case-sensitively). Example: if
		/// "TX" has only "ROOM" rows, then revenueCode "food" returns TX; adding an ALL/DEF row for
		/// TX removes it from the result.
		/// </summary>
		public List<string> GetStatesWithoutValidRevCode(string revenueCode)
		{
			List<TaxTableEntity> entityList = GetAllEntities().Where(t => t.IsActive).ToList();;

			var states = new List<string>();
			foreach(TaxTableEntity e in entityList)
			{
				if(!states.Contains(e.state))
				{
					states.Add(e.state);
				}
			}

			var invalidRevStates = new List<string>();
			foreach(string state in states)
			{
				if(!entityList.Any(e => 
					e.state == state && 
					(e.grp.Equals(revenueCode,StringComparison.CurrentCultureIgnoreCase)
					|| (e.grp == "ALL" && e.pkg_code == "DEF"))))
				{
					invalidRevStates.Add(state);
				}
			}
			return invalidRevStates;
		}
		
		/// <summary>
		/// The scalar from the stored procedure is converted to a non-nullable Boolean before it is
		/// returned.
		/// </summary>
		public bool GroupStateJursdictionExists(string group, string state, string jurisdication)
		{
			return (bool)mmType.GetNonNullableDbValue(ExecSprocScalar("dbo.usp_taxtableGroupStateJursdictionExists", 
			CreateParameter("@Group", group), 
			CreateParameter("@State", state), 
			CreateParameter("@Jurisdiction", jurisdication)), "System.Boolean");
		}
		
		public mmBindingList<TaxTableEntity> GetByState(string state)
		{
			return GetEntityList("dbo.usp_taxtableSelectByState", 
			CreateParameter("@State", state)
			);
		}
		
		/// <summary>
		/// Builds a new entity that carries every rate, code, location and active value of the
		/// source. The creation time is now, the creator is the current user's LAN id, and the edit
		/// stamps are cleared, so the copy reads as newly created. tax_id is not copied.
		/// </summary>
		public TaxTableEntity CopyTaxTableEntry(TaxTableEntity entityToCopy)
		{	
			var newEntity = NewEntity();
			
			newEntity.commtaxpct = entityToCopy.commtaxpct;
			newEntity.commtaxpct2 = entityToCopy.commtaxpct2;
			newEntity.fueltaxpct = entityToCopy.fueltaxpct;
			newEntity.fueltaxpct2 = entityToCopy.fueltaxpct2;
			newEntity.grattaxpct = entityToCopy.grattaxpct;
			newEntity.grattaxpct2 = entityToCopy.grattaxpct2;
			newEntity.grp = entityToCopy.grp;
			newEntity.IsActive = entityToCopy.IsActive;
			newEntity.jurisdict = entityToCopy.jurisdict;
			newEntity.mealstaxpct = entityToCopy.mealstaxpct;
			newEntity.pct = entityToCopy.pct;
			newEntity.pct2 = entityToCopy.pct2;
			newEntity.pkg_code = entityToCopy.pkg_code;
			newEntity.servtaxpct = entityToCopy.servtaxpct;
			newEntity.servtaxpct2 = entityToCopy.servtaxpct2;
			newEntity.state = entityToCopy.state;
			newEntity.tax_code = entityToCopy.tax_code;
			newEntity.tax_code2 = entityToCopy.tax_code2;
			newEntity.tax_create = Utility.Now;
			newEntity.tax_cuser = SynergyExtensions.GetUserLanId(mmAppBase.UserMgr);
			newEntity.tax_edit = null;
			newEntity.tax_euser = null;
			newEntity.waivtaxpct = entityToCopy.waivtaxpct;
			newEntity.waivtaxpct2 = entityToCopy.waivtaxpct2;

			return newEntity;
		}
		
		/// <summary>
		/// Only the first row is used; with no rows the result is null.
		/// </summary>
		public TaxTableDisplayView GetDisplayView(int taxTablePk)
		{
			const string DisplayViewTableName = "DisplayView";
			FillDataSet(DataSet, "dbo.usp_taxtableSelectDisplayViewByPk", DisplayViewTableName, CommandType.StoredProcedure, CreateParameter("@TaxTablePk", taxTablePk));

			TaxTableDisplayView displayView = null;
			if(DataSet != null && DataSet.Tables.Contains(DisplayViewTableName))
			{
				DataTable displayViewTable = DataSet.Tables[DisplayViewTableName];
				if(displayViewTable.Rows.Count > 0)
				{
					displayView = PopulateTaxTableDisplayView(displayViewTable.Rows[0]);
				}

				if(DataSet.Tables.CanRemove(displayViewTable))
				{
					DataSet.Tables.Remove(displayViewTable);
				}

				// Once the last table has been removed, DataSet itself is set to null.
				if(DataSet.Tables.Count == 0)
				{
					DataSet = null;
				}
			}
			
			return displayView;
		}
		/// <summary>
		/// Returns an empty list when the procedure yields no DisplayViews table; otherwise it
		/// returns one view per row, in row order.
		/// </summary>
		public IEnumerable<TaxTableDisplayView> GetDisplayViews()
		{
			const string DisplayViewsTableName = "DisplayViews";
			FillDataSet(DataSet, "dbo.usp_taxtableSelectDisplayViews", DisplayViewsTableName, CommandType.StoredProcedure);

			var displayViewList = new List<TaxTableDisplayView>();
			if (DataSet != null && DataSet.Tables.Contains(DisplayViewsTableName))
			{
				DataTable displayViewTable = DataSet.Tables[DisplayViewsTableName];
				foreach (DataRow row in displayViewTable.Rows)
				{
					displayViewList.Add(PopulateTaxTableDisplayView(row));
				}

				if (DataSet.Tables.CanRemove(displayViewTable))
				{
					DataSet.Tables.Remove(displayViewTable);
				}

				if (DataSet.Tables.Count == 0)
				{
					DataSet = null;
				}
			}

			return displayViewList;
		}
		
		/// <summary>
		/// Null percentage columns become 0. IsActive and tax_id are read as non-nullable, so those
		/// columns must not hold DBNull. Only the first-tier rates are mapped; the second-tier
		/// rates, mealstaxpct and the tax codes are not.
		/// </summary>
		private static TaxTableDisplayView PopulateTaxTableDisplayView(DataRow row)
		{
			return new TaxTableDisplayView
			{
				commtaxpct = row.Field<decimal?>("commtaxpct").GetValueOrDefault(),
				fueltaxpct = row.Field<decimal?>("fueltaxpct").GetValueOrDefault(),
				grattaxpct = row.Field<decimal?>("grattaxpct").GetValueOrDefault(),
				grp = row.Field<string>("grp"),
				IsActive = row.Field<bool>("IsActive"),
				jurisdict = row.Field<string>("jurisdict"),
				pkg_code = row.Field<string>("pkg_code"),
				pct = row.Field<decimal?>("pct").GetValueOrDefault(),
				state = row.Field<string>("state"),
				servtaxpct = row.Field<decimal?>("servtaxpct").GetValueOrDefault(),
				tax_cuser = row.Field<string>("tax_cuser"),
				tax_euser = row.Field<string>("tax_euser"),
				tax_create = row.Field<DateTime?>("tax_create"),
				tax_edit = row.Field<DateTime?>("tax_edit"),
				tax_id = row.Field<int>("tax_id"),
				waivtaxpct = row.Field<decimal?>("waivtaxpct").GetValueOrDefault()
			};
		}
		
		/// <summary>
		/// Copies the same rate, code and location fields as CopyTaxTableEntry but sets no audit
		/// fields, so tax_create, tax_cuser, tax_edit and tax_euser keep whatever NewEntity gives
		/// them.
		/// </summary>
		public TaxTableEntity CopyEntity(TaxTableEntity entity)
		{
			var returnEntity = NewEntity();
			
			returnEntity.state = entity.state;
			returnEntity.jurisdict = entity.jurisdict;
			returnEntity.pkg_code = entity.pkg_code;
			returnEntity.grp = entity.grp;
			returnEntity.pct = entity.pct;
			returnEntity.tax_code = entity.tax_code;
			returnEntity.servtaxpct = entity.servtaxpct;
			returnEntity.grattaxpct = entity.grattaxpct;
			returnEntity.commtaxpct = entity.commtaxpct;
			returnEntity.waivtaxpct = entity.waivtaxpct;
			returnEntity.fueltaxpct = entity.fueltaxpct;
			returnEntity.pct2 = entity.pct2;
			returnEntity.tax_code2 = entity.tax_code2;
			returnEntity.servtaxpct2 = entity.servtaxpct2;
			returnEntity.grattaxpct2 = entity.grattaxpct2;
			returnEntity.commtaxpct2 = entity.commtaxpct2;
			returnEntity.waivtaxpct2 = entity.waivtaxpct2;
			returnEntity.fueltaxpct2 = entity.fueltaxpct2;
			returnEntity.mealstaxpct = entity.mealstaxpct;
			returnEntity.IsActive = entity.IsActive;
			return returnEntity;
		}
	}
}
