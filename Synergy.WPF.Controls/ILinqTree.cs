using System.Collections.Generic;

namespace Synergy.WPF.Controls
{
    /// <summary>
    /// A tree read one step at a time from any node: its parent and its direct children.
    /// </summary>
    public interface ILinqTree<T>
    {
        IEnumerable<T> Children();

        T Parent { get; }
    }
}
