/*
 * Delegate types for a find text box. One is a callback that receives an element, one of its
 * bindings and the dependency property the binding targets; the other two are handlers for
 * search-string changed and selected events.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.WPF;
using MiraLix.MM.Main.Collections;

namespace MiraLix.MM.Main.WPF
{
    public delegate void mmFoundBindingCallbackDelegate(FrameworkElement element, System.Windows.Data.Binding binding, System.Windows.DependencyProperty dp);

    public delegate void SearchStringChangedDelegate(object sender, SearchStringChangedEventArgs e);
    public delegate void SearchStringSelectedDelegate(object sender, SearchStringSelectedEventArgs e);
}
