/*
 * Subclasses mmAppBase without adding members, so construction runs the base startup sequence
 * unchanged.
 */
using System.Security;
using MiraLix.MM.Main.Managers;
using MiraLix.MM.Main.Security;
using MiraLix.MM.Main.Patterns;
using MiraLix.MM.Main.Globalization;

namespace MiraLix.MM.Main
{
    public class ILAppBase:mmAppBase
    {
        public ILAppBase() : base()
        {
        }
    }
}
