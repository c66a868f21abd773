/*
 * Layered interfaces describe data-binding settings, each list interface extending the simpler
 * one, plus a contract for controls that retranslate their text for a given language key.
 */
namespace MiraLix.MM.Main
{
    using System;
    using MiraLix.MM.Main.Globalization;

    public interface ImmBindingBase
    {
        string BindingSource { get; set; }
    }

    public interface ImmBindingListBase : ImmBindingBase
    {
        string BindingValueSource { get; set; }
    }

    public interface ImmBindingListCommon : ImmBindingListBase
    {
        string BindingSourceDisplayMember { get; set; }
        string BindingSourceValueMember { get; set; }
        string BindingValueSourceMember { get; set; }
    }

    public interface ImmLocalize
    {
        object CurrentLanguage { get; set; }

        bool Localize { get; set; }

        string OriginalText { get; set; }

        /// <summary>
        /// Has the event-handler signature, so the language arrives inside mmLocalizeEventArgs.
        /// </summary>
        void LocalizeHandler(Object sender, mmLocalizeEventArgs e);

        void LocalizeText(object languagePK);
    }
}
