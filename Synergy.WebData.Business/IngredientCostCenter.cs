/*
 * Wraps rows of the dbo.ingcost table as IngredientCostCenterEntity objects and offers lookups by
 * key, by ingredient and user, by ingredient, cost center and location, and a single-column
 * location query. The constructor sets the table, key and remote class names that the base
 * business object works from, and CreateDataAccessObject then supplies either a factory-built
 * object in WCF mode or a directly built IngredientCostCenterDataAccess. Entity keeps one cached
 * entity and rebinds it to whatever DataRow the business object currently holds, so reads and
 * writes go through that row. CanDelete runs a stored check procedure into the shared DataSet and
 * removes its result table once read.
 */
using System;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Windows.Forms;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    public class IngredientCostCenter : ABusinessObjectGeneric<IngredientCostCenterEntity>
    {
        /// <summary>
        /// Cached entity reused by every get of Entity; null until the first get, or after null is
        /// assigned.
        /// </summary>
        private IngredientCostCenterEntity _entity = null;

        /// <summary>
        /// The entity object for this business object.
        /// </summary>
        /// <remarks>
        /// This entity is not a persistent object but a data marshaling object.
        /// On get of this property, the values are read from the MiraLix.MM.Main.business objects's internal data row.
        /// On set of this property, the MiraLix.MM.Main.business object's data access object is used to persist the entity object to the underlying database.
        ///
        /// </remarks>
        public override IngredientCostCenterEntity Entity
        {
            get
            {
                if (_entity == null)
                {
                    _entity = CreateEntityObject();
                }
                // The same instance is rebound on every get, so after the business object moves to
                // another DataRow the entity returned shows that row's values, not the previous
                // one's.
                _entity.SetDataRow(DataRow);
                return _entity;
            }

            set
            {
                _entity = value;
                // Assigning an entity replaces the business object's DataRow with the entity's own
                // row; assigning null clears DataRow as well as the cache.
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
        /// Hides the base Rules with a typed view of BusinessRuleObj; the cast holds when the rule
        /// object came from CreateBusinessRuleObject or from this setter, both of which give an
        /// IngredientCostCenterRules.
        /// </summary>
        public virtual new IngredientCostCenterRules Rules
        {
            get
            {
               return (IngredientCostCenterRules)this.BusinessRuleObj;
            }

            set
            {
               this.BusinessRuleObj = value;
            }
        }

        /// <summary>
        /// Typed view of GetDataAccessObject; the cast holds for any object built as
        /// IngredientCostCenterDataAccess, as the non-WCF branch of CreateDataAccessObject does.
        /// </summary>
        public virtual new IngredientCostCenterDataAccess DataAccessObject
        {
            get
            {
                return (IngredientCostCenterDataAccess)this.GetDataAccessObject();
            }
        }

        public IngredientCostCenter()
        {
            this.TableName = "Ingcost";
            this.PhysicalDbcObjectName = "dbo.ingcost";
            // ics_pk is also the parameter of GetByPk and of the update, delete and select-by-key
            // commands in the data access class.
            this.PrimaryKey = "ics_pk";
            // Runs after the table and key names are set, so an override can already see them; the
            // hook is empty in this class.
            this.HookConstructor();
			this.EntityCentric = true;

			// Class name for the data access object; in WCF mode CreateDataAccessObject builds its
			// object from a class name through mmAppBase.Factory.
			this.RemoteDataAccessClass = "IngredientCostCenterDataAccess";
        }

        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // Only WCF mode uses the class name; every other mode ignores dataAccessClassName and
            // constructs the SQL data access class directly.
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
            {
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }
            else
            {
                return new IngredientCostCenterDataAccess();
            }
        }

        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            return new IngredientCostCenterRules(this);
        }

        protected override void HookSetDefaultValues(IngredientCostCenterEntity entity)
        {

            // Defaults for a new row: strings empty, numbers zero, RequireInventory false and
            // ing_create the current time from Utility.Now. ics_pk, ing_edit, ing_euser and
            // ingdesc get no default here.
            entity.bin = "";
            entity.commtd = 0m;
            entity.costcenter = "";
            entity.ing_create = Utility.Now;
            entity.ing_cuser = "";
            entity.ing_inve = 0m;
            entity.ing_order = 0m;
            entity.ing_org_in = 0m;
            entity.ing_par = 0m;
            entity.ing_seq = 0m;
            // ingid holds the ingredient key that GetLocationByCostCenter matches against
            // @IngredientPk; it starts at 0 until the caller assigns it.
            entity.ingid = 0;
            entity.locate = "";
            entity.objcode = "";
            entity.on_order = 0m;
            entity.rack = "";
            entity.RequireInventory = false;
            entity.row = "";
            entity.ven_code = 0m;
        }

        #region "Hooks"
        protected override void HookConstructor()
        {
        }
        #endregion

        public IngredientCostCenterEntity GetByPk(int ingredientCostCenterPk)
        {
            return this.GetEntity(
                "dbo.usp_ingcostSelectByPK",
                this.CreateParameter("ics_pk", ingredientCostCenterPk)
            );
        }

         public mmBindingList<IngredientCostCenterEntity> GetByIngredientAndUserCostCenter(int ingredientPk, string userId)
        {
            // Returns every row the procedure yields for this ingredient and user id as a bindable
            // list.
            return this.GetEntityList(
                "dbo.usp_ingcostSelectByUserCostCenterAndIngredientPk",
                this.CreateParameter("@IngredientPk", ingredientPk),
                this.CreateParameter("@UserId", userId)
            );
        }

        public bool CanDelete(int ingredientCostcenterPk, out string message)
        {
            // Fills a DeleteItems table in the shared DataSet from the delete-check procedure,
            // passing the table name INGCOST and the row key.
            base.FillDataSet(
                base.DataSet,
                "dbo.usp_DeleteChecks",
                "DeleteItems",
                CommandType.StoredProcedure,
                this.CreateParameter("@Table", "INGCOST"),
                this.CreateParameter("@ItemID", ingredientCostcenterPk)
            );

            bool canDelete;
            DataTable deleteItemsTable = base.DataSet.Tables["DeleteItems"];

            // Only the first result row is read. Example: a row with IsOKToDelete false and a
            // ReturnMessage gives false with that message; a missing or empty table gives true
            // with an empty message.
            if (deleteItemsTable != null && deleteItemsTable.Rows.Count > 0)
            {
                message = deleteItemsTable.Rows[0].Field<string>("ReturnMessage");
                canDelete = deleteItemsTable.Rows[0].Field<bool>("IsOKToDelete");

                // Removed after reading so the DataSet holds no DeleteItems table from this call
                // when the next check fills it.
                if (base.DataSet.Tables.CanRemove(deleteItemsTable))
                {
                    base.DataSet.Tables.Remove(deleteItemsTable);
                }
            }
            else
            {
                message = String.Empty;
                canDelete = true;
            }

            return canDelete;
        }

        public IngredientCostCenterEntity GetByIngredientCostCenterLocation(int ingredientPk, string costCenter, string location)
        {
            return this.GetEntity(
                "dbo.usp_ingcostSelectByIngredCostCenterLocation",
                this.CreateParameter("@IngredientPk", ingredientPk),
                this.CreateParameter("@CostCenter", costCenter),
                this.CreateParameter("@Location", location)
            );
        }

        public string GetLocationByCostCenter(int ingredientPk, string costCenter)
        {
            // Plain SQL rather than a stored procedure, returning locate for the ingredient and
            // cost center. With several matching rows, TOP 1 without ORDER BY returns one of them
            // in no set order.
            object returnValue = this.ExecScalar(
                @"SELECT TOP 1 [locate] 
                FROM [ingcost] 
                WHERE [ingid] = @IngredientPk 
                AND [costcenter] = @CostCenter",
                this.CreateParameter("@IngredientPk", ingredientPk),
                this.CreateParameter("@CostCenter", costCenter)
                );

            // The scalar result passes through mmType.GetNullableDbValue before the cast to
            // string.
            return (string)mmType.GetNullableDbValue(returnValue);
        }
    }
}
