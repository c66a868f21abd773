/*
 * Business object for catalog item vendor rows in dbo.CatalogItemVendor: it supplies its rule and
 * data-access objects to the base class, seeds new entities with defaults, and loads a single row
 * by key. Entity access goes through one cached entity that is rebound to the current DataRow on
 * each read.
 */
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business 
{
    public class CatalogItemVendor: ABusinessObjectGeneric<CatalogItemVendorEntity> 
    {
        #region private members
        /// <summary>
        /// Single entity instance reused across reads; only the row it wraps changes.
        /// </summary>
        private CatalogItemVendorEntity _entity;
        #endregion

        #region public properties
        // object operations
        public override CatalogItemVendorEntity Entity 
        {
            get 
            {
                if (_entity == null)
                {
                    _entity = CreateEntityObject();
                }
                // Rebinding here keeps Entity in step with DataRow whenever the base class moves
                // to another row.
                _entity.SetDataRow(DataRow);
                return _entity;
            }
            set 
            {
                _entity = value;
                if (_entity != null) 
                {
                    // Adopting the entity's row points the business object at the same data;
                    // assigning null clears DataRow.
                    DataRow = _entity.GetDataRow();
                    return;
                }
                DataRow = null;
            }
        }
        public virtual CatalogItemVendorRules Rules
        {
        	get
        	{
        		return (CatalogItemVendorRules)BusinessRuleObj;
        	}
        	set
        	{
        		BusinessRuleObj = value;
        	}
        }
        public virtual CatalogItemVendorDataAccess DataAccessObject
        {
        	get
        	{
        		return (CatalogItemVendorDataAccess)GetDataAccessObject();
        	}
        }
        #endregion
        
        #region constructor
        public CatalogItemVendor()
        {
            TableName = "CatalogItemVendor";
            PhysicalDbcObjectName = "dbo.CatalogItemVendor";
            // The key name ends in a capital K, as does the parameter passed in GetByPk.
            PrimaryKey = "CatalogItemVendorPK";
            HookConstructor();
            EntityCentric = true;
            RemoteDataAccessClass = "CatalogItemVendorDataAccess";
        }
        #endregion
        
        #region overrides
        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // In WCF mode the class is created by name from RemoteDataAccessClass;
            // otherwise it is built directly.
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF) {
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }
            return new CatalogItemVendorDataAccess();

        }

        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            // The rule object gets this business object as its host, and the Rules property casts
            // it back to CatalogItemVendorRules.
            return new CatalogItemVendorRules(this);
        }

        protected override void HookSetDefaultValues(CatalogItemVendorEntity entity)
        {
			// The null check leaves a null entity alone instead of throwing.
			if (entity != null) {
	            // Both foreign keys start at 0 and CreatedBy as an empty string until the caller
	            // sets real values.
	            entity.CatalogItemFK = 0;
				entity.Created = Utility.Now;
	            entity.CreatedBy = "";
	            entity.VendorFK = 0;
			}
        }

        protected override void HookConstructor() 
        {
        }
        #endregion

        #region CRUD methods
        public CatalogItemVendorEntity GetByPk(int catalogItemVendorPk) 
        {
            // Returns the single row whose CatalogItemVendorPK matches, through the select-by-key
            // procedure.
            return GetEntity(
                "dbo.usp_CatalogItemVendorSelectByPK",
                CreateParameter("@CatalogItemVendorPK", catalogItemVendorPk)
            );
        }
        #endregion
    }
}
