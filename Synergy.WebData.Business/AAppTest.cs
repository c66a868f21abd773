/*
 * Constructing an AAppTest installs an AAppTestFactory as mmAppBase's factory, then marks the
 * application running.
 */
using MiraLix.MM.Main.Patterns;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Data;
using MiraLix.MM.Main.Managers;
using MiraLix.MM.Main;

namespace Synergy.WebData.Business
{
	public class AAppTest
	{

		public AAppTest()
		{
			mmAppBase.Factory = new AAppTestFactory();
			mmAppBase.IsRunning = true;
		}
	}
}
