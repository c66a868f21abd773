/*
 * Reads and writes user records through the inherited business object, building each SQL string
 * from the column-name fields set in the constructor and from the data access object's table
 * delimiters and parameter rules. Lookups by key first convert the key to PrimaryKeyFieldType,
 * which is resolved lazily from the data access object and then cached. CreateUser fills a new row
 * and saves it. HookPostGetData attaches a view sorted by last name and then first name when none
 * is stored yet. The two Exists methods run scalar EXISTS queries.
 */
using System;
using System.Data;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Business;

namespace MiraLix.MM.Main.Security
{
	public class mmUser : ILBusinessObject
	{
		/// <summary>
		/// DbType.Object marks the type as not yet resolved, so the first get reads it from the
		/// data access object and later gets return the cached value.
		/// </summary>
		private DbType _primaryKeyFieldType = DbType.Object;
		
		protected DbType PrimaryKeyFieldType
		{
			get 
			{
				if (_primaryKeyFieldType == DbType.Object)
				{
					mmDataAccessBase mmDb = GetDataAccessObject();
					_primaryKeyFieldType = mmDb.PrimaryKeyFieldType;
				}
				return _primaryKeyFieldType;
			}
			set
			{
				_primaryKeyFieldType = value;
			}
		}
		
		public string UserIDField;
		public string PasswordField;
		public string FirstNameField;
		public string LastNameField;
		public string FullNameField;
		public string LanguageFKField;
		public string EmailField;
		public string SecurityQuestionField;
		public string SecurityAnswerField;

		protected virtual string GetAllUsersCmd
		{
			get
			{
				mmDataAccessBase mmDb = GetDataAccessObject();
				return "SELECT * From " + mmDb.TableNameDelimitBegin + TableName + mmDb.TableNameDelimitEnd;
			}
		}

		protected virtual string GetUserByPKCmd
		{
			get
			{
				mmDataAccessBase mmDb = GetDataAccessObject();
				// The placeholder is the provider's prefix, followed by the column name only when
				// ParameterNameIncluded is set. With a prefix of @ it becomes @UserPK; otherwise
				// it is the bare prefix, so the parameter is matched by position.
				return "SELECT * From " + mmDb.TableNameDelimitBegin + TableName + mmDb.TableNameDelimitEnd +
					" WHERE " + PrimaryKey + " = " + mmDb.ParameterPrefixChar + (mmDb.ParameterNameIncluded ? PrimaryKey : "");
			}
		}

		protected virtual string GetUserByIDAndPasswordCmd
		{
			get
			{
				mmDataAccessBase mmDb = GetDataAccessObject();
				// This extends GetUserByIDCmd, so the user ID parameter must be passed before the
				// password parameter, as GetUserByIdAndPassword does.
				return GetUserByIDCmd + " AND " + PasswordField + " = " + mmDb.ParameterPrefixChar + (mmDb.ParameterNameIncluded ? PasswordField : "");
			}
		}
		
		protected virtual string GetUserByIDCmd
		{
			get
			{
				mmDataAccessBase mmDb = GetDataAccessObject();
				return "SELECT * FROM " + mmDb.TableNameDelimitBegin + TableName + mmDb.TableNameDelimitEnd +
					" WHERE " + UserIDField + " = " + mmDb.ParameterPrefixChar + (mmDb.ParameterNameIncluded ? UserIDField : "");
			}
		}
		
		protected virtual string GetAllUserNamesCmd
		{
			get
			{
				mmDataAccessBase mmDb = GetDataAccessObject();
				// The trimmed first and last names are joined with a space using the provider's
				// ConcatChar and returned under FullNameField, which is Name by default.
				return "SELECT " + PrimaryKey + ", RTRIM(FirstName) " + mmDb.ConcatChar + 
					" ' ' " + mmDb.ConcatChar + " RTRIM(LastName) " + "AS " + FullNameField +
					" FROM " + mmDb.TableNameDelimitBegin + TableName + mmDb.TableNameDelimitEnd;
			}
		}

		protected virtual string CreateUserCommand
		{
			get
			{
				// should be overridden by subclass
				return null;
			}
		}
		
		public mmUser()
		{
			// The security database key is assigned only while the application is running;
			// otherwise DatabaseKey keeps its inherited value.
			if (mmAppBase.IsRunning)
			{
				DatabaseKey = mmAppBase.DatabaseMgr.GetSecurityDatabaseKey();
			}
			RetrieveAutoIncrementPK = true;
			CacheDataAccessObjects = false;
			
			// set up the class properties
			TableName = "Users";
			PrimaryKey = "UserPK";
			DescriptionFields = new String[] {"FirstName", "LastName"};
			UserIDField = "UserID";
			PasswordField = "Password";
			FirstNameField = "FirstName";
			LastNameField = "LastName";
			FullNameField = "Name";
			LanguageFKField = "LanguageFK";
			EmailField = "Email";
			SecurityQuestionField = "SecurityQuestion";
			SecurityAnswerField = "SecurityAnswer";
            UpdateSelectStatement = "SELECT * FROM " + PhysicalDbcObjectName;

		}
		
		public virtual DataSet GetAllUsers()
		{
			return GetDataSet(GetAllUsersCmd);
		}
		
