// Compile stand-in for the Telerik WPF grid: a WPF DataGrid that raises SelectionChanged with
// SelectionChangeEventArgs and shows only the rows every one of its FilterDescriptors lets through.
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;
using Telerik.Windows.Data;

namespace Telerik.Windows.Controls
{
    public class RadGridView : DataGrid
    {
        public RadGridView()
        {
            FilterDescriptors.CollectionChanged += FilterDescriptors_CollectionChanged;
        }

        public new event EventHandler<SelectionChangeEventArgs> SelectionChanged;

        public ObservableCollection<FilterDescriptorBase> FilterDescriptors { get; } = new ObservableCollection<FilterDescriptorBase>();

        /// <summary>
        /// There is no group panel in the stand-in, so the value is only kept.
        /// </summary>
        public bool ShowGroupPanel { get; set; }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            SelectionChanged?.Invoke(this, new SelectionChangeEventArgs(e));
        }

        private void FilterDescriptors_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            foreach (FilterDescriptorBase descriptor in e.NewItems ?? Array.Empty<object>())
                descriptor.PropertyChanged += Filter_PropertyChanged;
            foreach (FilterDescriptorBase descriptor in e.OldItems ?? Array.Empty<object>())
                descriptor.PropertyChanged -= Filter_PropertyChanged;
            Filter_PropertyChanged(this, null);
        }

        /// <summary>
        /// Setting the filter again makes the view test every row anew.
        /// </summary>
        private void Filter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Items.Filter = FilterDescriptors.Count == 0 ? null : item => FilterDescriptors.All(d => d.SatisfiesFilter(item));
        }
    }

    public class SelectionChangeEventArgs : SelectionChangedEventArgs
    {
        public SelectionChangeEventArgs(SelectionChangedEventArgs e) : base(e.RoutedEvent, e.RemovedItems, e.AddedItems)
        {
        }
    }
}
