using System;
using System.Data;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Business;

namespace MiraLix.MM.Main.Security
{
	public class mmRoleSecurity : ILBusinessObject
	{
		/// <summary>
		/// DbType.Object means "not resolved yet". The getter replaces it with the data access
		/// object's primary key type on first read, unless a type was set before then.
		/// </summary>
		private DbType _userFKFieldType = DbType.Object;
		
		protected DbType UserFKFieldType
		{
			get 
			{
				if (_userFKFieldType == DbType.Object)
				{
					mmDataAccessBase mmDb = GetDataAccessObject();
					_userFKFieldType = mmDb.PrimaryKeyFieldType;
				}
				return _userFKFieldType;
			}
			set
			{
				_userFKFieldType = value;
			}
		}
		
		public string AccessLevelField;
		public string RoleFKField;
		public string SecurityFKField;
		public string UserRolesTable;
		public string UserFKField;

		public string OrderDirective;
		
		// SQL Constants
		public virtual string GetRolesSecurityByUserCmd
		{
			get
			{
				mmDataAccessBase mmDb = GetDataAccessObject();
				// Picks the security rows of every role the user belongs to. Rows are grouped by
				// security item and then ordered by access level, so with DESC the first row of
				// each item has the highest level and with ASC the lowest.
				return GetAllRoleSecurityCmd  + 
					" WHERE (" + RoleFKField + " IN (SELECT " + RoleFKField + " FROM " + mmDb.TableNameDelimitBegin + 
					UserRolesTable + mmDb.TableNameDelimitEnd + " WHERE " + UserFKField + " = " + mmDb.ParameterPrefixChar + (mmDb.ParameterNameIncluded ? UserFKField : "") + ")) " + 
					"ORDER BY " + SecurityFKField + ", " + AccessLevelField + " " + OrderDirective;
			}
		}
		
		public virtual string GetAllRoleSecurityCmd
		{
			get
			{
				mmDataAccessBase mmDb = GetDataAccessObject();
				return "SELECT * FROM " + mmDb.TableNameDelimitBegin + TableName + mmDb.TableNameDelimitEnd;
			}
		}


		/// <summary>
		/// Constructor for the role security class
		/// </summary>
		public mmRoleSecurity()
		{
			// The security database key is looked up only while the application is running;
			// otherwise the default key stays in place.
			if (mmAppBase.IsRunning)
			{
				DatabaseKey = mmAppBase.DatabaseMgr.GetSecurityDatabaseKey();
			}
			RetrieveAutoIncrementPK = true;
			CacheDataAccessObjects = false;
			
			TableName = "RoleSecurity";
			PrimaryKey = "RoleSecurityPK";
			AccessLevelField = "AccessLevel";
			RoleFKField = "RoleFK";
			SecurityFKField = "SecurityFK";
			UserFKField = "UserFK";
			UserRolesTable = "UserRoles";
			
			// Read once here, so a later change to UseMostPrivilegedRoleAccess does not affect
			// instances already built.
			OrderDirective = mmAppBase.UseMostPrivilegedRoleAccess ? "DESC" : "ASC";
		}

		/// <summary>
		/// Get all role securities for a user
		/// </summary>
		/// <param name="userPK">pk value to query for</param>
		/// <returns>a dataset, or null if no records exist</returns>
		public virtual DataSet GetRolesSecurityByUser(object userPK)
		{
			// The key is converted to the key column's type and the DbType is set explicitly, so
			// the provider does not infer the type from the CLR value.
			userPK = mmType.ConvertToDbType(userPK, UserFKFieldType);
			
			mmDataAccessBase mmDb = GetDataAccessObject();
			// This name must match the one embedded in GetRolesSecurityByUserCmd; the field name
			// is added only for providers that use named parameters.
			IDbDataParameter userPKParam = mmDb.CreateParameter(mmDb.ParameterPrefixChar + (mmDb.ParameterNameIncluded ? UserFKField : ""), userPK);
			userPKParam.DbType = UserFKFieldType;
			
			return GetDataSet(GetRolesSecurityByUserCmd, userPKParam);
		}
		
		/// <summary>
		/// Get all role security rows
		/// </summary>
		/// <returns>a dataset, or null if no records exist</returns>
		public virtual DataSet GetAllRoleSecurity()
		{
			return GetDataSet(GetAllRoleSecurityCmd);
		}
		
		public virtual void SetRoleFormSecurity(object rolePK, string securityPK, bool editAccess, bool addAccess,
			bool deleteAccess, DataSet ds)
		{
			// The three flags collapse into one form access level, which is what is stored and
			// compared.
			mmSecurityAccessFormLevel accessLevel = mmAppBase.SecurityMgr.ConvertAccessLevelForm(editAccess, addAccess, deleteAccess);
			// Only the first matching row is used; any further rows for the same role and item are
			// not touched.
			DataRow[] drs = ds.Tables[0].Select(RoleFKField + " = " + rolePK + " AND " + SecurityFKField + " = '" + securityPK + "'");
			
			if (drs.Length > 0)
			// there's already a row for this role and this permission
			{
				// The default level is never stored. A matching row is deleted, so having no row
				// means the default applies.
				if (accessLevel == mmAppBase.DefaultSecurityAccessFormLevel)
				// remove the permission just set
				{
					Delete(drs[0]);
				}
				else
				{
					if (accessLevel != (mmSecurityAccessFormLevel)drs[0][AccessLevelField])
					// persist to the row, no matter what the specified value is
					{
						drs[0][AccessLevelField] = accessLevel;
					}
				}
			}
			else
			// row didn't exist for this role and this permission
			{
				// row doesn't exist and the permission just set is not the default
				// so persist it
				if (accessLevel != mmAppBase.DefaultSecurityAccessFormLevel)
				{
					// NewRow makes the new row the current DataRow, and the next lines fill it.
					NewRow(ds, ds.Tables[0].TableName);
					DataRow[RoleFKField] = rolePK;
					DataRow[SecurityFKField] = securityPK;
					DataRow[AccessLevelField] = accessLevel;
				}
			}
		}
		
		public virtual void SetRoleSecurity(object rolePK, string securityPK, object accessLevel, DataSet ds)
		{
			// The converted level only chooses between delete, update and insert; the raw
			// accessLevel value is what gets written.
			mmSecurityAccessLevel dynaAccessLevel = mmAppBase.SecurityMgr.ConvertAccessLevel(accessLevel);
			DataRow[] drs = ds.Tables[0].Select(RoleFKField + " = " + rolePK + " AND " + SecurityFKField + " = '" + securityPK + "'");
			
			if (drs.Length > 0)
			// there's already a row for this role and this permission
			{
				if (dynaAccessLevel == mmAppBase.DefaultSecurityAccessLevel)
				// remove the permission just set
				{
					Delete(drs[0]);
				}
				else
				{
					// Both sides are converted, so two representations of the same level do not
					// cause an update.
					if (dynaAccessLevel != mmAppBase.SecurityMgr.ConvertAccessLevel(drs[0][AccessLevelField]))
					// persist to the row, no matter what the specified value is
					{
						drs[0][AccessLevelField] = accessLevel;
					}
				}
			}
			else
			// row didn't exist for this role and this permission
			{
				// row doesn't exist and the permission just set is not the default
				// so persist it
				if (dynaAccessLevel != mmAppBase.DefaultSecurityAccessLevel)
				{
					NewRow(ds, ds.Tables[0].TableName);
					DataRow[RoleFKField] = rolePK;
					DataRow[SecurityFKField] = securityPK;
					DataRow[AccessLevelField] = accessLevel;
				}
			}
		}
	}
}
