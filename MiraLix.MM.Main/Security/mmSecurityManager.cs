using System;
using System.Data;

namespace MiraLix.MM.Main.Security
{
	/// <summary>
	/// This class provides functionality to determine the level of access granted to users based on user and role security
	/// settings. Once a user is registered (see RegisterUser) the GetAccessLevel methods can be used to determine the user's
	/// access level for a given security ID.
	///
	/// When defining the rights of users and roles, levels (or access) are defined as follows
	/// <para>0 - No Access, user cannot view the form or control</para>
	/// <para>1 - Read Access, user cannot change the values of this control</para>
	/// <para>2 - Write Access, User can change the values of this control</para>
	/// </summary>
	public class mmSecurityManager
	{
		/// <summary>
		/// The pk of the currently registered user
		/// </summary>
		protected object CurrentUserPK;
		/// <summary>
		/// The dataset result of getting the user security for the currently registered user
		/// </summary>
		protected DataSet dsUserSecurityByPK;
		/// <summary>
		/// The dataset result of getting the role security for the currently registered user
		/// </summary>
		protected DataSet dsRoleSecurityByUser;
		/// <summary>
		/// The business object for users
		/// </summary>
		public mmUser oUser;
		/// <summary>
		/// The business object for roles
		/// </summary>
		public mmRole oRole;
		/// <summary>
		/// The business object for security definitions
		/// </summary>
		protected mmUserSecurity oUserSecurity;
		/// <summary>
		/// The business object for security definitions
		/// </summary>
		protected mmRoleSecurity oRoleSecurity;
		/// <summary>
		/// A dataset of users
		/// </summary>
		protected DataSet dsUserSecurity;
		/// <summary>
		/// A dataset of roles
		/// </summary>
		protected DataSet dsRoleSecurity;
		/// <summary>
		/// A dataset containing all the roles of the current user
		/// </summary>
		protected DataSet dsUserRoles;
		/// <summary>
		/// The default security level
		/// </summary>
		private mmSecurityAccessLevel _defaultSecurityAccessLevel;
		/// <summary>
		/// The default security level defined on a form level basis
		/// </summary>
		private mmSecurityAccessFormLevel _defaultSecurityAccessLevelForm;
		/// <summary>
		/// The current sort order to determine the active control security when a user is also assigned to roles.
		/// </summary>
		protected string OrderBy;
		/// <summary>
		/// Gets or sets the default security control access level
		/// </summary>
		public virtual mmSecurityAccessLevel DefaultSecurityAccessLevel
		{
			get
			{
				return _defaultSecurityAccessLevel;
			}
			set
			{
				_defaultSecurityAccessLevel = value;
				if (OrderBy == null)
				{
					OrderBy = (mmAppBase.UseMostPrivilegedRoleAccess == true) ? "DESC" : "ASC"; 
				}
			}
		}
		/// <summary>
		/// Gets or sets the default security form access level
		/// </summary>
		public virtual mmSecurityAccessFormLevel DefaultSecurityAccessFormLevel
		{
			get
			{
				return _defaultSecurityAccessLevelForm;
			}
			set
			{
				_defaultSecurityAccessLevelForm = value;
				if (OrderBy == null)
				{
					OrderBy = (mmAppBase.UseMostPrivilegedRoleAccess == true) ? "DESC" : "ASC"; 
				}
			}
		}
		/// <summary>
		/// SecurityManager constructor
		/// </summary>
		public mmSecurityManager()
		{
			DefaultSecurityAccessLevel = mmAppBase.DefaultSecurityAccessLevel;
			DefaultSecurityAccessFormLevel = mmAppBase.DefaultSecurityAccessFormLevel;
			oUser = mmAppBase.Factory.CreateUserObject();
			oRole = mmAppBase.Factory.CreateRoleObject();
			oUserSecurity = mmAppBase.Factory.CreateUserSecurityObject();
			oRoleSecurity = mmAppBase.Factory.CreateRoleSecurityObject();
		}		
		/// <summary>
		/// Sets the security access of a control based on the control's ControlID and the
		/// security access values registered for the current user and its roles.
		/// </summary>
		/// <param name="control">The control whose SecurityAccessLevel is to be set</param>
		public virtual void SetControlAccess(ImmSecurityBase control)
		{
			mmSecurityAccessLevel level = GetAccessLevel(control.ControlID);
			control.AccessLevel = level;
		}
		/// <summary>
		/// A factored routine that checks the user's role access for the default security to see if the default should be the
		/// higher than the user-defined default. If the user has just selected roles, this allows users in certain roles
		/// to have a higher or lower default access without specifically defining their default access level.
		/// </summary>
		protected virtual mmSecurityAccessLevel GetUserRoleDefaultAccess(System.Guid securityID, DataSet dsRoleSecurity, DataSet dsUserRoles, mmSecurityAccessLevel level)
		{
			mmSecurityAccessLevel defaultAccess = level;
			if (dsUserRoles != null)
			{
				DataRowCollection roleCollection = dsUserRoles.Tables[oRole.TableName].Rows;
				DataRow[] matchRows;
				foreach (DataRow row in roleCollection)
				{
					string select = oRoleSecurity.SecurityFKField + " = '" + securityID.ToString() + "' AND "
						+ oRoleSecurity.RoleFKField + " = " + row[oRole.PrimaryKey].ToString();
            
					matchRows = (dsRoleSecurity == null) ? new DataRow[0] : dsRoleSecurity.Tables[0].Select(select);
					if (matchRows.Length == 0)
					{
						defaultAccess = mmAppBase.DefaultSecurityAccessLevel;
						break;
					}
				}
			}
			return defaultAccess;
		}
		/// <summary>
		/// A factored routine that checks the user's role access for the default access to see if the default should be the
		/// higher than the user-defined default. If the user has just selected roles, this allows users in certain roles
		/// to have a higher or lower default access without specifically defining their default access level.
		/// </summary>
		protected virtual mmSecurityAccessFormLevel GetUserRoleDefaultFormAccess(System.Guid securityID, DataSet dsRoleSecurity, DataSet dsUserRoles, mmSecurityAccessFormLevel level)
		{
			mmSecurityAccessFormLevel defaultAccess = level;
			if (dsUserRoles == null)
			{
				return defaultAccess;
			}
			DataRowCollection roleCollection = dsUserRoles.Tables[oRole.TableName].Rows;
			DataRow[] matchRows;
			foreach (DataRow row in roleCollection)
			{
				string select = oRoleSecurity.SecurityFKField + " = '" + securityID.ToString() + "' AND "
					+ oRoleSecurity.RoleFKField + " = " + row[oRole.PrimaryKey].ToString();
            
				matchRows = (dsRoleSecurity == null) ? new DataRow[0] : dsRoleSecurity.Tables[0].Select(select);
				if (matchRows.Length == 0)
				{
					defaultAccess = mmAppBase.DefaultSecurityAccessFormLevel;
					break;
				}
			}
			return defaultAccess;
		}
		/// <summary>
		/// Gets the access level to the specified securityID for the user currently held by the
		/// user manager, evaluated against the given datasets
		/// </summary>
		/// <param name="securityID">The security ID to evaluate in the dsUserSecurity and dsRoleSecurity datasets</param>
		/// <param name="dsUserSecurity">A dataset resulting from a call to GetUserSecurityByPK in the mmUserSecurity class</param>
		/// <param name="dsRoleSecurity">A dataset resulting from a call to GetRolesSecurityByUser in the mmRoleSecurity class</param>
		/// <param name="dsUserRoles">A dataset resulting from a call to GetUserRoles in the mmRole class. This optimization
		/// helps reduce data access if the dataset is already instantiated.</param>
		/// <returns>The security access level defined for the user for the securityID</returns>
		public virtual mmSecurityAccessLevel GetAccessLevel(System.Guid securityID, DataSet dsUserSecurity, DataSet dsRoleSecurity,
			DataSet dsUserRoles)
		{
			return GetAccessLevel(mmAppBase.UserMgr.UserPK, securityID, dsUserSecurity, dsRoleSecurity, dsUserRoles);
		}
		/// <summary>
		/// Gets the access level to the specified securityID for the user identified
		/// by UserPK. Utilizes the GetAccessLevel form that relies on cached datasets generated from 
		/// method calls to the User and Role instances
		/// </summary>
		/// <param name="userPK">The pk of the user to evaluate. When this method is called, the 
		/// dsUserSecurityByPK, dsRoleSecurityByUser properties are set using method calls from
		/// the mmUserSecurity and mmRoleSecurity classes.</param>
		/// <param name="securityID">The Guid fieldID of the securityID to evaluate</param>
		/// <returns>The security access level defined for the user for the specified securityID</returns>
		public virtual mmSecurityAccessLevel GetAccessLevel(object userPK, System.Guid securityID)
		{
			if (!userPK.Equals(this.CurrentUserPK))
			{
				CurrentUserPK = userPK;
				dsUserSecurityByPK = oUserSecurity.GetUserSecurityByPK(userPK);
				dsRoleSecurityByUser = oRoleSecurity.GetRolesSecurityByUser(userPK);
				dsUserRoles = oRole.GetUserRoles(userPK);
			}
			return GetAccessLevel(userPK, securityID, dsUserSecurityByPK, dsRoleSecurityByUser, dsUserRoles);
		}
		/// <summary>
		/// Gets the access level to the specified securityID for the current registered user
		/// based on the securityID and datasets given to the GetAccessLevel method
		/// </summary>
		/// <param name="securityID">The Guid fieldID of the securityID to evaluate</param>
		/// <returns>The security access level defined for the user for the specified securityID</returns>
		public virtual mmSecurityAccessLevel GetAccessLevel(System.Guid securityID)
		{
			return GetAccessLevel(securityID, dsUserSecurity, dsRoleSecurity, dsUserRoles);
		}
		/// <summary>
		/// Evaluates a securityId against given datasets based on the rules for security used in the App
		/// </summary>
		/// <param name="userPK">The pk of the current user</param>
		/// <param name="securityID">The Guid fieldID of the securityID to evaluate</param>
		/// <param name="dsUserSecurity">A dataset resulting from a call to GetUserSecurityByPK in the mmUserSecurity class</param>
		/// <param name="dsRoleSecurity">A dataset resulting from a call to GetRolesSecurityByUser in the mmRoleSecurity class</param>
		/// <param name="dsUserRoles">A dataset resulting from a call to GetUserRoles in the mmRole class. This optimization
		/// helps reduce data access if the dataset is already instantiated.</param>
		/// <returns>The security access level defined for the user for the securityID</returns>
		public virtual mmSecurityAccessLevel GetAccessLevel(object userPK, System.Guid securityID, DataSet dsUserSecurity, DataSet dsRoleSecurity,
			DataSet dsUserRoles)
		{
			mmSecurityAccessLevel securityAccessLevel = DefaultSecurityAccessLevel;
			DataRow[] securityRows = null;
			string where;
			if (dsUserSecurity != null)
			{
				if (dsUserSecurity.Tables[0].Rows.Count > 0)
				{
					where = "";
					if (userPK != null)
					{
						where = oUserSecurity.UserFKField + " = " + userPK + " AND ";
					}
					securityRows = dsUserSecurity.Tables[0].Select(where + oUserSecurity.SecurityFKField 
						+ " = '" + securityID.ToString() + "'", (oUserSecurity.AccessLevelField + " " + OrderBy)); 
					if (securityRows.Length > 0)
					{
						return ConvertAccessLevel(securityRows[0][oUserSecurity.AccessLevelField]);
					}
				}
			}
			if (dsRoleSecurity != null)
			{
				if (dsRoleSecurity.Tables[0].Rows.Count > 0)
				{
					securityRows = dsRoleSecurity.Tables[0].Select(oRoleSecurity.SecurityFKField + " = '" + securityID.ToString() + "'",
						oRoleSecurity.AccessLevelField + " " + OrderBy);
					if (securityRows.Length > 0)
					{
						securityAccessLevel = ConvertAccessLevel(securityRows[0][oRoleSecurity.AccessLevelField]);
					}
				}
			}
			int iSecAccessLevel = ConvertAccessLevel(securityAccessLevel);
			if (mmAppBase.UseMostPrivilegedRoleAccess == true)
			{
				if (iSecAccessLevel < ConvertAccessLevel(mmAppBase.DefaultSecurityAccessLevel))
				{
					securityAccessLevel = GetUserRoleDefaultAccess(securityID, dsRoleSecurity, dsUserRoles, securityAccessLevel);
				}
			}
			else
			{
				if (iSecAccessLevel > ConvertAccessLevel(mmAppBase.DefaultSecurityAccessLevel))
				{
					securityAccessLevel = GetUserRoleDefaultAccess(securityID, dsRoleSecurity, dsUserRoles, securityAccessLevel);
				}
			}
			return securityAccessLevel;
		}
		/// <summary>
		/// Optionally filters the role security dataset down to the roles of the user
		/// (see oRole for details) before evaluating the securityID
		/// </summary>
		/// <param name="userPK">The pk of the current user</param>
		/// <param name="securityID">The Guid fieldID of the securityID to evaluate</param>
		/// <param name="dsUserSecurity">A dataset resulting from a call to GetUserSecurityByPK in the mmUserSecurity class</param>
		/// <param name="dsRoleSecurity">A dataset resulting from a call to GetRolesSecurityByUser in the mmRoleSecurity class</param>
		/// <param name="dsUserRoles">A dataset resulting from a call to GetUserRoles in the mmRole class. This optimization
		/// helps reduce data access if the dataset is already instantiated.</param>
		/// <param name="filterRoleSecurity">Flag indicating whether the dataset is to be filtered</param>
		/// <returns>The security access level defined for the user for the securityID</returns>
		public virtual mmSecurityAccessLevel GetAccessLevel(object userPK, System.Guid securityID, DataSet dsUserSecurity, DataSet dsRoleSecurity,
			DataSet dsUserRoles, bool filterRoleSecurity)
		{
			if (filterRoleSecurity == true)
			{
				DataSet dsFilteredRoleSecurity = dsRoleSecurity.Clone();
				if (dsUserRoles == null)
				{
					dsUserRoles = oRole.GetUserRoles(userPK);
				}
				foreach (DataRow user in dsUserRoles.Tables[0].Rows)
				{
					DataRow[] comp = dsRoleSecurity.Tables[0].Select(oRoleSecurity.RoleFKField + " = " + user[oRole.PrimaryKey]);
					if (comp.Length > 0)
					{
						int i = comp[0].Table.Columns.Count;
						foreach (DataRow compRow in comp)
						{
							DataRow newrow = dsFilteredRoleSecurity.Tables[0].NewRow();
							for (int j = 0; j < i; j++)
							{
								newrow[j] = compRow[j];
							}
							dsFilteredRoleSecurity.Tables[0].Rows.Add(newrow);
						}
					}
				}
				dsRoleSecurity = dsFilteredRoleSecurity;
			}
			return GetAccessLevel(userPK, securityID, dsUserSecurity, dsRoleSecurity, dsUserRoles);
		}
		/// <summary>
		/// Evaluates a form securityId against the given datasets, combining the user defined
		/// and role defined access rights
		/// </summary>
		/// <param name="userPK">The pk of the user</param>
		/// <param name="securityID">The form security ID</param>
		/// <param name="dsUserSecurity">A dataset containing user security definitions</param>
		/// <param name="dsRoleSecurity">A dataset containing role security definitions</param>
		/// <param name="dsUserRoles">A dataset defining the roles for the user identified by the pk</param>
		/// <returns>The mmSecurityAccessFormLevel defining the security access for the specified securityID</returns>
		public virtual mmSecurityAccessFormLevel GetAccessLevelForm(object userPK, System.Guid securityID, DataSet dsUserSecurity, DataSet dsRoleSecurity, DataSet dsUserRoles)
		{
			mmSecurityAccessFormLevel securityAccessLevel = DefaultSecurityAccessFormLevel ;
			DataRow[] securityRows = null;
			string where;
			if (dsUserSecurity != null)
			{
				if (dsUserSecurity.Tables[0].Rows.Count > 0)
				{
					where = "";
					if (userPK != null)
					{
						where = oUserSecurity.UserFKField + " = " + userPK + " AND ";
					}
					securityRows = dsUserSecurity.Tables[0].Select(where + oUserSecurity.SecurityFKField + " = '" + securityID.ToString() + "'",
						oUserSecurity.AccessLevelField + " " + OrderBy);
					if (securityRows.Length > 0)
					{
						return ConvertAccessLevelForm(securityRows[0][oUserSecurity.AccessLevelField]);
					}
				}
			}
			if (dsRoleSecurity != null)
			{
				if (dsRoleSecurity.Tables[0].Rows.Count > 0)
				{
					securityRows = dsRoleSecurity.Tables[0].Select(oRoleSecurity.SecurityFKField + " = '" + securityID.ToString() + "'",
						oRoleSecurity.AccessLevelField + " " + OrderBy);
					if (securityRows.Length > 0)
					{
						securityAccessLevel = ConvertAccessLevelForm(securityRows[0][oRoleSecurity.AccessLevelField]);
					}
				}
			}
			mmSecurityAccessFormLevel roleAccessLevel = GetUserRoleDefaultFormAccess(securityID, dsRoleSecurity, dsUserRoles, securityAccessLevel);
			if (mmAppBase.UseMostPrivilegedRoleAccess == true) 
			{
				if ((((securityAccessLevel & mmSecurityAccessFormLevel.Add) == mmSecurityAccessFormLevel.Add) ||
					((roleAccessLevel & mmSecurityAccessFormLevel.Add)  == mmSecurityAccessFormLevel.Add)))
				{
					securityAccessLevel = securityAccessLevel | mmSecurityAccessFormLevel.Add;
				}
				if ((((securityAccessLevel & mmSecurityAccessFormLevel.Edit) == mmSecurityAccessFormLevel.Edit) ||
					((roleAccessLevel & mmSecurityAccessFormLevel.Edit) == mmSecurityAccessFormLevel.Edit)))
				{
					securityAccessLevel = securityAccessLevel | mmSecurityAccessFormLevel.Edit;
				}
				if ((((securityAccessLevel & mmSecurityAccessFormLevel.Delete) == mmSecurityAccessFormLevel.Delete) ||
					((roleAccessLevel & mmSecurityAccessFormLevel.Delete) == mmSecurityAccessFormLevel.Delete)))
				{
					securityAccessLevel = securityAccessLevel | mmSecurityAccessFormLevel.Delete;
				}
			}
			else
			{
				if ((((securityAccessLevel & mmSecurityAccessFormLevel.Add) != mmSecurityAccessFormLevel.Add) ||
					((roleAccessLevel & mmSecurityAccessFormLevel.Add)  != mmSecurityAccessFormLevel.Add)))
				{
					securityAccessLevel = securityAccessLevel & ~mmSecurityAccessFormLevel.Add;
				}
				if ((((securityAccessLevel & mmSecurityAccessFormLevel.Edit) != mmSecurityAccessFormLevel.Edit) ||
					((roleAccessLevel & mmSecurityAccessFormLevel.Edit) != mmSecurityAccessFormLevel.Edit)))
				{
					securityAccessLevel = securityAccessLevel & ~mmSecurityAccessFormLevel.Edit;
				}
				if ((((securityAccessLevel & mmSecurityAccessFormLevel.Delete) != mmSecurityAccessFormLevel.Delete) ||
					((roleAccessLevel & mmSecurityAccessFormLevel.Delete) != mmSecurityAccessFormLevel.Delete)))
				{
					securityAccessLevel = securityAccessLevel & ~mmSecurityAccessFormLevel.Delete;
				}
			}
			return securityAccessLevel;
		}
		/// <summary>
		/// Optionally filters the role security dataset down to the roles of the user
		/// (see oRole for details) before evaluating the form securityID
		/// </summary>
		/// <param name="userPK">The pk of the user</param>
		/// <param name="securityID">The form security ID</param>
		/// <param name="dsUserSecurity">A dataset containing user security definitions</param>
		/// <param name="dsRoleSecurity">A dataset containing role security definitions</param>
		/// <param name="dsUserRoles">A dataset defining the roles for the user identified by the pk</param>
		/// <param name="filterRoleSecurity">A switch determining whether to filter the roles dataset based on ids defined inthe user roles dataset</param>
		/// <returns>The mmSecurityAccessFormLevel defining the security access for the specified securityID</returns>
		public virtual mmSecurityAccessFormLevel GetAccessLevelForm(object userPK, System.Guid securityID, DataSet dsUserSecurity, DataSet dsRoleSecurity,
			DataSet dsUserRoles, bool filterRoleSecurity)
		{
			if (filterRoleSecurity == true)
			{
				DataSet dsFilteredRoleSecurity = dsRoleSecurity.Clone();
				if (dsUserRoles == null)
				{
					dsUserRoles = oRole.GetUserRoles(userPK);
				}
				foreach (DataRow user in dsUserRoles.Tables[0].Rows)
				{
					DataRow[] comp = dsRoleSecurity.Tables[0].Select(oRoleSecurity.RoleFKField + " = " + user[oRole.PrimaryKey]);
					if (comp.Length > 0)
					{
						int i = comp[0].Table.Columns.Count;
						foreach (DataRow compRow in comp)
						{
							DataRow newrow = dsFilteredRoleSecurity.Tables[0].NewRow();
							for (int j = 0; j < i; j++)
							{
								newrow[j] = compRow[j];
							}
							dsFilteredRoleSecurity.Tables[0].Rows.Add(newrow);
						}
					}
				}
				dsRoleSecurity = dsFilteredRoleSecurity;
			}
			return GetAccessLevelForm(userPK, securityID, dsUserSecurity, dsRoleSecurity, dsUserRoles);
		}
		/// <summary>
		/// Evaluates a securityId against given datasets based on the rules for security used in the App
		/// </summary>
		/// <param name="userPK">The pk of the current user</param>
		/// <param name="securityID">The Guid fieldID of the securityID to evaluate</param>
		/// <returns>The security access level defined for the user for the securityID</returns>
		public virtual mmSecurityAccessFormLevel GetAccessLevelForm(object userPK, System.Guid securityID)
		{
			DataSet dsUser = this.oUserSecurity.GetUserSecurityByPK(userPK);
			DataSet dsRole = this.oRoleSecurity.GetRolesSecurityByUser(userPK);
			return GetAccessLevelForm(userPK, securityID, dsUser, dsRole, null);
		}
		/// <summary>
		/// Gets the user's access level to the specified securityId based on the security attributes defined in 
		/// this user's roles.
		/// </summary>
		/// <param name="userPK">The pk of the current user</param>
		/// <param name="securityID">The Guid fieldID of the securityID to evaluate</param>
		/// <returns>The mmSecurityAccessLevel defining the security access for the specified securityID</returns>
		public virtual mmSecurityAccessLevel GetUserRolesAccessLevel(object userPK, System.Guid securityID)
		{
			DataSet dsRole = this.oRoleSecurity.GetRolesSecurityByUser(userPK);
			if (dsRole.Tables[0].Rows.Count == 0)
			{
				dsRole = null;
			}
			return GetAccessLevel(securityID, null, dsRole, null);
		}


