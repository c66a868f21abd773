using System;
using System.Collections.Specialized;
using System.ComponentModel.Design;
using System.IO;
using System.Windows.Forms;
using System.Configuration;
using System.Threading;
using MiraLix.MM;

namespace MiraLix.MM.Main.Managers
{
	/// <summary>
	/// Summary description for SettingsManager.
	/// </summary>
	public class mmAppSettingsManager
	{
		#region Declarations
		public static string ConfigFileName = "";

		private static bool _configFileExists = false;
		/// <summary>
		/// Each read refreshes ConfigFileName from the current AppDomain's configuration file path.
		/// </summary>
		public static bool ConfigFileExists
		{
			get
			{
				AppDomain appDomain = Thread.GetDomain();
				ConfigFileName = appDomain.SetupInformation.ConfigurationFile;
				FileInfo fileInfo = new FileInfo(ConfigFileName);
				_configFileExists = fileInfo.Exists;
				return _configFileExists;
			}
		}
		#endregion 

		#region Constructors
		public mmAppSettingsManager() { }
		#endregion

		#region Methods

		/// <summary>
		/// Returns defaultValue whenever the application is not running, such as at design time, or
		/// when the key is missing.
		/// </summary>
		public virtual string GetSetting(string key, string defaultValue)
		{
			string setting = null;
			if (mmAppBase.IsRunning)
				setting = ConfigurationManager.AppSettings[key];
			return setting != null ? setting : defaultValue;
		}

		public virtual string GetSetting(string key)
		{
			return this.GetSetting(key, "");
		}

		/// <summary>
		/// Get a configuration setting from a section like databases, security, etc.
		/// </summary>
		/// <param name="section">main configuration section to pull value from</param>
		/// <param name="key">key from inside the configuration section</param>
		/// <param name="defaultValue">value to return if a setting cannot be found</param>
		/// <returns>setting value requested</returns>
		public virtual string GetSectionSetting(string section, string key, string defaultValue)
		{
			NameValueCollection sectionSettings = this.GetSectionSettings(section);
			if (sectionSettings != null)
			{
				string sectionSetting = sectionSettings.Get(key);
				return sectionSetting != null ? sectionSetting : defaultValue;
			}
			else
				return defaultValue;
		}

		public virtual string GetSectionSetting(string section, string key)
		{
			return GetSectionSetting(section, key, "");
		}

		/// <summary>
		/// Returns null when the application is not running or the section does not exist. The
		/// section must be one that produces a NameValueCollection.
		/// </summary>
		public virtual NameValueCollection GetSectionSettings(string section)
		{
			NameValueCollection settings = null;
			if (mmAppBase.IsRunning)
			{
				settings = (NameValueCollection)System.Configuration.ConfigurationManager.GetSection(section);
			}
			return settings;
		}
		#endregion
	}
}
