/*
 * Extends IBindingList with one method taking a ListChangedType and an index.
 */
using System.ComponentModel;

namespace MiraLix.MM.Main.Collections
{
    public interface ImmBindingList : IBindingList
    {
        void CallOnListChanged(ListChangedType changedType, int index);
    }
}
