/*
 * Sets up the WPF application object. The constructor sets shared settings on mmAppBase and keeps
 * a typed Factory reference, and CreateFactory hands back a new Factory when asked for one.
 */
#region NameSpaces

using System.Windows;
using MiraLix.MM.Main;
using MiraLix.MM.Main.WPF;
using MiraLix.MM.Main.Patterns;
using MiraLix.MM.Main.Security;

#endregion


namespace Synergy.TimeClock.WPF
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public class AppWPF : mmAppWPF
    {
        /// <summary>
        /// C'tor
        /// </summary>
        public AppWPF()
        {
				// The cast throws InvalidCastException if the shared factory is not a Factory.
				Factory 										= (Factory)mmAppBase.Factory;
				mmAppBase.ApplicationName						= "<MMApplicationName>";
				mmAppBase.DefaultSecurityAccessLevel			= mmSecurityAccessLevel.Full;
				mmAppBase.UseMostPrivilegedRoleAccess			= false;
       }

        public override mmFactory CreateFactory()
        {
			return new Factory();
        }
    }
}
