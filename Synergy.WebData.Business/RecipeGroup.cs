using System;
using System.Data;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;


namespace Synergy.WebData.Business
{
	/// <summary>
	///  Business object class for Recipe Group business.  
	/// </summary>
	public class RecipeGroup : ABusinessObjectGeneric<RecipeGroupEntity>
	{
		#region Constructors

		/// <summary>
		/// Business object class constructor initializes base and sets dependent data object name.
		/// </summary>
		public RecipeGroup() : base()
		{
			// TableName is the DataSet table name, while PhysicalDbcObjectName names the database
			// table that the generated procedures work on.
			TableName = "Recigrps";
			PhysicalDbcObjectName = "dbo.recigrps";
			PrimaryKey = "rgp_id";
			HookConstructor();

			EntityCentric = true;
			RemoteDataAccessClass = "RecipeGroupDataAccess";
		}
		#endregion
		#region Entity Property
		private RecipeGroupEntity _entity;
		public override RecipeGroupEntity Entity
		{
			get 
			{ 
				if(_entity == null)
				{
					_entity = CreateEntityObject();
				}
				// The cached entity is rebound to the current DataRow on every get, so after
				// navigating it reflects the new row and not the one from when it was created.
				_entity.SetDataRow(DataRow);
				return (RecipeGroupEntity) _entity;
			}
			set 
			{ 
				_entity = value;
				if(_entity != null)
				{
					// Assigning an entity moves the business object onto that entity's row;
					// assigning null detaches it.
					DataRow = _entity.GetDataRow();
				}
				else
				{
					DataRow = null;
				}
			 }
		}
		#endregion
		#region Rules and Data Access Object Properties
		virtual public RecipeGroupRules Rules
		{
			get { return (RecipeGroupRules) this.BusinessRuleObj; }
			set { this.BusinessRuleObj = (mmBusinessRule) value; }
		}

		virtual public RecipeGroupDataAccess DataAccessObject
		{
			get { return (RecipeGroupDataAccess) this.GetDataAccessObject();  }
		}
		#endregion


		#region ImmAbstractBusinessLogic Implementation
		
		// Create data access object for non-default type.
		protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
			// In WCF mode the factory builds the data access object by class name, which
			// is why RemoteDataAccessClass must match RecipeGroupDataAccess.
			if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
			{
				return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
			} 
			else 
			{
				return new RecipeGroupDataAccess();
			}
		}

		// Creates business rule for RecipeGroup object.
		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new RecipeGroupRules(this);
		}


		#endregion 

		#region Code Starts Here
		/// <summary>
		/// Business object hook allows developer to set default values in a standard business object template.
		/// </summary>
		protected override void HookSetDefaultValues(RecipeGroupEntity entity)
		{
			// New groups start active and unpublished, with empty codes and zero ordering, so the
			// string columns are never null on insert.
			entity.IsActive = true;
			entity.print_ord = decimal.Zero;
			entity.reci_group = "";
			entity.rev_code = "";
			entity.rgp_code = "";
			entity.rgp_create = Utility.Now;
			entity.rgp_cuser = "";
			entity.rgp_master = "";
			entity.rgp_web = false;
			entity.web_code = "";
			entity.web_group = "";
			entity.web_sequence = decimal.Zero;
			entity.print_book = false;
			entity.grponlypic = false;
		}

		/// <summary>
		/// Business object hook allows developer to provide additional initialization code, e.g. preset selection criteria.
		/// </summary>
		protected override void HookConstructor()
		{
		}

		/// <summary>
		/// Selects recipes group from Recigrps table based on pk value.  PK is required.
		/// </summary>
        public RecipeGroupEntity GetByPk(int recipeGroupPk)
		{
            return GetEntity("dbo.usp_recigrpsSelectByPK",
				CreateParameter("@rgp_id", recipeGroupPk)
				);
		}

        public RecipeGroupEntity GetByGroupCode(string recipeGroup)
        {
            return GetEntity("dbo.usp_recipeGroupSelectByGroupCode",
                CreateParameter("@GroupCode", recipeGroup));
        }

		/// <summary>
		/// Selects all active recipes group  from Recigrps table.  
		/// </summary>
        public mmBindingList<RecipeGroupEntity> GetActive()
		{
            return GetEntityList("dbo.usp_recigrpsSelectActive");
		}

        public void UpdateRecipesGroupCodes(string oldValue, string newValue)
        {
            // The procedure renames oldValue to newValue in the table named by @lcGroupTable;
            // passing "RECIPES" limits the rename to recipe group codes.
            ExecSproc("dbo.upd_Groupcode",
                CreateParameter("@lcNewCode", newValue),
                CreateParameter("@lcOldCode", oldValue),
                CreateParameter("@lcGroupTable", "RECIPES"));
        }

		/// <summary>
		/// Determines if a RecipeGroup can be deleted.
		/// </summary>
		public bool CanDelete(int recipesGroupPk, out string message)
		{ 
			// The check results are loaded into the object's shared DataSet under "DeleteItems"
			// and that table is removed afterward, so repeated calls do not leave it behind.
			FillDataSet(DataSet, "dbo.usp_DeleteChecks", "DeleteItems", CommandType.StoredProcedure,
				CreateParameter("@Table", "RECIPEGROUP"), 
				CreateParameter("@ItemID", recipesGroupPk)
				);
			bool isOKToDelete = false;
			DataTable deleteItemsTable = DataSet.Tables["DeleteItems"];
			// No result rows means nothing blocks the delete, and the method returns true with an
			// empty message.
			if (deleteItemsTable != null && deleteItemsTable.Rows.Count > 0)
			{
				
				// Only the first row is read; any further rows from the procedure are ignored.
				message = deleteItemsTable.Rows[0].Field<string>("ReturnMessage");
				isOKToDelete = deleteItemsTable.Rows[0].Field<bool>("IsOKToDelete");
				if (DataSet.Tables.CanRemove(deleteItemsTable))
				{
					DataSet.Tables.Remove(deleteItemsTable);
				}
			} 
			else 
			{
				message = string.Empty;
				isOKToDelete = true;
			}
			return isOKToDelete;
		}

        public bool RecipeGroupExists(string recipeGroup)
        {
            // A separate RecipeGroup is used so the lookup does not replace the DataRow and entity
            // bound to this instance.
            var recipeGroupObj = new RecipeGroup();
            var ds = recipeGroupObj.GetByGroupCode(recipeGroup);
            return ds.HasValues;
        }

		#endregion
	}
}
