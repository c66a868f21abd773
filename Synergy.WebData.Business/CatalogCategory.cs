/*
 * Business object for catalog category rows. It names the table, physical object and primary key,
 * then exposes a single entity that always re-binds to the object's current DataRow. It builds
 * either a local or a factory-made data access object, depending on the application's access mode,
 * and a rules object hosted by itself. Records are loaded through two stored procedures: one by
 * key and one for active rows.
 */
using System;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace Synergy.WebData.Business
{
    //-----BEGIN Business Object-----

    /// <summary>
    /// Business Object Class for CatalogCategory dbc object
    /// </summary>
    public class CatalogCategory : ABusinessObjectGeneric<CatalogCategoryEntity>
    {
        #region Constructor ****************************************

        public CatalogCategory()
        {
            // TableName, PhysicalDbcObjectName and PrimaryKey must match the database, since loads
            // and saves depend on them.
            TableName = "CatalogCategory";
            PhysicalDbcObjectName = "dbo.CatalogCategory";
            PrimaryKey = "CatalogCategoryPk";
            // HookConstructor is called before EntityCentric and RemoteDataAccessClass are
            // assigned below, so an override sees those not yet set by this constructor.
            HookConstructor();
            EntityCentric = true;
            RemoteDataAccessClass = "CatalogCategoryDataAccess";
        }
        #endregion Constructor *************************************

        #region Business Entity Methods*****************************

        private CatalogCategoryEntity _entity;
        /// <summary>
        /// The entity is created once on first use, then re-pointed at the current DataRow on every
        /// get. Callers therefore always see the current row, not the one from an earlier read.
        /// </summary>
        public override CatalogCategoryEntity Entity
        {
            get 
            {
                if (_entity == null) _entity = CreateEntityObject();
                _entity.SetDataRow(DataRow);    
                return _entity; 
            }
            set
            {
                // Setting an entity also moves DataRow to that entity's row; setting null clears
                // DataRow.
                _entity = value;
                if (_entity != null)
                {
                    DataRow = _entity.GetDataRow();
                    return;
                }
                DataRow = null;
            }
        }
        #endregion Business Entity Methods*****************************


        #region Business Rule Methods *******************************

        public virtual CatalogCategoryRules Rules
        {
            // Casts the base rule object, so it expects the instance built by
            // CreateBusinessRuleObject.
            get { return (CatalogCategoryRules) BusinessRuleObj; }

            set { BusinessRuleObj = value; }
        }

        #endregion Business Rule Methods ****************************

        #region Data Access Object Methods **************************

        public virtual CatalogCategoryDataAccess DataAccessObject
        {
            get { return (CatalogCategoryDataAccess) GetDataAccessObject(); }
        }

        #endregion Data Access Object Methods ***********************

        #region CreateDataAccessObject Method ***********************

        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // In WebService mode, the factory builds the data access object by class name. In every
            // other mode, a local CatalogCategoryDataAccess is used.
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WebService)
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            
            return new CatalogCategoryDataAccess();
        }
        #endregion CreateDataAccessObject Method ********************

        #region CreateRuleObject Method *****************************

        /// <summary>
        /// Passes this object as the rule host.
        /// </summary>
        protected override mmBusinessRule CreateBusinessRuleObject()
        {   
            return new CatalogCategoryRules(this);
        }
        #endregion CreateRuleObject Method **************************


        #region Hook Method - SetDefaultValues **********************

        protected override void HookSetDefaultValues(CatalogCategoryEntity entity)
        {
            // New records get the current time and active status. CreatedBy and Description start
            // as empty text rather than null.
            entity.Created = Utility.Now;
            entity.CreatedBy = "";
            entity.Description = "";
            entity.IsActive = true;
            
            return;
        }
        #endregion Hook Method - SetDefaultValues ********************

        #region Hook Method - HookConstructor **********************

        protected override void HookConstructor()
        {
            return;
        }
        #endregion Hook Method - HookConstructor **********************
        

        #region Business Object Methods ********************

        #region GetByPk Method *****************************

        /// <summary>
        /// Returns an CatalogCategoryEntity object for a specific CatalogCategoryPk value
        /// </summary>
        /// <param name="catalogCategoryPk"></param>
        /// <returns></returns>
        public CatalogCategoryEntity GetByPk(int catalogCategoryPk)
        {
           // The key is passed as the @CatalogCategoryPk parameter to the select-by-key procedure.
           return GetEntity("dbo.usp_CatalogCategorySelectByPK", 
           		CreateParameter( "@CatalogCategoryPk", catalogCategoryPk));
        }
        #endregion GetByPk Method **************************

        #region GetActive Method *****************************

        /// <summary>
        /// Returns a list of the active CatalogCategoryEntity objects
        /// </summary>
        /// <returns></returns>
        public mmBindingList<CatalogCategoryEntity> GetActive()
        {
           // The procedure takes no parameters; which rows count as active is decided by it.
           return GetEntityList("dbo.usp_CatalogCategorySelectActive");
        }
        #endregion GetActive Method **************************

        #endregion Business Object Methods ********************

    }

    //-----END Business Object-----
}
