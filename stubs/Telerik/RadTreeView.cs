// Compile stand-in for the Telerik WPF tree view: a WPF TreeView whose items are RadTreeViewItem
// at every level and which raises SelectionChanged when the selected item changes.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Telerik.Windows.Controls
{
    public class RadTreeView : TreeView
    {
        public event SelectionChangedEventHandler SelectionChanged;

        protected override DependencyObject GetContainerForItemOverride() => new RadTreeViewItem();

        protected override bool IsItemItsOwnContainerOverride(object item) => item is RadTreeViewItem;

        protected override void OnSelectedItemChanged(RoutedPropertyChangedEventArgs<object> e)
        {
            base.OnSelectedItemChanged(e);
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(Selector.SelectionChangedEvent,
                e.OldValue == null ? new object[0] : new[] { e.OldValue },
                e.NewValue == null ? new object[0] : new[] { e.NewValue }));
        }
    }

    public class RadTreeViewItem : TreeViewItem
    {
        protected override DependencyObject GetContainerForItemOverride() => new RadTreeViewItem();

        protected override bool IsItemItsOwnContainerOverride(object item) => item is RadTreeViewItem;
    }
}