		/// <summary>
		/// Converts the stored value in the security dataset to its access level
		/// </summary>
		public virtual mmSecurityAccessLevel ConvertAccessLevel(object setting)
		{
			mmSecurityAccessLevel iAccess;
			switch (Convert.ToInt16(setting))
			{
				case ((int)mmSecurityAccessLevel.None):
					iAccess = mmSecurityAccessLevel.None;
					break;
				case ((int)mmSecurityAccessLevel.ReadOnly):
					iAccess = mmSecurityAccessLevel.ReadOnly;
					break;
				case ((int)mmSecurityAccessLevel.Full):
					iAccess = mmSecurityAccessLevel.Full;
					break;
				default:
					iAccess = mmSecurityAccessLevel.Unknown;
					break;
			}
			return iAccess;
		}
		/// <summary>
		/// Converts a mmSecurityAccessLevel value to its integer value
		/// </summary>
		/// <param name="setting">An instance of the mmSecurityAccessLevel enumerator to convert to the integer value</param>
		/// <returns>The integer value of the access level, or -1 if it is not a known level</returns>
		public virtual int ConvertAccessLevel(mmSecurityAccessLevel setting)
		{
			int access = -1;
			switch (setting)
			{
				case (mmSecurityAccessLevel.None):
					access = (int)mmSecurityAccessLevel.None;
					break;
				case (mmSecurityAccessLevel.ReadOnly):
					access = (int)mmSecurityAccessLevel.ReadOnly;
					break;
				case (mmSecurityAccessLevel.Full):
					access = (int)mmSecurityAccessLevel.Full;
					break;
			}
			return access;
		}
		/// <summary>
		/// Converts the stored value in the security dataset to its form access level
		/// </summary>
		/// <param name="access">The stored access value to convert</param>
		/// <returns>The matching form access level, or NoAccess for unknown values</returns>
		public virtual mmSecurityAccessFormLevel ConvertAccessLevelForm(object access)
		{
			mmSecurityAccessFormLevel iAccess = 0;
			switch ((short)access)
			{
				case (0):
					break;
				case ((int)mmSecurityAccessFormLevel.Edit):
					iAccess = mmSecurityAccessFormLevel.Edit;
					break;
				case ((int)mmSecurityAccessFormLevel.Add):
					iAccess = mmSecurityAccessFormLevel.Add;
					break;
				case ((int)(mmSecurityAccessFormLevel.Edit | mmSecurityAccessFormLevel.Add)):
					iAccess = mmSecurityAccessFormLevel.Edit | mmSecurityAccessFormLevel.Add;
					break;
				case ((int)mmSecurityAccessFormLevel.Delete):
					iAccess = mmSecurityAccessFormLevel.Delete;
					break;
				case ((int)(mmSecurityAccessFormLevel.Edit | mmSecurityAccessFormLevel.Delete)):
					iAccess = mmSecurityAccessFormLevel.Edit | mmSecurityAccessFormLevel.Delete;
					break;
				case ((int)(mmSecurityAccessFormLevel.Add | mmSecurityAccessFormLevel.Delete)):
					iAccess = mmSecurityAccessFormLevel.Add | mmSecurityAccessFormLevel.Delete;
					break;
				case ((int)(mmSecurityAccessFormLevel.Edit | mmSecurityAccessFormLevel.Add | mmSecurityAccessFormLevel.Delete)):
					iAccess = mmSecurityAccessFormLevel.Edit | mmSecurityAccessFormLevel.Add | mmSecurityAccessFormLevel.Delete;
					break;
			}
			return iAccess;
		}
		/// <summary>
		/// Converts a series of access flags to the combined form access level
		/// </summary>
		/// <param name="editAccess">Whether edit access is granted</param>
		/// <param name="addAccess">Whether add access is granted</param>
		/// <param name="deleteAccess">Whether delete access is granted</param>
		/// <returns>The combined form access level</returns>
		public virtual mmSecurityAccessFormLevel ConvertAccessLevelForm(bool editAccess, bool addAccess, bool deleteAccess)
		{
			mmSecurityAccessFormLevel accessLevelForm = 0;
			if (editAccess == true)
			{
				accessLevelForm = accessLevelForm | mmSecurityAccessFormLevel.Edit;
			}
			if (addAccess == true)
			{
				accessLevelForm = accessLevelForm | mmSecurityAccessFormLevel.Add;
			}
			if (deleteAccess == true)
			{
				accessLevelForm = accessLevelForm | mmSecurityAccessFormLevel.Delete;
			}
			return accessLevelForm;
		}
		/// <summary>
		/// Registers the specified user by accepting the user id and password. This information
		/// is retrieved and stored in the local mmUserSecurity and mmRoleSecurity instances
		/// </summary>
		public virtual void RegisterUser(string userID, string password)
		{
			DataSet dsUser = oUser.GetUserByIdAndPassword(userID, password);
			if (dsUser.Tables[0].Rows.Count > 0)
			{
				object UserPk = oUser.GetPrimaryKeyValue(dsUser.Tables[0].TableName);
				if (UserPk != null)
				{
					RegisterUser(UserPk);
				}
			}
		}
		/// <summary>
		/// Registers the specified user by its pk, storing the user defined, role defined,
		/// and user roles dataset. The dataset is queried using the filter method on successive
		/// security evaluations for a given securityId.
		/// </summary>
		public virtual void RegisterUser(object userPK)
		{
			dsUserSecurity = oUserSecurity.GetUserSecurityByPK(userPK);
			if (dsUserSecurity.Tables[oUserSecurity.TableName].Rows.Count == 0)
			{
				dsUserSecurity = null;
			}
			dsRoleSecurity = oRoleSecurity.GetRolesSecurityByUser(userPK);
			if (dsRoleSecurity.Tables[oRoleSecurity.TableName].Rows.Count == 0)
			{
				dsRoleSecurity = null;
			}
			dsUserRoles = oRole.GetUserRoles(userPK);
			if (dsUserRoles.Tables[oRole.TableName].Rows.Count == 0)
			{
				dsUserRoles = null;
			}
		}
	}
}
