using System;
using System.Data;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;

namespace MiraLix.MM.Main.Managers
{
	/// <summary>
	/// The UserMgr class provides data access routines for security
	/// users.
	/// 
	/// User ids can also be stored in the users table. Passwords can be validated against
	/// values stored in the users table using the AuthenticateUser method.
	/// </summary>
	public class mmUserManager: ILBusinessObject 
	{
		private object _userPK;
		private string _userID;
		private string _password;
		private object _currentLanguage = null;
		private object _userTable;
		private string _userPKField;
		private string _userIDField;
		private string _passwordField;
		private string _languageFKField;

		/// <summary>
		/// The PK value of the current user
		/// </summary>
		public virtual object UserPK
		{
			get
			{
				return _userPK;
			}
			set
			{
				_userPK = value;
			}
		}
		/// <summary>
		/// The UserID of the current user
		/// </summary>
		public virtual string UserID
		{
			get
			{
				return _userID;
			}
			set
			{
				_userID = value;
			}
		}
		/// <summary>
		/// The Password of the current user
		/// </summary>
		public string Password
		{
			get
			{
				return _password;
			}
			set
			{
				_password = value;
			}
		}
		/// <summary>
		/// The current language of the user
		/// </summary>
		public virtual object CurrentLanguage
		{
			get
			{
				return _currentLanguage;
			}
			set
			{
				_currentLanguage = value;
			}
		}
		/// <summary>
		/// The table to query for user informaton
		/// </summary>
		public virtual object UserTable
		{
			get
			{
				return _userTable;
			}
			set
			{
				_userTable = value;
			}
		}
		/// <summary>
		/// The primary key field used by the user. Defaults to UserPK
		/// </summary>
		protected virtual string UserPKField
		{
			get
			{
				return _userPKField;
			}
			set
			{
				_userPKField = value;
			}
		}
		/// <summary>
		/// The User Id field name of the user. Defaults to UserID
		/// </summary>
		protected virtual string UserIDField
		{
			get
			{
				return _userIDField;
			}
			set
			{
				_userIDField = value;
			}
		}
		/// <summary>
		/// The Password field name of the user. Defaults to Password
		/// </summary>
		protected virtual string PasswordField
		{
			get
			{
				return _passwordField;
			}
			set
			{
				_passwordField = value;
			}
		}
		/// <summary>
		/// The LanguageFK field name used by the user. Defaults to LanguageFK
		/// </summary>
		protected virtual string LanguageFKField
		{
			get
			{
				return _languageFKField;
			}
			set
			{
				_languageFKField = value;
			}
		}
		/// <summary>
		/// Gets the SQL to authenticate the user
		/// </summary>
		public virtual string AuthenticateUserCmd
		{
			get
			{
				mmDataAccessBase oDAO = GetDataAccessObject();
				return AuthenticateUserNoPwdCmd + " AND " + PasswordField + " = " + oDAO.ParameterPrefixChar 
					+ (oDAO.ParameterNameIncluded?PasswordField:"");
			}
		}
		/// <summary>
		/// Gets the SQL to authenticate the user without a password
		/// </summary>
		public virtual string AuthenticateUserNoPwdCmd
		{
			get
			{
				mmDataAccessBase oDAO = GetDataAccessObject();
				return "SELECT * FROM " + oDAO.TableNameDelimitBegin + 
					this.UserTable + oDAO.TableNameDelimitEnd
					+ " WHERE "  + UserIDField + " = " + oDAO.ParameterPrefixChar 
					+ (oDAO.ParameterNameIncluded?UserIDField:"");
			}
		}

		/// <summary>
		/// mmUserManager constructor
		/// </summary>
		public mmUserManager()
		{
			CacheDataAccessObjects = false;
			UserPKField = "UserPK";
			UserIDField = "UserID";
			PasswordField = "Password";
			UserTable = "Users";
			LanguageFKField = "LanguageFK";
			TableName = UserTable as string;
		}
		/// <summary>
		/// Authenticates the user id and password against the users defined in the users table
		/// </summary>
		/// <param name="userID">The user name</param>
		/// <param name="password">The user password</param>
		/// <param name="databaseKey">The key to the database to query</param>
		/// <param name="userIDConnect">The user name to connect to a remote database</param>
		/// <param name="passwordConnect">The password to connect to a remote database</param>
		/// <returns>Indicates whether a user by the userID and password were located</returns>
		public virtual bool AuthenticateUser(string userID, string password, string databaseKey, string userIDConnect,
			string passwordConnect)
		{
			this.UserID = userIDConnect;
			this.Password = passwordConnect;
			return AuthenticateUser(userID, password, databaseKey);
		}

