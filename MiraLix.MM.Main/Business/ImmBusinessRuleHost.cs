/*
 * Declares callbacks that take a single string for adding and clearing broken rules and warnings,
 * and two that take mmErrorProviderArgs.
 */
using System;

namespace MiraLix.MM.Main.Business
{
    public interface ImmBusinessRuleHost
    {
        void OnBrokenRuleAdd(String brokenRule);

        void OnBrokenRuleClear(String brokenRule);

        void OnWarningAdd(String warning);

        void OnWarningClear(String warning);

        void OnErrorProviderBrokenRuleAdd(mmErrorProviderArgs arg);

        void OnErrorProviderWarningAdd(mmErrorProviderArgs arg);
    }
}
