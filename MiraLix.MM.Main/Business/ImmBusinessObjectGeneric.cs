/*
 * Declares a settable boolean flag and a method returning deleted entities as an mmBindingList.
 */
using MiraLix.MM.Main.Collections;

namespace MiraLix.MM.Main.Business
{
    public interface ImmBusinessObjectGeneric
    {
        bool DeletesHandledByParent { get; set; }

        mmBindingList<mmBusinessEntity> GetDeletedEntities();

    }
}
