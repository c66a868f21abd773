/*
 * Business object for the salesper table: it hands out SalespersonEntity objects and runs several
 * stored procedures that look up one sales person or return lists. The constructor fixes the table
 * name, physical name and key, and names the data-access class. CreateDataAccessObject then either
 * asks the application factory for a class by name in web-service mode or builds a local
 * SalespersonDataAccess. HookSetDefaultValues seeds an entity it is given, and two helpers read
 * and write a sales person's row in SalesPersonExportLink.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    public class Salesperson : ABusinessObjectGeneric<SalespersonEntity>
    {
        #region Entity Property

        private SalespersonEntity _entity;

        /// <summary>
        /// SalesPerson Entity
        /// </summary>
        public override SalespersonEntity Entity
        {
            get
            {
                if (_entity == null)
                {
                    // Created lazily once; later reads reuse the same instance.
                    _entity = CreateEntityObject() as SalespersonEntity;
                }
                // Re-pointed at the current DataRow on every read, so the one cached entity
                // follows whichever row the business object holds at that moment.
                _entity.SetDataRow(this.DataRow);
                return _entity;
            }
            set
            {
                _entity = value;
                // Setting null also clears DataRow, so the next read creates a fresh entity and
                // binds it to a null row.
                if (_entity != null)
                {
                    this.DataRow = _entity.GetDataRow();
                }
                else
                {
                    this.DataRow = null;
                }
            }
        }

        /// <summary>
        /// Get SalespersonRules
        /// </summary>
        public virtual SalespersonRules Rules
        {
            get
            {
                // The "as" cast gives null instead of throwing when the rule object is of another
                // type; DataAccessObject below behaves the same way.
                return this.BusinessRuleObj as SalespersonRules;
            }
            set
            {
                this.BusinessRuleObj = value;
            }
        }

        /// <summary>
        /// Get DataAccessClass
        /// </summary>
        public virtual SalespersonDataAccess DataAccessObject
        {
            get
            {
                return this.GetDataAccessObject() as SalespersonDataAccess;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public Salesperson()
        {
            TableName = "Salesper";
            // The schema prefix is joined to "salesper" with no separator added, so
            // DbInfo.DbSchema must carry any trailing dot itself.
            PhysicalDbcObjectName = DbInfo.DbSchema + "salesper";
            PrimaryKey = "sal_id";
            // HookConstructor runs before EntityCentric and RemoteDataAccessClass are assigned
            // below, so an override sees them with their earlier values.
            HookConstructor();

            this.EntityCentric = true;
            this.RemoteDataAccessClass = "SalespersonDataAccess";

        }

        #endregion

        #region CreateObject

        /// <summary>
        /// Createss SalespersonDataAccess Object
        /// </summary>
        /// <param name="dataAccessClassName">Name of the class</param>
        /// <returns></returns>
        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // Only in web-service mode is the class name used; otherwise it is ignored and a local
            // SalespersonDataAccess is built.
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WebService)
            {
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }
            return new SalespersonDataAccess();
        }

        /// <summary>
        /// Creates SalespersonRules
        /// </summary>
        /// <returns></returns>
        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            // Passes this object to the rules as their host.
            return new SalespersonRules(this);

        }
        #endregion

        #region DefaultValues

        /// <summary>
        /// //Default Values to insert.
        /// </summary>
        /// <param name="entity"></param>
        protected override void HookSetDefaultValues(SalespersonEntity entity)
        {
            // String columns start as empty strings rather than null.
            entity.CommissionCategory = "";
            entity.IsActive = true;
            entity.IsElectInvoice = false;
            entity.MobileRoleType = MobileRole.NonAuthorized;
            entity.sal_active = 1;
            entity.sal_cellph = "";
            entity.sal_create = Utility.Now;
            entity.sal_cuser = "";
            entity.sal_email = "";
            entity.sal_initials = "";
            entity.sal_othrph = "";
            entity.sal_pager = "";
            entity.sal_pers = "";
            entity.sal_phn = "";
            entity.sal_phnext = "";
            entity.title = "";

        }

        #endregion

        #region Hook Methods

        /// <summary>
        /// Called inside class constructor.
        /// </summary>
        protected override void HookConstructor()
        {
        }

        #endregion

        #region Class Specific Selection Methods



        /// <summary>
        /// Get Salesperson Entity By Pk
        /// </summary>
        /// <param name="salespersonPk"></param>
        /// <returns></returns>
        public SalespersonEntity GetByPK(int salespersonPk)
        {
            // Each single-row lookup passes its argument as a named parameter to a stored
            // procedure and returns one entity through GetEntity.
            return GetEntity("dbo.usp_salesperSelectByPK",
                CreateParameter("@sal_id", salespersonPk)
            );
        }

        public mmBindingList<SalespersonEntity> GetAcounting()
        {
            // List lookups take no parameters and return every entity the procedure selects.
            return GetEntityList("dbo.usp_salesperSelectAccounting");
        }

        public SalespersonEntity GetByName(string salespersonName)
        {
            return GetEntity("dbo.usp_salesperSelectByName",
                CreateParameter("@Name", salespersonName)
            );
        }

        public mmBindingList<SalespersonEntity> GetActiveElectronic()
        {
            return GetEntityList("dbo.usp_salesperSelectActiveElectronic");
        }

        public SalespersonEntity GetByEventId(int eventId)
        {
            return GetEntity("dbo.usp_salesperSelectByEventId",
                CreateParameter("@EventID", eventId)
            );
        }

        public SalespersonEntity GetByUser(int userPk)
        {
            return GetEntity("dbo.usp_salesperSelectByUser",
                CreateParameter("@UserPk", userPk)
            );
        }

        public mmBindingList<SalespersonEntity> GetActive()
        {
            return GetEntityList("dbo.usp_salesperSelectActive");
        }

        /// <summary>
        /// Finds Email for a specified sales person name
        /// </summary>
        /// <param name="salespersonName">Salesperson name(with or without initials) to match</param>
        /// <returns>Email of sales person</returns>
        public string GetEmailByName(string salespersonName)
        {
            // An empty name skips the database call and returns null; only a non-empty name is
            // trimmed before the lookup.
            if (salespersonName.IsNotEmpty())
            {
                SalespersonEntity salespersonEntity = GetByName(salespersonName.Trim());

                // GetByName's result is read without a null check; an entity with no values yields
                // null instead of an email.
                return salespersonEntity.HasValues ? salespersonEntity.sal_email : null;
            }
            return null;
        }

        public int GetExportLinkSalesPersonId(int salesPersonId)
        {
            // The scalar goes through GetNullableDbValue and is unboxed to int?, so a non-null
            // result must be a boxed int. GetValueOrDefault turns a null into 0: a link row with
            // ForeignId 57 returns 57, and a null result returns 0.
            return ((int?)mmType.GetNullableDbValue(ExecScalar(
                "SELECT ForeignId FROM SalesPersonExportLink WHERE SalesPersonId = @SalesPersonId",
                CreateParameter("@SalesPersonId", salesPersonId)
            ))).GetValueOrDefault(0);

        }

        public SalespersonEntity GetByEmailPassword(string email, string pwd)
        {
            // Email and password are passed exactly as given, and any matching happens in the
            // procedure.
            return GetEntity("dbo.usp_salesperSelectByEmailPassword",
                CreateParameter("@Email", email), CreateParameter("@Password", pwd)
            );
        }

        public SalespersonEntity GetByEmail(string email)
        {
            return GetEntity("dbo.usp_salesperSelectByEmail",
                CreateParameter("@Email", email)
            );
        }

        public void SetExportLinkSalesPersonId(int salespersonId, int foreignId)
        {

            // Counterpart of GetExportLinkSalesPersonId: sends both ids to the procedure and reads
            // no result.
            ExecNonQuery(
                "usp_salesperSetExportLink",
                CreateParameter("@SalesPersonId", salespersonId),
                CreateParameter("@ForeignId", foreignId)
            );
        }
        #endregion
    }
}
