/*
 * Sets the database key from the DatabaseConnection app setting, passing Synergy as the second
 * argument.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    public class StaffBusinessObject : ABusinessObject
    {
		public StaffBusinessObject()
		{
			DatabaseKey = mmAppBase.AppSettingsMgr.GetSetting("DatabaseConnection", "Synergy");
        }
    }
}
