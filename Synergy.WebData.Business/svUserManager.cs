/*
 * svUserManager extends mmUserManager with a cost center, a LAN id and a lazily loaded entity for
 * the current user, and replaces the login check. The constructor names the columns that the
 * authorization query returns. AuthenticateUser runs either the password or the no-password
 * command, accepts only an active first row, stores the user's identity and optionally the
 * language, and refuses a blank password unless the stored password is blank too. Every failure
 * adds a broken rule, and the database cache is cleared on every call.
 */
using System;
using System.Data;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Managers;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// User manager class.
    /// </summary>
    public class svUserManager : mmUserManager
    {

        #region Declarations
        /// <summary>
        /// Filled on first read of CurrentUserEntity and never refreshed afterwards.
        /// </summary>
        private UserEntity _currentUserEntity;
        #endregion



        #region Properties

        public string CostCenter { get; set; }
        public string UserLanId { get; set; }

        public UserEntity CurrentUserEntity
        {
            get
            {
                if (_currentUserEntity == null)
                {
                    var mgr = new User();
                    // Takes the key from the global mmAppBase.UserMgr, not from this instance, and
                    // unboxes it to int, so a null UserPK throws here.
                    var userPk = (int)mmAppBase.UserMgr.UserPK;
                    _currentUserEntity = mgr.GetByPk(userPk, false);
                }
                
                return _currentUserEntity;
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Public initialization constructor.
        /// </summary>
        public svUserManager()
        {
            // These names are used below both to name query parameters and to read columns from
            // the authorization row.
            UserPKField = "user_id";
            UserIDField = "usr_lanid";
            PasswordField = "usr_password";
            LanguageFKField = "LanguageFK";

        }
        #endregion

        #region Methods
        /// <summary>
        /// Authenticate a user with valid user ID and password.
        /// </summary>
        /// <param name="userID">User ID</param>
        /// <param name="password">Password</param>
        /// <param name="databaseKey">Database key</param>
        /// <returns>True if valid.</returns>
        public override bool AuthenticateUser(string userID, string password, string databaseKey)
        {
            var result = false;

            // Stored before any query so that later data access uses the same database.
            DatabaseKey = databaseKey;

            if (BusinessRuleObj.AutoClearRules)
                BusinessRuleObj.ClearAll();

            if (!mmString.Empty(userID))
            {
                var dataAccess = GetDataAccessObject(databaseKey);

                // The parameter name is the prefix plus the field name when the provider uses
                // names, for example "@usr_lanid"; otherwise it is the prefix alone.
                var userIDParameter = dataAccess.CreateParameter(dataAccess.ParameterPrefixChar + (dataAccess.ParameterNameIncluded ? UserIDField : ""), userID);
                DataSet dataSet;

                if (mmString.Empty(password))
                    dataSet = GetDataSet(AuthenticateUserNoPwdCmd, "mmAuthorization", databaseKey, userIDParameter);
                else
                {
                    var passwordParameter = dataAccess.CreateParameter(dataAccess.ParameterPrefixChar + (dataAccess.ParameterNameIncluded ? PasswordField : ""), password);
                    dataSet = GetDataSet(AuthenticateUserCmd, "mmAuthorization", databaseKey, userIDParameter, passwordParameter);
                }

                // Both commands fill a table called "mmAuthorization", so the result is read from
                // that table.
                var authorizationTable = dataSet.Tables["mmAuthorization"];
                if (authorizationTable.Rows.Count > 0)
                {
                    var authorizationRow = authorizationTable.Rows[0];
                    // Only the first row counts; an inactive user fails even when the password
                    // matches.
                    if (authorizationRow.Field<bool>("IsActive"))
                    {
                        UserID = userID;
                        Password = password;
                        // Set before the blank-password check, and cleared again below if that
                        // check fails.
                        UserPK = authorizationRow[UserPKField];

                        if (mmAppBase.Localize)
                        {
                            if (authorizationTable.Columns.Contains(LanguageFKField))
                            {
                                // A DBNull language column falls back to the language manager's
                                // default.
                                CurrentLanguage = authorizationRow[LanguageFKField];
                                if (CurrentLanguage == DBNull.Value)
                                    CurrentLanguage = mmAppBase.LanguageMgr.DefaultLanguage;
                            }

                            if (CurrentLanguage != null)
                            {
                                mmAppBase.LanguageMgr.CurrentLanguage = CurrentLanguage;
                                mmAppBase.LanguageMgr.SetCulture(CurrentLanguage);
                            }
                        }

                        // A blank password passes only when the stored password is blank too;
                        // otherwise the identity just set is cleared.
                        if (mmString.Empty(password))
                        {
                            if (mmString.Empty(authorizationRow[PasswordField].ToString()))
                                result = true;
                            else
                            {
                                UserID = null;
                                Password = null;
                                UserPK = null;
                            }
                        }
                        else
                            result = true;
                    }
                    else
                    {
                        // UserPK is not cleared here because this branch never set it.
                        UserID = null;
                        Password = null;
                    }
                }
            }

            // One message covers every failure case, so callers cannot tell an unknown user from
            // an inactive one or a wrong password.
            if (!result)
                BusinessRuleObj.AddBrokenRule("Invalid User ID and Password");

            // Runs whether or not login succeeded.
            mmAppBase.DatabaseMgr.ClearCache();
            return result;
        }
        #endregion
    }

}
