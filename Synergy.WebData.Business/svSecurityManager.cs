/*
 * Declares a security manager that inherits mmSecurityManager unchanged.
 */
using System.Data.SqlClient;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Exceptions;
using MiraLix.MM.Main.Security;

namespace Synergy.WebData.Business
{
    public class svSecurityManager : mmSecurityManager
    {
    }
}
