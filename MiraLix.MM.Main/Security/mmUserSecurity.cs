using System;
using System.Data;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Business;

namespace MiraLix.MM.Main.Security
{
	public class mmUserSecurity : ILBusinessObject
	{
		public string UserFKField;
		public string SecurityFKField;
		public string AccessLevelField;

		public virtual string GetUserSecurityByPKCmd
		{
			get
			{
				mmDataAccessBase mmDb = GetDataAccessObject();
				return GetAllUserSecurityCmd + " WHERE " + UserFKField + " = " + mmDb.ParameterPrefixChar + (mmDb.ParameterNameIncluded ? UserFKField : "");
			}
		}

		public virtual string GetAllUserSecurityCmd
		{
			get 
			{
				mmDataAccessBase mmDb = GetDataAccessObject();
				return "SELECT * FROM " + mmDb.TableNameDelimitBegin + TableName + mmDb.TableNameDelimitEnd;
			}
		}

		public mmUserSecurity()
		{
			if (mmAppBase.IsRunning)
			{
				DatabaseKey = mmAppBase.DatabaseMgr.GetSecurityDatabaseKey();
			}
			RetrieveAutoIncrementPK = true;
			CacheDataAccessObjects = false;
			
			// set up the class properties
			TableName = "UserSecurity";
			PrimaryKey = "UserSecurityPK";
			ImmediateDelete = false;
			UserFKField = "UserFK";
			SecurityFKField = "SecurityFK";
			AccessLevelField = "AccessLevel";
		}
		
		//*******************************************
		//
		// Code Notes:
		//
		// User-defined methods
		//
		//*******************************************

		/// <summary>
		/// Get all security for the given user
		/// </summary>
		/// <param name="userPK">pk value to query for</param>
		/// <returns>a dataset of all user security, or null if no records exist</returns>
		public virtual DataSet GetUserSecurityByPK(object userPK)
		{
			mmDataAccessBase mmDb = GetDataAccessObject();
			IDbDataParameter userPKParam = mmDb.CreateParameter(mmDb.ParameterPrefixChar + (mmDb.ParameterNameIncluded ? UserFKField : ""), userPK);
			
			return GetDataSet(GetUserSecurityByPKCmd, userPKParam);
		}
		
		/// <summary>
		/// Get all security for all users
		/// </summary>
		/// <returns>a dataset containing security for all users, or null if no records exist</returns>
		public virtual DataSet GetAllUserSecurity()
		{
			return GetDataSet(GetAllUserSecurityCmd);
		}
		
		/// <summary>
		/// Set the specified user security row based on the provided security params
		/// </summary>
		/// <param name="userPK">user primary key</param>
		/// <param name="securityPK">security primary key</param>
		/// <param name="accessLevel">access level key</param>
		/// <param name="ds">dataset to set</param>
		public virtual void SetUserSecurity(object userPK, Guid securityPK, object accessLevel, DataSet ds)
		{
			mmSecurityAccessLevel securityAccessLevel = mmAppBase.SecurityMgr.ConvertAccessLevel(accessLevel);
			mmSecurityAccessLevel accessLevelObj = mmAppBase.SecurityMgr.GetAccessLevel(userPK, securityPK);
			
			if (securityAccessLevel != accessLevelObj)
			// not equal to current access level so need to update
			{
				DataRow[] drs = ds.Tables[0].Select(UserFKField + " = " + userPK + " AND " + SecurityFKField + " = '" + securityPK.ToString() + "'");
				if (drs.Length > 0)
				// there's already a row for this user and workunit
				{
					drs[0][AccessLevelField] = accessLevel;
				}
				else
				// row didn't exist for this user and workunit
				{
					NewRow(ds, ds.Tables[0].TableName);
					DataRow[UserFKField] = userPK;
					DataRow[SecurityFKField] = securityPK.ToString();
					DataRow[AccessLevelField] = accessLevel;
				}
			}
		}
		
		/// <summary>
		/// Set the specified user form based on the provided security params
		/// </summary>
		/// <param name="userPK">user primary key</param>
		/// <param name="securityPK">security primary key</param>
		/// <param name="editAccess">edit access flag</param>
		/// <param name="addAccess">add access flag</param>
		/// <param name="deleteAccess">delete access flag</param>
		/// <param name="ds">dataset to modify</param>
		public virtual void SetUserFormSecurity(object userPK, Guid securityPK, bool editAccess, bool addAccess,
			bool deleteAccess, DataSet ds)
		{
			mmSecurityAccessFormLevel securityAccessLevel = mmAppBase.SecurityMgr.ConvertAccessLevelForm(editAccess, addAccess, deleteAccess);
			mmSecurityAccessFormLevel accessLevelObj = mmAppBase.SecurityMgr.GetAccessLevelForm(userPK, securityPK);
			
			if (securityAccessLevel != accessLevelObj)
			// not equal to current access level so need to update
			{
				DataRow[] drs = ds.Tables[0].Select(UserFKField + " = " + userPK + " AND " + SecurityFKField + " = '" + securityPK.ToString() + "'");
				if (drs.Length > 0)
				// there's already a row for this user and workunit
				{
					drs[0][AccessLevelField] = securityAccessLevel;
				}
				else
				// row didn't exist for this user and workunit
				{
					NewRow(ds, ds.Tables[0].TableName);
					DataRow[UserFKField] = userPK;
					DataRow[SecurityFKField] = securityPK.ToString();
					DataRow[AccessLevelField] = securityAccessLevel;
				}
			}
		}
	}
}