		public virtual DataSet GetAllUserNames()
		{
			return GetDataSet(GetAllUserNamesCmd);
		}
		
		public virtual DataSet GetUserByPK(object userPK)
		{
			// The key is converted to the key column's type, and the parameter's DbType is set to
			// the same type, so the provider binds it as that type.
			userPK = mmType.ConvertToDbType(userPK, PrimaryKeyFieldType);
			
			mmDataAccessBase mmDb = GetDataAccessObject();
			IDbDataParameter userPKParam = mmDb.CreateParameter(mmDb.ParameterPrefixChar + (mmDb.ParameterNameIncluded ? PrimaryKey : ""), userPK);
			userPKParam.DbType = PrimaryKeyFieldType;
			
			return GetDataSet(GetUserByPKCmd, userPKParam);
		}
		
		public virtual DataSet GetUserByIdAndPassword(string userID, string password)
		{
			mmDataAccessBase mmDb = GetDataAccessObject();
			IDbDataParameter userIDParam, passwordParam;
			
			userIDParam = mmDb.CreateParameter(mmDb.ParameterPrefixChar + (mmDb.ParameterNameIncluded ? UserIDField : ""), userID);
			// When the password is empty, only the user ID condition is used and no password
			// parameter is created.
			if (mmString.Empty(password))
			{
				return GetDataSet(GetUserByIDCmd, userIDParam);
			}
			else
			{
				passwordParam = mmDb.CreateParameter(mmDb.ParameterPrefixChar + (mmDb.ParameterNameIncluded ? PasswordField : ""), password);	
				return GetDataSet(GetUserByIDAndPasswordCmd, userIDParam, passwordParam);
			}
		}
		
		public override bool LoadRow(object pk)
		{
			// The key is converted to the key column's type in the same way as in GetUserByPK
			// before loading.
			pk = mmType.ConvertToDbType(pk, PrimaryKeyFieldType);
			return base.LoadRow(pk);
		}

		public mmSaveDataResult CreateUser(string userID, string firstName, string lastName, string password,
			string email, string securityQuestion, string securityAnswer)
		{
			NewRow();
			DataRow dr = DataRow;
			dr[this.UserIDField] = userID;
			dr[this.FirstNameField] = firstName;
			dr[this.LastNameField] = lastName;
			dr[this.PasswordField] = password;
			dr[this.EmailField] = email;
			dr[this.SecurityQuestionField] = securityQuestion;
			dr[this.SecurityAnswerField] = securityAnswer;
			return SaveRow();
		}
		
		protected override mmBusinessRule CreateBusinessRuleObject()
		{
			return new mmUserRules(this);
		}
		
		protected override void HookPostGetData()
		{
			mmDataSet ds = (mmDataSet)GetCurrentDataSet();
			// The view is stored under dv plus the table name, so for the Users table the name is
			// dvUsers.
			DataView DataView = ds.GetDataView("dv" + CurrentTableName, CurrentTableName);
			
			if(DataView == null)
			{
				// A view is built only when both name columns are present. A GetAllUserNames
				// result holds only UserPK and Name, so no view is created and StoreDataRow
				// receives null.
				if (ds.Tables[CurrentTableName].Columns.Contains(LastNameField) && ds.Tables[CurrentTableName].Columns.Contains(FirstNameField))
				{
					DataView = new DataView(ds.Tables[CurrentTableName]);
					DataView.Sort = LastNameField + "," + FirstNameField ;
					ds.AddDataView(DataView, "dv" + CurrentTableName, CurrentTableName);
				}
			}
			StoreDataRow(DataView);
		}
		
		public bool UserIDExists(string userID)
		{
			int i;
			mmDataAccessBase mmDb = GetDataAccessObject();
			// A null user ID is sent as an empty string.
			IDbDataParameter userIDParam = mmDb.CreateParameter(mmDb.ParameterPrefixChar + (mmDb.ParameterNameIncluded ? UserIDField : ""), userID ?? "");
			string query = "SELECT CASE WHEN EXISTS (SELECT * FROM " + TableName + " WHERE " + UserIDField + " = " + mmDb.ParameterPrefixChar + (mmDb.ParameterNameIncluded ? UserIDField : "") + ") THEN 1 ELSE 0 END AS UserIDExists";
			// The CASE expression returns 1 when a matching row exists and 0 otherwise, so the
			// scalar result is cast to int and compared to 1.
			i = (int)ExecScalar(query, userIDParam);
			return i == 1 ? true : false;
		}

		public bool UserEmailExists(string email)
		{
			int i;
			mmDataAccessBase mmDb = GetDataAccessObject();
			// A null email is sent as an empty string, and the query follows the same EXISTS
			// pattern as UserIDExists.
			IDbDataParameter emailParam = mmDb.CreateParameter(mmDb.ParameterPrefixChar + (mmDb.ParameterNameIncluded ? EmailField : ""), email ?? "");
			string query = "SELECT CASE WHEN EXISTS (SELECT * FROM " + TableName + " WHERE " + EmailField + " = " + mmDb.ParameterPrefixChar + (mmDb.ParameterNameIncluded ? EmailField : "") + ") THEN 1 ELSE 0 END AS EmailExists";
			i = (int)ExecScalar(query, emailParam);
			return i == 1 ? true : false;
		}
	}
}
