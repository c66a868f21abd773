using System;
using System.Collections;
using System.Configuration;
using System.Text.RegularExpressions;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Exceptions;
using MiraLix.MM.Main.Managers;

namespace Synergy.WebData.Business
{
    public class svDatabaseManager : mmDatabaseManager
    {
        #region Core Methods
        /// <summary>
        /// Gets or sets the database key.
        /// </summary>
        /// <value>The database key.</value>
        public string DatabaseKey { get; set; }

        /// <summary>
        /// Gets the message database key. Can be overridden
        /// </summary>
        /// <returns></returns>
        public override string GetMessageDatabaseKey()
        {
            if (MessageDbcKey == null)
            {
                // An explicit DatabaseKey takes priority, then the MessageDatabaseKey setting,
                // then DatabaseConnection. The result is cached until ClearDatabaseKeys is called.
                MessageDbcKey = DatabaseKey.IsEmpty() ? 
                    mmAppBase.AppSettingsMgr.GetSetting("MessageDatabaseKey") : DatabaseKey;

                if (MessageDbcKey.IsEmpty())
                {
                    MessageDbcKey = mmAppBase.AppSettingsMgr.GetSetting("DatabaseConnection", "");
                } 
            }
            return MessageDbcKey;
        }

        /// <summary>
        /// Gets the security database key. Can be overridden
        /// </summary>
        /// <returns></returns>
        public override string GetSecurityDatabaseKey()
        {
            if (SecurityDbcKey == null)
            {
                SecurityDbcKey = DatabaseKey.IsEmpty() ? 
                    mmAppBase.AppSettingsMgr.GetSetting("SecurityDatabaseKey") : DatabaseKey;

                if (SecurityDbcKey.IsEmpty())
                {
                    SecurityDbcKey = mmAppBase.AppSettingsMgr.GetSetting("DatabaseConnection", "");
                }
            }
            return SecurityDbcKey;
        }

        public override string GetConnectionString(string databaseSetKey, string databaseKey, bool connectionStringSection)
        {
            // The cache key is the set key joined directly to the database key, so "A"+"BC" and
            // "AB"+"C" share the same entry.
            string conn = (string)ConnectionStrings[databaseSetKey + databaseKey];

            if (string.IsNullOrEmpty(conn))
            {
                string sCS = mmAppBase.AppSettingsMgr.GetSetting("ConnectionStringIsEncrypted", "false");
                bool encCS = sCS.Equals("true", StringComparison.CurrentCultureIgnoreCase);

                if (connectionStringSection)
                {
                    // Throws NullReferenceException when the name is missing from the
                    // connectionStrings section, so the not-found exception below never covers
                    // that case.
                    conn = ConfigurationManager.ConnectionStrings[databaseSetKey + databaseKey].ConnectionString;

                    if (encCS)
                    {
                        conn = DecryptConnectionString(conn);
                    }
                }
                else
                {
                    conn = mmAppBase.AppSettingsMgr.GetSectionSetting("databases", databaseSetKey + databaseKey + @"\Connection");

                    if (encCS)
                    {
                        conn = DecryptConnectionString(conn);
                    }
                }

                if (mmString.Empty(conn))
                {
                    throw new mmConnectionStringNotFoundException("A connection string could not be found in the application configuration file for " +
                        (databaseSetKey == "" ? "" : "database set key '" + databaseSetKey + "' and ") + "database key '" + databaseKey + "'");
                }

                // When there is an empty UID / PWD in the connection string, DB authentication is performed using
                // the current ImmUser's ID and Password
                Match userIDValueStringMatch = Regex.Match(conn, "; *uid *= *;", RegexOptions.IgnoreCase);
                if (userIDValueStringMatch.Success)
                {
                    // The empty uid= slot is filled with the current user's credentials.
                    conn = Regex.Replace(conn, "; *uid *= *;", match => @";uid=" + mmAppBase.UserMgr.UserID + ";", RegexOptions.IgnoreCase);
                    conn = Regex.Replace(conn, "; *pwd *= *;", match => @";pwd=" + mmAppBase.UserMgr.Password + ";", RegexOptions.IgnoreCase);
                }
                else
                {
                    // When there is an empty User ID / Password in the connection string, DB authentication is performed using
                    // the current ImmUser's ID and Password
                    userIDValueStringMatch = Regex.Match(conn, "; *User ID *= *;", RegexOptions.IgnoreCase);
                    if (userIDValueStringMatch.Success)
                    {
                        conn = Regex.Replace(conn, "; *User ID *= *;", match => @";User ID=" + mmAppBase.UserMgr.UserID + ";", RegexOptions.IgnoreCase);
                        conn = Regex.Replace(conn, "; *Password *= *;", match => @";Password=" + mmAppBase.UserMgr.Password + ";", RegexOptions.IgnoreCase);
                    }
                }

                // Connections that use the current user's credentials are cached only when
                // CacheServerAuthConnections is set, because they differ from user to user.
                if ((userIDValueStringMatch.Success && CacheServerAuthConnections) || userIDValueStringMatch.Success == false)
                {
                    // The Synchronized wrapper makes each access below thread-safe, and the indexer
                    // overwrites rather than throwing when another thread stored the entry first.
                    Hashtable hsh = Hashtable.Synchronized(ConnectionStrings);
                    if (mmString.Empty((string)hsh[databaseSetKey + databaseKey]))
                    {
                        hsh[databaseSetKey + databaseKey] = conn;
                    }
                }
            }

            return conn;
        }

        private static string DecryptConnectionString(string cs)
        {
            // current ID
            Regex reUID = new Regex(@".*;uid=(.*?)(?:;|$)", RegexOptions.IgnoreCase);
            string decrypCS;
            // Takes the text between uid= and the next semicolon or the end. The match ignores
            // case, so UID= is also found.
            string currentID = reUID.Match(cs).Groups[1].Value;
            decrypCS = Utility.DecryptAppSetting(currentID);
            // Replace changes every place the encrypted text appears in the string, not only the
            // uid value.
            cs = cs.Replace(currentID, decrypCS);

            // current password
            Regex rePWD = new Regex(@".*;pwd=(.*?)(?:;|$)", RegexOptions.IgnoreCase);
            string currentPwd = rePWD.Match(cs).Groups[1].Value;
            decrypCS = Utility.DecryptAppSetting(currentPwd);
            cs = cs.Replace(currentPwd, decrypCS);

            return cs;
        }

        /// <summary>
        /// Call after DatabaseKey should change so that the next key lookup reads the settings
        /// again.
        /// </summary>
        public void ClearDatabaseKeys()
        {
            // Clear keys so they will be refreshed in GetMessageDatabaseKey() and GetSecurityDatabaseKey()
            DatabaseKey = null;
            MessageDbcKey = null;
            SecurityDbcKey = null;
        }
        #endregion
    }
}
