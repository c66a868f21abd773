/*
 * Business object for rows that link a role to a security item with an access level. Entity reads
 * go through a lazily created RoleSecurityEntity that is rebound to the current DataRow on every
 * get. Data access comes from a factory-built object in WCF mode or from a local
 * RoleSecurityDataAccess, and validation comes from RoleSecurityRules. Lookups run named stored
 * procedures. SetRoleSecurityCached edits the in-memory EntityList so that only non-default access
 * levels keep a row.
 */
using System;
using System.Data;
using System.Linq;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Security;

namespace Synergy.WebData.Business
{
    [svServerType(mmServerTypes.DomainService, DefaultSecurityAccessLevel = mmSecurityAccessLevel.Full)]
    [svServerTypeDesc("Role Security")]
    [svDomainCategory("User Admin")]
    public class RoleSecurity : ABusinessObjectGeneric<RoleSecurityEntity>
    {
        #region Member Variables
        private RoleSecurityEntity _entity;
        #endregion	

        #region Public Properties
        /// <summary>
        /// The getter rebinds the cached entity to DataRow on every read, so after DataRow moves to
        /// another row the same entity object shows that row's values. The setter works the other
        /// way, taking the entity's row as DataRow, or clearing DataRow when given null.
        /// </summary>
        public override RoleSecurityEntity Entity
        {
            get
            {
                if (_entity == null)
                    _entity = this.CreateEntityObject(); // Generic method - avoids cast

                // Sync entity with its data row
                _entity.SetDataRow(DataRow); // Required for server-centric operation

                return _entity;
            }
            set
            {
                _entity = value;
                if (_entity != null)
                    DataRow = _entity.GetDataRow();
                else
                    DataRow = null;
            }
        }

        public virtual RoleSecurityRules Rules
        {
            get { return (RoleSecurityRules)this.BusinessRuleObj; }
            set { BusinessRuleObj = value; }
        }
		
		[svShortParameter]
		public virtual RoleSecurityDataAccess DataAccessObject
		{
			get { return (RoleSecurityDataAccess)GetDataAccessObject(); }
		}
		#endregion

        /// <summary>
        /// The table, physical object and key names set here must match the RoleSecurity table and
        /// the RoleSecurityPK column that the data access commands bind to.
        /// </summary>
        public RoleSecurity()
        {
            _tableName = "RoleSecurity";
            PhysicalDbcObjectName = "dbo.RoleSecurity";
            _primaryKey = "RoleSecurityPK";
            HookConstructor();
            EntityCentric = true;
            RemoteDataAccessClass = "RoleSecurityDataAccess";
        }
		protected override MiraLix.MM.Main.Data.mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
		{
		    // In WCF mode the factory builds the data access object from its class name,
		    // otherwise the local SQL class is used directly.
		    if (mmAppBase.DefaultDataAccessMode == mmDataAccessMode.WCF)
		        return mmAppBase.Factory.CreateDataAccessObject(dataAccessClassName);

		    return new RoleSecurityDataAccess();
		}
        protected override MiraLix.MM.Main.Business.mmBusinessRule CreateBusinessRuleObject()
        {
            return new RoleSecurityRules(this);
        }

        /// <summary>
        /// New entities start with access level 0, an empty creator, the current time, role 0 and
        /// an empty Guid. SetRoleSecurityCached sets all five again after NewEntity.
        /// </summary>
        protected override void HookSetDefaultValues(RoleSecurityEntity entity)
        {
            if (entity != null)
            {
                entity.AccessLevel = 0;
                entity.CreatedBy = "";
                entity.CreatedOn = Utility.Now;
                entity.RoleFK = 0;
                entity.SecurityFK = Guid.Empty;
            }

        }
		
		protected override void HookConstructor()
		{
		}
		#region Methods Time Stamp: 3/22/2013 2:28:38 PM
		
		public RoleSecurityEntity GetByPk(int roleSecurityPk)
		{
			return this.GetEntity("dbo.usp_RoleSecuritySelectByPK", new IDbDataParameter[]
			   {
				   this.CreateParameter("@RoleSecurityPK", roleSecurityPk)
			   });
		}

	    public MiraLix.MM.Main.Collections.mmBindingList<RoleSecurityEntity> GetRoleSecurityForRole(int rolePk)
	    {
	        return GetEntityList("dbo.usp_RoleSecuritySelectByRole", new IDbDataParameter[]
	        {
	            this.CreateParameter("@RolePK", rolePk)
	        });
	    }
		#endregion

		#region Custom Methods

		/// <summary>
		/// Only the cached EntityList changes here; nothing in this method writes to the database.
		/// A matching row is deleted when the new level equals the default, and updated with editor
		/// and edit time when its stored level converts to a different level. Otherwise the
		/// matching row is left alone. With no match, a row is added only for a non-default level,
		/// so the default level is represented by the absence of a row.
		/// </summary>
		public virtual void SetRoleSecurityCached(int rolePK, Guid securityPK, short accessLevel)
		{
			mmSecurityAccessLevel newAccessLevel = mmAppBase.SecurityMgr.ConvertAccessLevel(accessLevel);
			// SingleOrDefault throws InvalidOperationException when more than one cached row has
			// the same role and security pair, so that pair must be unique in EntityList.
			RoleSecurityEntity foundRoleSecurityData = EntityList.Where(rs => rs.RoleFK == rolePK && rs.SecurityFK == securityPK).SingleOrDefault();
			if (foundRoleSecurityData != null)
			{
				if (newAccessLevel == mmAppBase.DefaultSecurityAccessLevel)
				{
					DeleteEntity(foundRoleSecurityData);
				}
				else if (newAccessLevel != mmAppBase.SecurityMgr.ConvertAccessLevel(foundRoleSecurityData.AccessLevel))
				{
					// Reached only when the converted levels differ. Two raw values that convert
					// to the same level leave the row unchanged.
					foundRoleSecurityData.AccessLevel = accessLevel;
					foundRoleSecurityData.EditedBy = mmAppBase.UserMgr.GetUserLanId();
					foundRoleSecurityData.EditedOn = Utility.Now;
				}
			}
			else if (newAccessLevel != mmAppBase.DefaultSecurityAccessLevel)
			{
				foundRoleSecurityData = NewEntity();
				foundRoleSecurityData.RoleFK = rolePK;
				foundRoleSecurityData.SecurityFK = securityPK;
				foundRoleSecurityData.AccessLevel = accessLevel;
				foundRoleSecurityData.CreatedBy = mmAppBase.UserMgr.GetUserLanId();
				foundRoleSecurityData.CreatedOn = Utility.Now;
			}
		}
		#endregion

    }

}
