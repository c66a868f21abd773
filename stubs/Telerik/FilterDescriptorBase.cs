// Compile stand-in for the Telerik data filter base: a filter a RadGridView applies to its rows, which
// tells the grid through PropertyChanged when its rows must be tested again.
using System.ComponentModel;

namespace Telerik.Windows.Data
{
    public abstract class FilterDescriptorBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public abstract bool SatisfiesFilter(object dataItem);

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
