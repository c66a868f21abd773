using MiraLix.MM.Main.Collections;

namespace MiraLix.MM.Main.Business
{
    /// <summary>
    /// A process that works with several business objects. Derived classes register them in
    /// DefineParticipatingObjects (or later with RegisterBizObj), so a window can register them
    /// as its own.
    /// </summary>
    public class mmBusinessProcess
    {
        private mmReferenceCollection _participatingObjects = new mmReferenceCollection();

        public mmBusinessProcess()
        {
            DefineParticipatingObjects();
        }

        /// <summary>
        /// Override to create and register the business objects of the process.
        /// </summary>
        protected virtual void DefineParticipatingObjects()
        {
        }

        public virtual mmBusinessObject RegisterBizObj(mmBusinessObject bizObj)
        {
            _participatingObjects.Add(bizObj);
            return bizObj;
        }

        public virtual mmReferenceCollection GetParticipatingObjects()
        {
            return _participatingObjects;
        }
    }
}
