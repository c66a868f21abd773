using MiraLix.MM.Main.Exceptions;
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;
using System.Text.RegularExpressions;

namespace MiraLix.MM.Main.Managers
{
	public class mmDatabaseManager
	{
		/// <summary>
		/// The DatabaseSetKey is a string that prefaces connection string and dataaccessclass mappings in the
		/// database and connection section of the application configuration settings. The DatabaseKey refers
		/// to the database object that you are connecting to. The DSK is used to specify which set of database
		/// entries should be used to retrieve the database info for a specific database
		///
		/// The whole point of this is that you can effectively use a set of database mappings to run against a different
		/// logical datasource of the same set of databases. Typically you'd use this to specify development, test and live
		/// database mapping sets.
		///
		/// The CoreObjects can be used to specify common information needed by all installations of a system
		/// or multiple applications that share the same Core data. So you may have an application context in
		/// this format:
		///
		/// DSK\DatabaseKey\Type -> Live\Core\AppSettings
		///							Live\Core\Connection
		///							Live\OrderSystem\AppSettings
		///							Live\OrderSystem\Connection
		///							Test\Core\AppSettings
		///							Test\Core\Connection
		///                         Test\OrderSystem\AppSettings
		///                         Test\OrderSystem\Connection
		///
		///	The same application has access to the Core data as well as the application specific data.
		/// However it can differentiate which set of live or test data it should work against.
		/// </summary>
		public virtual string	DatabaseSetKey
		{
			// An unset key yields "" rather than a lone backslash, so callers can always
			// concatenate it directly in front of a database key, e.g. "Live" becomes "Live\" and
			// "Live\Core".
			get { return mmString.Empty(_databaseSetKey)?"":_databaseSetKey + @"\"; }
			set 
			{
				// Comparison happens before the trailing backslash is stripped, so assigning
				// "Live\" when the stored key is "Live" still clears the caches.
				if (value != _databaseSetKey)
				{	
					// required to allow change
					if (value.EndsWith(@"\"))
					{
						value = value.Substring(0,value.Length - 1);
					}

					_databaseSetKey = value;
					
					// Cached connection strings are keyed by the old set prefix and must not
					// survive a set change.
					ClearCache();

					// classes are dependent on a set
					DataAccessClasses.Clear();
				}
			}
		}

		protected Hashtable		ConnectionStrings = new Hashtable();
		protected Hashtable		DataAccessClasses = new Hashtable();

		private	string			_databaseSetKey = "";
	
		// cached database keys
		protected string		SecurityDbcKey = null;
		protected string		MessageDbcKey = null;
		protected string		ClassesDbcKey = null;

		public bool				CacheServerAuthConnections = true;

		/// <summary>
		/// Runs the setter, so the initial key goes through the same backslash trimming and cache
		/// clearing as any later change.
		/// </summary>
		public mmDatabaseManager()
		{
            DatabaseSetKey = mmAppBase.AppSettingsMgr.GetSetting("DatabaseSetDefault", "");
		}

		public virtual void ClearCache()
		{				
			ConnectionStrings.Clear();
			DataAccessClasses.Clear();
		}

		/// <summary>
		/// Returns a connection string for the specified database key. Searches the Connection
		/// subsection of the application object.
		/// </summary>
		/// <param name="databaseSetKey">Database set key to look up. DBK is basically a
		/// prefix for database entries.</param>
		/// <param name="databaseKey">Key of the database to be retrieved</param>
		/// <param name="connectionStringSection">Returns the value from the connection strings section or the the
		/// appsettings section. Appsettings is more consistent with the overall settings scheme</param>
		/// <returns>Connection string value</returns>
		public virtual string GetConnectionString (string databaseSetKey, string databaseKey,bool connectionStringSection)
		{
			// The cache key is the set prefix plus database key, e.g. "Live\" + "Core" =
			// "Live\Core"; a cached empty string counts as a miss.
			string connString = (string) ConnectionStrings[databaseSetKey + databaseKey];
			
			if (string.IsNullOrEmpty(connString))
			{		
				// *** Most of the time we should use the connection strings section as it's more efficient than the app settings db manager
				if (connectionStringSection)
				{
					// An absent entry in the connectionStrings section makes the indexer return
					// null, so this line throws before the not-found check below is reached.
					connString = ConfigurationManager.ConnectionStrings[databaseSetKey+databaseKey].ConnectionString;
				}
				else
					// *** Old time version - all settings together
					connString = mmAppBase.AppSettingsMgr.GetSectionSetting("databases",databaseSetKey + databaseKey + @"\Connection");

				if (mmString.Empty(connString)) 
					throw new mmConnectionStringNotFoundException("A connection string could not be found in the application configuration file for " + (databaseSetKey == ""? "":"database set key '" + databaseSetKey + "' and ") + "database key '" + databaseKey + "'");
				

                // An empty uid value (";uid=;") marks a connection that takes the signed-in user's
                // credentials instead of stored ones; the leading semicolon means a uid placed
                // first in the string is not matched.
                Match m = Regex.Match(connString, "; *uid *= *;", RegexOptions.IgnoreCase);

                // Auth Server authentication inject uid and password (old format)
                if (m.Success)
                {
                    // The password is only injected when the uid marker was found; an empty pwd
                    // without an empty uid stays empty.
                    connString = Regex.Replace(connString, "; *uid *= *;", match => ";uid=" + mmAppBase.UserMgr.UserID + ";", RegexOptions.IgnoreCase);
                    connString = Regex.Replace(connString, "; *pwd *= *;", match => ";pwd=" + mmAppBase.UserMgr.Password + ";", RegexOptions.IgnoreCase);
                            
                }
                else
                {
                    // try new ORACLE format
                    m = Regex.Match(connString, "; *User ID *= *;", RegexOptions.IgnoreCase);

                    // The User ID form is only tried when the uid form did not match, so a string
                    // never receives both injections.
                    if (m.Success)
                    {
                        connString = Regex.Replace(connString, "; *User ID *= *;", match => ";User ID=" + mmAppBase.UserMgr.UserID + ";", RegexOptions.IgnoreCase);
                        connString = Regex.Replace(connString, "; *Password *= *;", match => ";Password=" + mmAppBase.UserMgr.Password + ";", RegexOptions.IgnoreCase);
                    }
                }

				// Strings without credential injection are always cached; injected ones are cached
				// only when CacheServerAuthConnections is set, because they hold the current
				// user's password.
				if (!m.Success || m.Success && CacheServerAuthConnections)
				{
					// The synchronized wrapper makes each access thread-safe, and the indexer
					// overwrites rather than throwing when another thread stored the key first.
					Hashtable hash = Hashtable.Synchronized(ConnectionStrings);

					// Insert into connection cache
					if (mmString.Empty((string)hash[databaseSetKey + databaseKey]))
					{
						hash[databaseSetKey + databaseKey] = connString;
					}
				}
			}

			return connString;
		}

        public virtual string GetConnectionString(string databaseSetKey, string databaseKey)
        {
            return GetConnectionString(databaseSetKey, databaseKey, false);
        }

		public virtual string GetConnectionString (string databaseKey,bool connectionStringSection)
		{
			return GetConnectionString(DatabaseSetKey, databaseKey,connectionStringSection);
		}

		public virtual string GetConnectionString (string databaseKey)
		{
			return GetConnectionString(DatabaseSetKey,databaseKey);
		}		

		public virtual string GetDataAccessClassName(string databaseSetKey, string databaseKey)
		{
			// This cache is keyed by database key alone, without the set prefix, so it relies on
			// being cleared whenever DatabaseSetKey changes.
			string className = (string) DataAccessClasses[databaseKey];
			if (className == null)
			{
				className = mmAppBase.AppSettingsMgr.GetSectionSetting("databases",databaseSetKey + databaseKey + @"\" + "DataAccessClass");

				// Only found class names are cached; a missing setting is looked up again on every
				// call.
				if (className != null)
					DataAccessClasses[databaseKey] = className;
			}

			return className;
		}

		public virtual string GetDataAccessClassName(string databaseKey)
		{
			return GetDataAccessClassName(DatabaseSetKey, databaseKey);
		}

		/// <summary>
		/// Returns all database sets available
		/// </summary>
		public virtual NameValueCollection GetAllDatabaseSets()
		{
			return mmAppBase.AppSettingsMgr.GetSectionSettings("databaseSets");			
		}

		/// <summary>
		/// Returns all database definitions found in the database subsection
		/// The names are without the section info
		/// </summary>
		public virtual NameValueCollection GetAllDatabaseInfo()
		{
			return mmAppBase.AppSettingsMgr.GetSectionSettings("databases");
		}

		/// <summary>
		/// Subsets all database settings into the name/value collection for a namespace.
		/// </summary>
		/// <param name="databaseSetKey">The name of the database set key to find. Use string.Empty to return all database settings.</param>
		public virtual NameValueCollection	GetDatabaseInfoByDatabaseSet(string databaseSetKey)
		{
			NameValueCollection nv = GetAllDatabaseInfo();
			NameValueCollection newNV = new NameValueCollection();

			// An empty set key returns the full collection unfiltered; the backslash is appended
			// so "Live" does not also match "Live2\...".
			if (databaseSetKey != string.Empty)
			{
				string	value;
				foreach(string name in nv.Keys)
				{
					if (name.StartsWith(databaseSetKey + @"\"))
					{
						value = nv.Get(name);
						newNV.Add(name,value);				
					}
				}

				return newNV;
			}
			else
				return nv;
		}
		
		/// <summary>
		/// Returns the database keys (the key not the whole path) in a database
		/// set (or all databases if databaseSetKey is empty).
		///
		/// Returns only top level database keys!
		/// </summary>
		/// <param name="databaseSetKey">DatabaseSet to return databases for or empty to return from all databases</param>
		/// <returns>ArrayList</returns>
		public virtual ArrayList GetDatabaseNames(string databaseSetKey)
		{
			// Retrieve connection strings
			NameValueCollection nv = GetDatabaseInfoByDatabaseSet(databaseSetKey);
			ArrayList list = new ArrayList();

			string dbname;

			foreach (string key in nv)
			{
				if ( key.EndsWith(@"\Connection") )
				{
					dbname = GetDbcKeyFromConfigConnection(key,databaseSetKey);
					list.Add(dbname);
				}
			}
						
			return list;
		}
		
		/// <summary>
		/// Returns the database keys (the key not the whole path) for all databases.
		/// </summary>
		public virtual ArrayList GetDatabaseNames()
		{
			return GetDatabaseNames("");			
		}

		/// <summary>
		/// Returns unique database key names NOT including the database set.
		/// Useful to find out what databases are being used (or check for overlap)
		/// across the application database key sets (test/dev/live kind of thing).
		///
		/// In most cases you should be able to assume GetDatabaseKey == the
		/// unique database key unless you're using multiple imports of the same DB
		/// </summary>
		/// <returns>ArrayList of strings</returns>
		public virtual ArrayList GetUniqueDatabaseNames()
		{
			// Retrieve connection strings
			NameValueCollection nv = GetDatabaseInfoByDatabaseSet("");			
			ArrayList list = new ArrayList();

			string dbname;
			int	index;

			foreach (string key in nv)
			{
				if ( key.EndsWith(@"\Connection") )
				{
					dbname = GetDbcKeyFromConfigConnection(key,"");
				
					// Only the segment after the last backslash is kept, e.g. "Live\Core" becomes
					// "Core", so the same database in several sets is listed once.
					index = dbname.LastIndexOf(@"\");
					if ( index != -1)
						dbname = dbname.Substring(index+1);

					if (!list.Contains(dbname))
						list.Add(dbname);
				}
			}
						
			return list;
		}




		public static string GetDbcKeyFromConfigConnection(string configString, string databaseSetKey)
		{
			if (databaseSetKey == null)
				databaseSetKey = "";

			// Skips the set name and its backslash, e.g. "Live\Core\Connection" with set "Live"
			// gives start 5 and length 20 - 5 - 11 = 4, returning "Core".
			int start = (databaseSetKey.Length == 0?0:databaseSetKey.Length + 1);
			int end = (databaseSetKey.Length == 0?0:databaseSetKey.Length + 1);

			return configString.Substring(start, configString.Length - end - @"\Connection".Length);
		}

		public static string GetDbcNameFromConnectString(string connectString)
		{
             string result = "";

            // Oracle and Open Database provider don't have any valid database string
            // that can be traced

			string[] listOptions = { ";database=",";initial catalog=",";data source=" };
			// Options are tried in order and the first non-empty match wins; a pattern placed
			// first in the string without a leading semicolon is not found.
			for( int i = 0; i < listOptions.Length; i++ )
		    {
				string strings = listOptions[i];
		        result = GetDbcString(connectString,strings);
                if (result != "") break;
            }

			return result;
		}

		protected static string GetDbcString(string connectString, string pattern)
		{		
			int pos;
			string id = "";
			// Only the string is lowercased, so patterns must already be lowercase; the offset is
			// valid for the original string because lowercasing keeps the length.
			string lower = connectString.ToLower();

			pos = lower.IndexOf(pattern);
			if ( pos != -1)
			{
				id = connectString.Substring(pos + pattern.Length);
								
				if ( id.IndexOf(';') != -1 )
					id = id.Substring(0 , id.IndexOf(';'));
			}
			
			return id.Trim();
		}

        public virtual string GetClassesDatabaseKey()
        {
            // A null key means it has not been resolved yet; when no setting exists and there is
            // not exactly one unique database, the key stays null and is retried on the next call.
            if (this.ClassesDbcKey == null)
            {
                this.ClassesDbcKey = mmAppBase.AppSettingsMgr.GetSetting("ClassesDatabaseKey");
                if (mmString.Empty(this.ClassesDbcKey))
                {
                    ArrayList arrList = this.GetUniqueDatabaseNames();
                    if (arrList.Count == 1)
                        this.ClassesDbcKey = arrList[0].ToString();
                }
            }
            return this.ClassesDbcKey;
        }
        public virtual string GetMessageDatabaseKey()
        {
            if (this.MessageDbcKey == null)
            {
                this.MessageDbcKey = mmAppBase.AppSettingsMgr.GetSetting("MessageDatabaseKey");
                if (mmString.Empty(this.MessageDbcKey))
                {
                    ArrayList arrList = this.GetUniqueDatabaseNames();
                    if (arrList.Count == 1)
                        this.MessageDbcKey = arrList[0].ToString();
                }
            }
            return this.MessageDbcKey;
        }

		public virtual string	GetSecurityDatabaseKey()
		{
			if (this.SecurityDbcKey == null)
			{
                this.SecurityDbcKey = mmAppBase.AppSettingsMgr.GetSetting("SecurityDatabaseKey");
				if ( mmString.Empty( this.SecurityDbcKey) )
				{		
					ArrayList arrList = this.GetUniqueDatabaseNames();
					if (arrList.Count == 1)
						this.SecurityDbcKey = arrList[0].ToString();
				}
			}

			return this.SecurityDbcKey;
		}

       public static string GetUserIDFromConnectString(string connectString)
		{
            string  result = "";

            // Oracle and Open Database provider don't have any valid database string
            // that can be traced

         string[] listOptions = { ";uid=", ";User ID=",";UserID=" };
            for (int i = 0; i < listOptions.Length; i++)
            {
                string strings = listOptions[i];
                result = GetUserIDString(connectString, strings);
                if (result != "") break;
            }

			return result;
		}

        protected static string GetUserIDString(string connectString, string pattern)
        {		
			int pos;
			string id = "";
			string lower = connectString.ToLower();

            // Unlike GetDbcString, the pattern is lowercased here, so mixed-case options such as
            // ";User ID=" still match.
            pattern = pattern.ToLower();
			pos = lower.IndexOf(pattern);
			if ( pos != -1)
			{
				id = connectString.Substring(pos + pattern.Length);
								
                int endPos = id.IndexOf(';');    
				
                // A value with no following semicolon runs to the end of the string and is kept
                // whole.
                if ( endPos >= 0 )
                    id = id.Substring(0, endPos);                			
            }
			
			return id.Trim();

        }

	}
}
