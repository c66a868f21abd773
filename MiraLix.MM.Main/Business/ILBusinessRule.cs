/*
 * Defines a rule class that only passes its host object to the mmBusinessRule base constructor and
 * adds nothing else.
 */
using System.Data.Common;
using MiraLix.MM;
using MiraLix.MM.Main.Business;

namespace MiraLix.MM.Main.Business
{
    public class ILBusinessRule : mmBusinessRule
    {
        #region Constructor
        public ILBusinessRule(ImmBusinessRuleHost hostObject)
            : base(hostObject)
        {
        }
        #endregion
    }
}
