using Newtonsoft.Json;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Class MiscellaneousGroup represents a business entity and encapsulates a subset of the database.
    /// </summary>
    public class MiscellaneousGroup : ABusinessObjectGeneric<MiscellaneousGroupEntity>
    {
        /// <summary>
        /// Cached entity instance that the Entity getter rebinds to the current DataRow on every
        /// read.
        /// </summary>
        private MiscellaneousGroupEntity _entity;
        /// <summary>
        /// This is the property provider for Entity.
        /// </summary>
        public override MiscellaneousGroupEntity  Entity
        {
            get
            {
                // The entity is created once and then reused. It is rebound to DataRow on every
                // access, so after the business object moves to another row, callers see that row
                // and not a stale one.
                if (_entity == null)
                    _entity = CreateEntityObject();
                _entity.SetDataRow(DataRow);
                return _entity;
            }
            set
            {
                _entity = value;
                // Assigning an entity also replaces DataRow with that entity's row, so the
                // business object and the entity stay on the same row. Assigning null clears
                // DataRow.
                DataRow = _entity != null ? _entity.GetDataRow() : null;
            }
        }

        /// <summary>
        /// This is the property provider for the BusinessRuleObject.
        /// </summary>
        public new virtual MiscellaneousGroupRules  Rules
        {
            get
            {
            return (MiscellaneousGroupRules) BusinessRuleObj;
            }
            set
            {
                BusinessRuleObj = value;
            }
        }

        /// <summary>
        /// Property DataAccessObject returns the data access layer.
        /// </summary>
        public new virtual MiscellaneousGroupDataAccess  DataAccessObject
        {
            get
            {
                return (MiscellaneousGroupDataAccess) GetDataAccessObject();
            }
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="MiscellaneousGroup"/> class.
        /// </summary>
        public MiscellaneousGroup()
        {
            // TableName is the logical name used in the DataSet, while PhysicalDbcObjectName is
            // the real database table. The primary key name must match the mgp_pk column used by
            // the data access commands.
            TableName = "Miscgrps";
            PhysicalDbcObjectName = "dbo.miscgrps";
            PrimaryKey = "mgp_pk";
            // HookConstructor runs before EntityCentric and RemoteDataAccessClass are set.
            // Anything it does cannot rely on those two values.
            HookConstructor();
            EntityCentric = true;
            RemoteDataAccessClass = "MiscellaneousGroupDataAccess";
        }

        /// <summary>
        /// Creates the data access object.
        /// </summary>
        /// <param name="dataAccessClassName">Name of the data access class.</param>
        /// <returns>Returns mmDataAccessBase.</returns>
        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // In WCF mode the factory builds the data access object from
            // RemoteDataAccessClass by name. Renaming MiscellaneousGroupDataAccess therefore
            // requires updating that string.
            return mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF
                       ? mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName)
                       : new MiscellaneousGroupDataAccess();
        }

        /// <summary>
        /// Creates a new business rule object.
        /// </summary>
        /// <returns>Returns a BusinessRule instance.</returns>
        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            return new MiscellaneousGroupRules(this);
        }

        /// <summary>
        /// This is the hook method for setting default values for the entity.
        /// </summary>
        /// <param name="entity">The <see cref="MiscellaneousGroupEntity"/> to intialize.</param>
        protected override void HookSetDefaultValues(MiscellaneousGroupEntity entity)
        {
          // New groups start active and stamped with the current time. Strings default to empty
          // rather than null and numbers default to zero, so new rows carry values instead of
          // nulls for these columns.
          entity.IsActive = true;
          entity.mgp_code = "";
          entity.mgp_create = Utility.Now;
          entity.mgp_cuser = "";
          entity.mgp_master = "";
          entity.mgp_web = false;
          entity.misc_group = "";
          entity.print_ord = 0;
          entity.rept_colm = "";
          entity.rept_headr = "";
          entity.rev_code = "";
          entity.ven1 = 0;
          entity.ven2 = 0;
          entity.ven3 = 0;
          entity.ven4 = 0;
          entity.ven5 = 0;
          entity.web_code = "";
          entity.web_group = "";
        }

        /// <summary>
        /// Clean up after constructor.
        /// </summary>
        protected override void HookConstructor()
        {
        }

        /// <summary>
        /// Gets specified MiscellaneousGroupEntity object.
        /// </summary>
        /// <param name="miscellaneousGroupPk">Specified primary key value.</param>
        /// <returns>Returns MiscellaneousGroupEntity.</returns>
        public MiscellaneousGroupEntity GetByPk(int miscellaneousGroupPk)
        {
            // Returns the entity for the row that the stored procedure finds by primary key.
            return GetEntity(
            "dbo.usp_miscgrpsSelectByPK",
            CreateParameter("@mgp_pk", miscellaneousGroupPk)
            );
        }

        /// <summary>
        /// Gets specified MiscellaneousGroupEntity object by given cannonical name.
        /// </summary>
        /// <param name="miscellaneousGroup">Specified miscellaneousGroup name</param>
        /// <returns>Method  returns MiscellaneousGroupEntity</returns>
        public MiscellaneousGroupEntity GetByGroupCode(string miscellaneousGroup)
        {
            // Looks up by group code rather than by key; the stored procedure defines what a match
            // means.
            return GetEntity(
                "dbo.usp_miscellaneousGroupSelectByGroupCode",
                CreateParameter("@GroupCode", miscellaneousGroup)
                );
        }


        /// <summary>
        /// Renames a group code through a shared procedure. The "MISC" argument selects this group
        /// table. The procedure receives both old and new codes, so rows that refer to the old code
        /// can be moved to the new one.
        /// </summary>
        public void UpdateMISCGroupCodes(string oldValue, string newValue)
        {
            ExecSproc("dbo.upd_Groupcode"
                       , CreateParameter("@lcNewCode", newValue)
                       , CreateParameter("@lcOldCode", oldValue)
                       , CreateParameter("@lcGroupTable", "MISC"));
        }

        /// <summary>
        /// Queries the miscgrps table to determine if a MiscellaneousGroup code already exists.
        /// </summary>
        /// <param name="miscellaneousGroupCode">Specified miscellaneousGroupCode name</param>
        /// <returns>Method returns boolean</returns>
        public bool MiscellaneousGroupCodeIsInUse(string miscellaneousGroupCode)
        {
            // Returns 1 for each matching row. ExecScalar takes only the first, so duplicate codes
            // still give 1.
            string sql = "SELECT 1 FROM miscgrps WHERE mgp_code = @mgp_code";

            // When no row matches, ExecScalar gives null, the cast to int? yields null, and null
            // == 1 is false, so the method reports the code as not in use.
            return ((int?)ExecScalar(sql, CreateParameter("@mgp_code", miscellaneousGroupCode))) == 1;

        }

        /// <summary>
        /// Gets all active MiscellaneousGroup objects.
        /// </summary>
        /// <returns>Returns mmBindingList of MiscellaneousGroupEntity.</returns>
        public mmBindingList<MiscellaneousGroupEntity> GetActive()
        {
            return GetEntityList("dbo.usp_MiscellaneousGroupSelectActive");
        }


        /// <summary>
        /// Calls stored procedure to determine if this group can be deleted.
        /// </summary>
        /// <param name="miscellaneousGroupPk">Specified miscellaneousGroupPk </param>
        /// <returns>Method returns boolean</returns>
        public bool CanDelete(int miscellaneousGroupPk, out string message)
        {
            // The procedure's result set is loaded into a named "DeleteItems" table inside the
            // business object's own DataSet.
            FillDataSet(DataSet, "dbo.usp_DeleteChecks", "DeleteItems", CommandType.StoredProcedure,
                CreateParameter("@Table", "MISCELLANEOUSGROUP"), CreateParameter("@ItemID", miscellaneousGroupPk));

            bool isOkToDelete;
            System.Data.DataTable table = DataSet.Tables["DeleteItems"];
            // Only the first row is read. An empty or missing result means no blocking check was
            // found, so deletion is allowed with an empty message.
            if (table != null && table.Rows.Count > 0)
            {
                message = table.Rows[0].Field<string>("ReturnMessage");
                // Field<bool> on a DBNull value throws, so the procedure must always return
                // IsOKToDelete as a non-null bit.
                isOkToDelete = table.Rows[0].Field<bool>("IsOKToDelete");
                // The table is removed after reading so that the next call starts from a fresh
                // result and does not leave extra tables in the shared DataSet.
                if (DataSet.Tables.CanRemove(table))
                    DataSet.Tables.Remove(table);
            }
            else
            {
                message = string.Empty;
                isOkToDelete = true;
            }

            return isOkToDelete;
        }

        /// <summary>
        /// Helper method that determines if a miscellaneous group exists.
        /// </summary>
        /// <param name="miscellaneousGroup">Specified miscellaneousGroup </param>
        /// <returns>Method returns boolean</returns>
        public bool MiscellaneousGroupExists(string miscellaneousGroup)
        {
            // A separate instance is used so that the lookup does not replace this object's
            // current DataRow or entity.
            var miscellaneousGroups = new MiscellaneousGroup();
            return miscellaneousGroups.GetByGroupCode(miscellaneousGroup).HasValues;
        }
    }

}
