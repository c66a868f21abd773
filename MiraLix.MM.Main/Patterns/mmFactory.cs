using System;
using System.Transactions;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Exceptions;
using MiraLix.MM.Main.Globalization;
using MiraLix.MM.Main.Managers;
using MiraLix.MM.Main.Security;

namespace MiraLix.MM.Main.Patterns
{
    /// <summary>
    /// This class provides methods for getting framework-generated objects.
    /// Use this class to create framework objects so that it will be easier to 
    /// override them in your derived application.
    /// </summary>
    /// <remarks>
    /// HISTORY:
    /// 10/30/2007   Created
    /// </remarks>
    public class mmFactory
    {

        /// <summary>
        /// Constructor.
        /// </summary>
        public mmFactory()
        {
        }

        /// <summary>
        /// Default implementation.
        /// </summary>
        /// <param name="appName"></param>
        /// <returns></returns>
        public virtual mmApplicationLog CreateApplicationLog(string appName)
        {
            return new mmApplicationLog(appName);
        }

        /// <summary>
        /// Default implementation.
        /// </summary>
        /// <returns></returns>
        public virtual mmAppSettingsManager CreateAppSettingsManager()
        {
            return new mmAppSettingsManager();
        }

        /// <summary>
        /// Default implementation.
        /// </summary>
        /// <param name="host"></param>
        /// <returns></returns>
        public virtual mmBusinessRule CreateBusinessRule(ImmBusinessRuleHost host)
        {
            return new mmBusinessRule(host);
        }

        /// <summary>
        /// Default implementation.
        /// </summary>
        /// <returns></returns>
        public virtual mmBusinessSettingsManager CreateBusinessSettingsManager()
        {
            return new mmBusinessSettingsManager();
        }

        /// <summary>
        /// Default implementation.
        /// </summary>
        /// <returns></returns>
        public virtual mmConcurrencyExceptionMessage CreateConcurrencyExceptionMsg()
        {
            return new mmConcurrencyExceptionMessage();
        }

        /// <summary>
        /// Default implementation.
        /// </summary>
        /// <param name="dataAccessClassName"></param>
        /// <returns></returns>
        public virtual mmDataAccessBase CreateDataAccessObject(string dataAccessClassName)
        {
            mmDataAccessBase da = null;

            // The match ignores case, so "DataAccessSql" and "dataaccesssql" pick the same class;
            // a null name throws before the switch is reached.
            switch (dataAccessClassName.ToLower())
            {
                case "dataaccesssql":
                    // Each case goes through its own virtual method, so a derived factory can
                    // replace one provider without overriding this switch.
                    da = this.CreateDataAccessSql();
                    break;
                case "dataaccessoracle":
                    da = this.CreateDataAccessOracle();
                    break;
                case "dataaccessoledb":
                    da = this.CreateDataAccessOleDb();
                    break;
                case "dataaccesssqlef":
                    da = this.CreateDataAccessSqlEF();
                    break;
                case "dataaccessvfp":
                    da = this.CreateDataAccessVFP();
                    break;
                default:
                    // Any name outside the five cases fails here rather than returning null, so
                    // callers never receive a missing data access object.
                    Exception ex = new Exception("Unknown data access class specified in the .config file: " + dataAccessClassName);
                    throw ex;
            }

            return da;
        }

        /// <summary>
        /// Default implementation.
        /// </summary>
        /// <returns></returns>
        public virtual mmDataAccessOleDb CreateDataAccessOleDb()
        {
            return new mmDataAccessOleDb();
        }

        /// <summary>
        /// Default implementation.
        /// </summary>
        /// <returns></returns>
        public virtual mmDataAccessOracle CreateDataAccessOracle()
        {
            return new mmDataAccessOracle();
        }


        /// <summary>
        /// Default implementation.
        /// </summary>
        /// <returns></returns>
        public virtual mmDataAccessSql CreateDataAccessSql()
        {
            return new mmDataAccessSql();
        }
        /// <summary>
        /// Default implementation.
        /// </summary>
        /// <returns></returns>
        public virtual mmDataAccessSqlEF CreateDataAccessSqlEF()
        {
            return new mmDataAccessSqlEF();
        }

        /// <summary>
        /// Default implementation.
        /// </summary>
        /// <returns></returns>
        public virtual mmDataAccessVFP CreateDataAccessVFP()
        {
            return new mmDataAccessVFP();
        }

        /// <summary>
        /// Default implementation.
        /// </summary>
        /// <returns></returns>
        public virtual mmDataSet CreateDataSet()
        {
            return new mmDataSet();
        }

        /// <summary>
        /// Default implementation.
        /// </summary>
        /// <returns></returns>
        public virtual mmDatabaseManager CreateDatabaseManager()
        {
            return new mmDatabaseManager();
        }

        /// <summary>
        /// Default implementation.
        /// </summary>
        /// <returns></returns>
        public virtual mmFactoryGeneric CreateGenericFactory()
        {
            // A fresh generic factory reads the Classes table through its own database key each
            // time it is created.
            return new mmFactoryGeneric();
        }

        /// <summary>
        /// Default implementation.
        /// </summary>
        /// <returns></returns>
        public virtual mmLanguageManager CreateLanguageManager()
        {
            return new mmLanguageManager();
        }

        /// <summary>
        /// Default implementation.
        /// </summary>
        /// <returns></returns>
        public virtual mmMessageManager CreateMessageManager()
        {
            return new mmMessageManager();
        }

        /// <summary>
        /// Default implementation.
        /// </summary>
        /// <returns></returns>
        public virtual mmPickListBusinessObject CreatePickListBusinessObject()
        {
            return new mmPickListBusinessObject();
        }

        /// <summary>
        /// Default implementation.
        /// </summary>
        /// <returns></returns>
        public virtual mmSecurityManager CreateSecurityManager()
        {
            return new mmSecurityManager();
        }

        /// <summary>
        /// Default implementation.
        /// </summary>
        /// <returns></returns>
        public virtual mmRole CreateRoleObject()
        {
            return new mmRole();
        }

        /// <summary>
        /// Default implementation.
        /// </summary>
        /// <returns></returns>
        public virtual mmRoleSecurity CreateRoleSecurityObject()
        {
            return new mmRoleSecurity();
        }

        /// <summary>
        /// Default implementation.
        /// </summary>
        /// <returns></returns>
        public virtual mmSecurity CreateSecurityObject()
        {
            return new mmSecurity();
        }

        /// <summary>
        /// Default implementation.
        /// </summary>
        /// <returns></returns>
        public virtual TransactionScope CreateTransactionScopeObject()
        {
            // RequiresNew always opens a separate transaction, even when an ambient one exists, so
            // work in this scope commits or rolls back on its own.
            return new TransactionScope(TransactionScopeOption.RequiresNew);
        }

        /// <summary>
        /// Default implementation.
        /// </summary>
        /// <returns></returns>
        public virtual mmUser CreateUserObject()
        {
            return new mmUser();
        }

        /// <summary>
        /// Default implementation.
        /// </summary>
        /// <returns></returns>
        public virtual mmUserSecurity CreateUserSecurityObject()
        {
            return new mmUserSecurity();
        }

        /// <summary>
        /// Default implementation.
        /// </summary>
        /// <returns></returns>
        public virtual mmUserManager CreateUserManager()
        {
            return new mmUserManager();
        }

        /// <summary>
        /// Default implementation.
        /// </summary>
        /// <returns></returns>
        public virtual object GetComputerPK()
        {
            // The host name serves as the computer key, so two machines sharing a name share a
            // key.
            return System.Net.Dns.GetHostName();
        }
    }
}
