/*
 * Holds two test helpers. TestSettings replaces the global settings manager while it is alive,
 * answering keys from Values and passing the rest to the manager it replaced. RuleCheck runs
 * business rules on one entity and lists the broken properties by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Managers;
using MiraLix.MM.Main.Patterns;
using Synergy.WebData.Business;

namespace Enterprise.Tests
{
    /// <summary>
    /// Configuration with a few test keys, in force from its creation to its disposal; every other
    /// key is read as before.
    /// </summary>
    internal sealed class TestSettings : mmAppSettingsManager, IDisposable
    {
        public readonly Dictionary<string, string> Values = new Dictionary<string, string>();
        private readonly mmAppSettingsManager _previous;

        public TestSettings()
        {
            if (mmAppBase.Factory == null) mmAppBase.Factory = new mmFactory();
            _previous = mmAppBase.AppSettingsMgr;
            mmAppBase.AppSettingsMgr = this;
            // Clearing the setting cache here and in Dispose keeps values read before or during
            // the test from being served afterwards.
            Utility.ClearAppSettingCache();
        }

        public override string GetSetting(string key, string defaultValue)
        {
            return Values.TryGetValue(key, out var value) ? value : _previous.GetSetting(key, defaultValue);
        }

        public override string GetSectionSetting(string section, string key, string defaultValue)
        {
            // The section is ignored for test values, so a key in Values answers for every
            // section.
            return Values.TryGetValue(key, out var value) ? value : _previous.GetSectionSetting(section, key, defaultValue);
        }

        public void Dispose()
        {
            // Instances must be disposed in reverse order of creation, since each one restores
            // only the manager it found.
            mmAppBase.AppSettingsMgr = _previous;
            Utility.ClearAppSettingCache();
        }
    }

    internal static class RuleCheck
    {
        /// <summary>Checks one entity and gives the properties whose rules broke, in order.</summary>
        public static string[] BrokenProperties<T>(mmBusinessRule rules, T entity, out mmSaveDataResult result)
        {
            result = rules.CheckRules(new mmBindingList<T>(new List<T> { entity }));
            return BrokenProperties(rules);
        }

        public static string[] BrokenProperties(mmBusinessRule rules)
        {
            // Reads the broken-rule entries from 0 to count minus 1, so a count of zero gives an
            // empty array.
            return Enumerable.Range(0, rules.ErrorProviderBrokenRuleCount).Select(i => rules.GetErrorProviderRule(i).EntityPropertyName).ToArray();
        }
    }
}
