/*
 * Business rule type that only passes its host object on to the mmBusinessRule base constructor.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    public class ABusinessRule : mmBusinessRule
    {
        #region Constructors

        public ABusinessRule(ImmBusinessRuleHost hostObject)
            : base(hostObject)
        {
        }

        #endregion
    }


}
