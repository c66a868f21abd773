/*
 * Overrides two mmFactory creation methods so data access and user management come from
 * svDataAccessSql and svUserManager.
 */
using MiraLix.MM.Main.Patterns;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Managers;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
	public class AAppTestFactory : mmFactory
	{
		public override mmDataAccessSql CreateDataAccessSql()
		{
			return new svDataAccessSql();
		}

		public override mmUserManager CreateUserManager()
		{
			return new svUserManager();
		}
	}
}
