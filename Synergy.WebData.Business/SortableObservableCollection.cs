using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Observable collection the business objects hand to bound lists (EventChecklist,
    /// Utility.ConvertToSortableObservableCollection).
    /// </summary>
    public class SortableObservableCollection<T> : ObservableCollection<T>
    {
        public SortableObservableCollection(IEnumerable<T> collection) : base(collection)
        {
        }
    }
}
