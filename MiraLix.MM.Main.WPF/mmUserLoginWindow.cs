/*
 * A login window that keeps its Closing event from succeeding until the user is authenticated or
 * the login is canceled. Authentication goes through the user manager with the security database
 * key. An optional connection user ID and password can also be passed. On success the user is
 * registered with the security manager and a hook runs; on failure the first broken rule is shown.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.WPF;

namespace MiraLix.MM.Main.WPF
{
    public class mmUserLoginWindow : mmBaseWindow
    {
        /// <summary>
        /// The connection user ID and password are optional; AuthenticateUser(userID, password)
        /// passes them only when UserIDConnect is not empty.
        /// </summary>
        protected string DatabaseKeyConnect;
        protected string UserIDConnect;
        protected string PasswordConnect;

        protected bool Authenticated;
        protected bool Canceled;

        public mmUserLoginWindow()
            : base()
        {
            // All setup, including the Closing handler, happens only when mmAppBase.IsRunning is
            // true.
            if (mmAppBase.IsRunning)
            {
                if (mmAppBase.Localize)
                {
                    if (mmAppBase.Localize)
                    {
                        this.CurrentLanguage = mmAppBase.LanguageMgr.DefaultLanguage;
                    }
                }
                DatabaseKeyConnect = mmAppBase.DatabaseMgr.GetSecurityDatabaseKey();
                this.Closing += new System.ComponentModel.CancelEventHandler(mmUserLoginWindow_Closing);
            }
        }

        protected virtual void mmUserLoginWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Closing is vetoed until either Authenticated or Canceled is true.
            if (!Authenticated && !Canceled)
            {
                e.Cancel = true;
            }
        }

        public virtual bool AuthenticateUser(string userID, string password, string databaseKeyConnect)
        {
            return this.AuthenticateUser(userID, password, databaseKeyConnect, null, null);
        }

        /// <summary>
        /// The user ID and password are trimmed before they go to the user manager; the wait cursor
        /// is shown during that call.
        /// </summary>
        public virtual bool AuthenticateUser(string userID, string password, string databaseKeyConnect,
            string userIDConnect, string passwordConnect)
        {
            DisplayWaitCursor();
            Authenticated = mmAppBase.UserMgr.AuthenticateUser(userID.Trim(), password.Trim(), databaseKeyConnect,
                userIDConnect, passwordConnect);
            DisplayDefaultCursor();
            if (Authenticated)
            {
                // On success the user manager's UserPK is registered with the security manager
                // before HookUserAuthenticated receives it.
                mmAppBase.SecurityMgr.RegisterUser(mmAppBase.UserMgr.UserPK);
                HookUserAuthenticated(mmAppBase.UserMgr.UserPK);
            }
            else
            {
                DisplayAuthenticationError();
            }
            return Authenticated;
        }

        public virtual void DisplayAuthenticationError()
        {
            mmBusinessRule businessRules = mmAppBase.UserMgr.GetBusinessRuleObject();
            // Only the first broken rule is shown; if none exist, no message appears.
            if (businessRules.BrokenRuleCount > 0)
            {
                mmAppWPF.MessageBox.Show(this, businessRules.GetBrokenRule(0), "Login Error",
                    MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        protected virtual void AuthenticateUser(string userID, string password)
        {
            if (mmString.Empty(UserIDConnect))
            {
                Authenticated = AuthenticateUser(userID, password, DatabaseKeyConnect);
            }
            else
            {
                Authenticated = AuthenticateUser(userID, password, DatabaseKeyConnect, UserIDConnect, PasswordConnect);
            }
            // After a successful login Close succeeds, because Authenticated is now true and the
            // Closing handler no longer cancels.
            if (Authenticated)
            {
                Close();
            }
        }

        /// <summary>
        /// Runs after a successful authentication and does nothing by default.
        /// </summary>
        public virtual void HookUserAuthenticated(object userPK)
        {
        }
    }
}
