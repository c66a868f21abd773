using System.Collections.Specialized;
using System.ComponentModel.Design;
using System.Windows.Forms;
using MiraLix.MM;
using MiraLix.MM.Main.Managers;

namespace MiraLix.MM.Main.Business
{
	/// <summary>
	/// Summary description for BusinessSettingsManager.
	/// </summary>
	public class mmBusinessSettingsManager
	{
		#region Declarations
		mmAppConfiguration AppConfiguration;
		#endregion

		#region Constructors
		public mmBusinessSettingsManager()
		{
			this.AppConfiguration = new mmAppConfiguration(false);
		}
		#endregion
		
		#region Implementation
		/// <summary>
		/// Reads from the "persistence" section of business.config. The result is the default value
		/// when the key is missing.
		/// </summary>
		public virtual string GetSectionSetting(string section, string key, string defaultValue)
		{
			NameValueCollection sectionSettings = this.GetSection(section);
			return sectionSettings[key] ?? defaultValue;
		}

		/// <summary>
		/// Always returns the same section, whatever section name is passed.
		/// </summary>
		public virtual NameValueCollection GetSection(string section)
		{
			return AppConfiguration.GetAllKeysFromConfigSection("persistence", "business.config");
		}
		#endregion
	}
}