		/// <summary>
		/// Authenticates the user id and password against the users defined in the users table
		/// </summary>
		/// <param name="userID">The user id</param>
		/// <param name="password">The password or "" to legally finish the process</param>
		/// <param name="databaseKey">The key to the database to query</param>
		/// <returns>Indicates whether the user was authenticated</returns>
		public virtual bool AuthenticateUser(string userID, string password, string databaseKey)
		{
			bool bFound = false;
			DatabaseKey = databaseKey;
							
			if (BusinessRuleObj.AutoClearRules == true)
			{
				BusinessRuleObj.ClearAll();
			}
			if (!mmString.Empty(userID))
			{
				DataSet dsUsers;
				mmDataAccessBase oDAO = GetDataAccessObject(databaseKey);
				IDbDataParameter oParamId = oDAO.CreateParameter(oDAO.ParameterPrefixChar 
					+ (oDAO.ParameterNameIncluded?UserIDField:""), userID);
				// Without a password, the user is only accepted when no password is stored for it
				if (mmString.Empty(password))
				{
					dsUsers = GetDataSet(AuthenticateUserNoPwdCmd, "mmAuthorization", databaseKey, oParamId);
				}
				else
				{
					IDbDataParameter oParamPwd = oDAO.CreateParameter(oDAO.ParameterPrefixChar + (oDAO.ParameterNameIncluded?PasswordField:""), password);
					dsUsers = GetDataSet(AuthenticateUserCmd, "mmAuthorization", databaseKey, oParamId, oParamPwd);
				}
				DataTable dtAuthorization = dsUsers.Tables["mmAuthorization"];
				if (dtAuthorization.Rows.Count > 0)
				{
					DataRow drUser = dtAuthorization.Rows[0];
					this.UserID = userID;
					this.Password = password;
					this.UserPK = drUser[UserPKField];
					if (mmAppBase.Localize == true)
					{
						if (dtAuthorization.Columns.Contains(this.LanguageFKField))
						{
							this.CurrentLanguage = drUser[LanguageFKField];
							if (this.CurrentLanguage == DBNull.Value)
							{
								this.CurrentLanguage = mmAppBase.LanguageMgr.DefaultLanguage;
							}
						}
						if (this.CurrentLanguage != null)
						{
							mmAppBase.LanguageMgr.CurrentLanguage = this.CurrentLanguage;
							mmAppBase.LanguageMgr.SetCulture(this.CurrentLanguage);
						}
					}
					if (mmString.Empty(password))
					{
						string sPwd = drUser[PasswordField].ToString();
						if (mmString.Empty(sPwd))
						{
							bFound = true;
						}
						else
						{
							this.UserID = null;
							this.Password = null;
							this.UserPK = null;
						}
					}
					else
					{
						bFound = true;
					}
				}
				else
				{
					this.UserID = null;
					this.Password = null;
				}
			}
			if (!bFound)
			{
				BusinessRuleObj.AddBrokenRule("Invalid User ID and Password");
			}
			mmAppBase.DatabaseMgr.ClearCache();
			return bFound;
		}
		/// <summary>
		/// Authenticates the user id and password against the users defined in the users table on the
		/// default security database defined by the setting "SecurityDatabaseKey"
		/// </summary>
		/// <param name="userID">The user id</param>
		/// <param name="password">The password or "" to legally finish the process</param>
		/// <returns>A bookean value indicating whether the password was accepted for the userId</returns>
		public virtual bool AuthenticateUser(string userID, string password)
		{
			return AuthenticateUser(userID, password, mmAppBase.AppSettingsMgr.GetSetting("SecurityDatabaseKey"));
		}
		/// <summary>
		/// Loads a user by its user id.
		/// </summary>
		/// <param name="userId">The user id to locate</param>
		public virtual bool LoadUserById(string userId)
		{
			mmDataAccessBase oDAO = GetDataAccessObject();
			IDbDataParameter oParam1 = oDAO.CreateParameter (oDAO.ParameterPrefixChar 
				+ (oDAO.ParameterNameIncluded?"UserId":""), userId);
			string strSQL = "Select * From " + oDAO.TableNameDelimitBegin + this.TableName + oDAO.TableNameDelimitEnd
				+ " Where " + UserIDField + " = " + oDAO.ParameterPrefixChar + (oDAO.ParameterNameIncluded? "UserId":"");
			DataSet userDs = GetDataSet(strSQL, TableName, oParam1);
			return StoreDataRow(userDs);
		}
		/// <summary>
		/// Gets the user id of the user with the specified primary key value
		/// </summary>
		/// <param name="Pk">The PK value of the user to search</param>
		/// <returns>The user id of the specified user</returns>
		public virtual string GetUserId(object Pk)
		{
			string userID = string.Empty;
			if (Pk != null)
			{
				mmDataAccessBase oDAO = GetDataAccessObject();
				IDbDataParameter prmPk = oDAO.CreateParameter(oDAO.ParameterPrefixChar 
					+ (oDAO.ParameterNameIncluded?"Pk":""), Pk);
				string sql = "Select " + UserIDField + " From " + oDAO.TableNameDelimitBegin + this.UserTable + oDAO.TableNameDelimitEnd + " Where " 
					+ UserPKField + " = " + oDAO.ParameterPrefixChar + (oDAO.ParameterNameIncluded?"Pk":"");
				DataSet userds = GetDataSet(sql, "mmUserID", DatabaseKey, prmPk);
				if (userds.Tables["mmUserID"].Rows.Count > 0)
				{
					userID = userds.Tables["mmUserID"].Rows[0][this.UserIDField].ToString().Trim();
				}
			}
			return userID;
		}
	}
}
