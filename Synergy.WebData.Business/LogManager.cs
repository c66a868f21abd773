/*
 * Sets up log4net once per process and hands out loggers. The static constructor loads
 * log4net.config, creates the single instance that GetLogger<T> goes through, and then points
 * every AdoNetAppender at the application's database, unless the data access mode is "wcf". The
 * order matters: ConfigureLog4Net only acts once the repository reports Configured, so
 * XmlConfigurator must run first. GetLogger wraps the log4net logger in a LoggerAdapter.
 * RefreshConfiguration is what LogUtilities calls after it rewrites the threshold in the config
 * file.
 */
using System;
using System.Data.SqlClient;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Repository.Hierarchy;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
    public class LogManager
    {
        static LogManager()
        {
            // The relative file name resolves against the process's current directory, while
            // LogUtilities looks under the application base directory.
            XmlConfigurator.Configure(new System.IO.FileInfo("log4net.config"));
            _LogManager = new LogManager();
            ConfigureLog4Net();
        }

        public static ILogger GetLogger<T>()
        {
            return _LogManager.GetLogger(typeof(T));
        }

        public ILogger GetLogger(System.Type type)
        {
            // Loggers are keyed by type.Name, not FullName, so two types with the same name in
            // different namespaces share one logger.
            return new LoggerAdapter(log4net.LogManager.GetLogger(type.Name));
        }

        private static readonly LogManager _LogManager;

        /// <summary>
        /// Re-runs ActivateOptions on each AdoNetAppender without touching its connection string,
        /// and does nothing if the repository is not configured.
        /// </summary>
        public static void RefreshConfiguration()
        {
            var logHierarchy = log4net.LogManager.GetRepository() as Hierarchy;

            if (logHierarchy != null && logHierarchy.Configured)
            {
                foreach (var appender in logHierarchy.GetAppenders())
                {
                    if (appender is AdoNetAppender adoAppender)
                        adoAppender.ActivateOptions();
                }
            }
        }

        private static void ConfigureLog4Net()
        {
            var logHierarchy = log4net.LogManager.GetRepository() as Hierarchy;

            if (logHierarchy != null && logHierarchy.Configured)
            {
                // The setting is lower-cased, so "WCF" also skips the appenders; a missing setting
                // defaults to "local", which configures them.
                var dataAccessMode = mmAppBase.AppSettingsMgr.GetSetting("DefaultDataAccessMode", "local")
                    .ToLower();

                foreach (var appender in logHierarchy.GetAppenders())
                {
                    if (appender is AdoNetAppender adoAppender && dataAccessMode != "wcf")
                    {
                        adoAppender.ConnectionString = GetDatabaseConnectionString();
                        adoAppender.ActivateOptions();
                    }
                }
            }
        }

        /// <summary>
        /// Prefers the DatabaseKey of an svDatabaseManager when it is non-empty; otherwise it looks
        /// up the key named by the "DatabaseConnection" app setting.
        /// </summary>
        private static string GetDatabaseConnectionString()
        {
            if (mmAppBase.DatabaseMgr is svDatabaseManager dbMgr && dbMgr.DatabaseKey.IsNotEmpty())
            {
                return dbMgr.GetConnectionString(dbMgr.DatabaseKey);
            }
            else
            {
                return mmAppBase.DatabaseMgr.GetConnectionString(mmAppBase.AppSettingsMgr.GetSetting("DatabaseConnection"));
            }
        }
    }
}
