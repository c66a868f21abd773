/*
 * Business object for catalog groups: it maps to dbo.CatalogGroup, supplies the rule and
 * data-access objects the base class asks for, and wraps stored procedures that read groups by
 * key, category, parent group or item. Groups can be nested: AssignGroup and RemoveGroup link or
 * unlink a child under a parent, GetAssignedGroups and GetUnassignedGroups list the groups on
 * either side of that link, and GroupHasChildren builds on the assigned list. Deleting a group
 * first runs usp_CatalogGroupDeleteForGroup for it from HookPreDeleteEntity.
 */
using System.Data;
using System.Linq;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business 
{
    public class CatalogGroup: ABusinessObjectGeneric<CatalogGroupEntity> 
    {
        #region private members
        /// <summary>
        /// One entity instance is reused for every read of Entity; only the row it wraps changes.
        /// </summary>
        private CatalogGroupEntity _entity;
        #endregion

        #region public properties
        // object operations
        public override CatalogGroupEntity Entity 
        {
            get 
            {
                if (_entity == null)
                {
                    _entity = CreateEntityObject();
                }
                // Rebinding on every read makes the entity follow whatever DataRow the business
                // object holds at that moment, e.g. after another row is loaded.
                _entity.SetDataRow(DataRow);
                return _entity;
            }
            set 
            {
                _entity = value;
                if (_entity != null) 
                {
                    // Adopting the entity's row keeps DataRow and Entity on the same data; a null
                    // entity clears DataRow.
                    DataRow = _entity.GetDataRow();
                    return;
                }
                DataRow = null;
            }
        }
        public virtual CatalogGroupRules Rules
        {
        	get
        	{
        		// Casts whatever CreateBusinessRuleObject or the setter stored; any other rule
        		// type assigned here makes this getter throw InvalidCastException.
        		return (CatalogGroupRules)BusinessRuleObj;
        	}
        	set
        	{
        		BusinessRuleObj = value;
        	}
        }
        public virtual CatalogGroupDataAccess DataAccessObject
        {
        	get
        	{
        		return (CatalogGroupDataAccess)GetDataAccessObject();
        	}
        }
        #endregion
        
        #region constructor
        public CatalogGroup()
        {
            TableName = "CatalogGroup";
            PhysicalDbcObjectName = "dbo.CatalogGroup";
            PrimaryKey = "CatalogGroupPk";
            // HookConstructor runs before EntityCentric and RemoteDataAccessClass are set, so it
            // sees them at their earlier values.
            HookConstructor();
            EntityCentric = true;
            RemoteDataAccessClass = "CatalogGroupDataAccess";
        }
        #endregion
        
        #region overrides
        protected override mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            // In WCF mode the data access class is built by name through the factory,
            // which is why RemoteDataAccessClass must match the class name.
            if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF) {
                return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);
            }
            // Outside WCF mode the passed class name is not used and a local
            // CatalogGroupDataAccess is made.
            return new CatalogGroupDataAccess();

        }

        protected override mmBusinessRule CreateBusinessRuleObject()
        {
            // The rule object gets this business object as its host.
            return new CatalogGroupRules(this);
        }

        protected override void HookSetDefaultValues(CatalogGroupEntity entity)
        {
            // CatalogCategoryFk 0 and empty CreatedBy and Title are placeholders;
            // CatalogGroupRules tests each of them with IsEmpty for added rows.
            entity.CatalogCategoryFk = 0;
            entity.Created = Utility.Now;
            entity.CreatedBy = "";
            entity.IsActive = true;
            entity.Title = "";
        }

        protected override void HookConstructor() 
        {
        }
        #endregion

        #region CRUD methods
        /// <summary>
        /// Returns the single group whose key matches, through the select-by-key procedure.
        /// </summary>
        public CatalogGroupEntity GetByPk(int catalogGroupPk) 
        {
            return GetEntity(
                "dbo.usp_CatalogGroupSelectByPK",
                CreateParameter("@CatalogGroupPk", catalogGroupPk)
            );
        }
        #endregion

        #region custom methods
        public mmBindingList<CatalogGroupEntity> GetActive() {
            return GetEntityList(
                "dbo.usp_CatalogGroupSelectActive"
            );
        }
        public mmBindingList<CatalogGroupEntity> GetActiveTopLevelByCategory(int catalogCategoryPk) 
        {
            return GetEntityList(
                "dbo.usp_CatalogGroupSelectTopLevelByCatalogCategory",
                CreateParameter("@CatalogCategoryPk", catalogCategoryPk)
            );
        }
        public mmBindingList<CatalogGroupEntity> GetActiveByCategoryAndParentGroup(int catalogCategoryPk, int parentGroupPk) 
        {
            return GetEntityList(
                "dbo.usp_CatalogGroupSelectByCatalogCategoryParentGroup",
                CreateParameter("@CatalogCategoryPk", catalogCategoryPk),
                CreateParameter("@ParentGroupPk", parentGroupPk)
            );
        }
        public mmBindingList<CatalogGroupEntity> GetByCategory(int catalogCategoryPk) 
        {
            return GetEntityList(
                "dbo.usp_CatalogGroupSelectByCatalogCategory",
                CreateParameter("@CatalogCategoryPk", catalogCategoryPk)
            );
        }
        /// <summary>
        /// Same procedure as the two-argument overload, but the results go into the table named by
        /// tableName instead of the default one.
        /// </summary>
        public mmBindingList<CatalogGroupEntity> GetActiveByCategoryAndParentGroup(int catalogCategoryPk, int parentGroupPk, string tableName) 
        {
            return  GetEntityList<CatalogGroupEntity>(
                "dbo.usp_CatalogGroupSelectByCatalogCategoryParentGroup",
                tableName,
                CreateParameter("@CatalogCategoryPk", catalogCategoryPk),
                CreateParameter("@ParentGroupPk", parentGroupPk)
            );
        }
        /// <summary>
        /// Groups linked under catalogGroupPk, loaded into the "Assigned" table; GroupHasChildren
        /// treats these as the group's children.
        /// </summary>
        public mmBindingList<CatalogGroupEntity> GetAssignedGroups(int catalogGroupPk) 
        {
            return  GetEntityList<CatalogGroupEntity>(
                "dbo.usp_CatalogGroupSelectAssigned",
                "Assigned",
                CreateParameter("@CatalogGroupPk", catalogGroupPk)
            );
        }
        /// <summary>
        /// Links child under parent; RemoveGroup calls the matching unassign procedure with the
        /// same pair of keys.
        /// </summary>
        public void AssignGroup(int parentCatalogGroupPk, int childCatalogGroupPk)
        {
            ExecSproc("dbo.usp_CatalogGroupAssignGroup",
                CreateParameter("@ParentCatalogGroupPk", parentCatalogGroupPk),
                CreateParameter("@ChildCatalogGroupPk", childCatalogGroupPk)
            );
        }
        /// <summary>
        /// Counterpart of GetAssignedGroups, loaded into the "UnAssigned" table.
        /// </summary>
        public mmBindingList<CatalogGroupEntity> GetUnassignedGroups(int catalogGroupPk) 
        {
            return  GetEntityList<CatalogGroupEntity>(
                "dbo.usp_CatalogGroupSelectUnassigned",
                "UnAssigned",
                CreateParameter("@CatalogGroupPk", catalogGroupPk)
            );
        }
        public void RemoveGroup(int parentCatalogGroupPk, int childCatalogGroupPk)
        {
            ExecSproc("dbo.usp_CatalogGroupUnAssignGroup", 
                CreateParameter("@ParentCatalogGroupPk", parentCatalogGroupPk),
                CreateParameter("@ChildCatalogGroupPk", childCatalogGroupPk)
            );
        }
        protected override bool HookPreDeleteEntity(CatalogGroupEntity entity)
        {
            // This procedure runs before the base hook; if it throws, the base hook is never
            // reached, otherwise the base result is returned unchanged.
            ExecSproc("dbo.usp_CatalogGroupDeleteForGroup",
                CreateParameter("@CatalogGroupPk", entity.CatalogGroupPk)
            );
            return base.HookPreDeleteEntity(entity);
        }

        /// <summary>
        /// Groups linked to a catalog item, loaded into "AssignedItem"; GetUnassignedGroupsForItem
        /// below uses "UnAssignedItem".
        /// </summary>
        public mmBindingList<CatalogGroupEntity> GetAssignedGroupsForItem(int catalogItemPk) 
        {
            return  GetEntityList<CatalogGroupEntity>(
                "dbo.usp_CatalogGroupSelectAssignedForItem",
                "AssignedItem",
                CreateParameter("@CatalogItemPk", catalogItemPk)
            );
        }
        public mmBindingList<CatalogGroupEntity> GetUnassignedGroupsForItem(int catalogItemPk) 
        {
            return  GetEntityList<CatalogGroupEntity>(
                "dbo.usp_CatalogGroupSelectUnassignedForItem",
                "UnAssignedItem",
                CreateParameter("@CatalogItemPk", catalogItemPk)
            );
        }
        public bool GroupHasChildren(int catalogGroupPk) 
        {
            mmBindingList<CatalogGroupEntity> list = GetAssignedGroups(catalogGroupPk);
            // A null list and an empty list both give false; the whole assigned list is loaded
            // just to test for one entry.
            return (list != null && list.Any());
        }
        #endregion
    }
}
