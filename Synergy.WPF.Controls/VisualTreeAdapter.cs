using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace Synergy.WPF.Controls
{
    /// <summary>
    /// Visual Tree Adaptor
    /// </summary>
    public class VisualTreeAdapter : ILinqTree<DependencyObject>
    {
        private readonly DependencyObject _item;

        /// <summary>
        /// Gets the parent.
        /// </summary>
        public DependencyObject Parent => VisualTreeHelper.GetParent(_item);

        /// <summary>
        /// Initializes a new instance of the <see cref="VisualTreeAdapter"/> class.
        /// </summary>
        /// <param name="item">The item.</param>
        public VisualTreeAdapter(DependencyObject item)
        {
            _item = item;
        }

        /// <summary>
        /// Children of visual tree adaptor
        /// </summary>
        /// <returns></returns>
        public IEnumerable<DependencyObject> Children()
        {
            // Child count is re-read on each step, so children are read from the live tree while
            // the sequence is enumerated, not when the adapter is created.
            for (var i = 0; i < VisualTreeHelper.GetChildrenCount(_item); i++)
                yield return VisualTreeHelper.GetChild(_item, i);
        }
    }
}
