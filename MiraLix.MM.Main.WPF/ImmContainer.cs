/*
 * Base contract for WPF containers. It covers localization by a given language key or the current
 * one, message lookup with an optional default, wait and default cursors, security setup toggling
 * and visual effects, an element to focus on load, and a handler for window state changes.
 */
using System.Windows;
using MiraLix.MM.Main.Business;
using System.Windows.Controls;

namespace MiraLix.MM.Main.WPF
{
    public interface ImmContainer
    {
        void AddSecuritySetupEffect(FrameworkElement element);
        object CurrentLanguage { get; set; }
        void DisplayDefaultCursor();
        void DisplayWaitCursor();
        FrameworkElement FocusOnLoadElement { get; set; }
        mmBusinessEntity GetItemsControlCurrentEntity(ItemsControl itemsControl);
        string GetMessage(string message, string defaultMessage);
        string GetMessage(string message);
        void Localize(object languagePK);
        void Localize();
        void LocalizeElement(DependencyObject element);
        void SecuritySetupToggle(bool value);
        void StateChangeHandler(object sender, mmWindowStateChangeEventArgs e);
    }
}
