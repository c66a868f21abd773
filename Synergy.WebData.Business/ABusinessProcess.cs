/*
 * Business process that registers a child business object both with itself and with a parent
 * business object. It then switches off every automatic parent-to-child cascade, so that parent
 * cancel, delete, add and save no longer cancel, delete, empty, add or save the child.
 */
using System;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    public class ABusinessProcess : mmBusinessProcess
    {
        #region Properties

        public mmBusinessObject PrimaryBusinessObject { get; set; }

        #endregion Properties
        #region Setup Methods

        protected TChildType SetupChildController<TParentType, TChildType>(TParentType parentController, TChildType childController)
            where TParentType : mmBusinessObject
            where TChildType : mmBusinessObject
        {
            RegisterBizObj(childController);

            parentController.RegisterChildBizObj(childController);

            childController.AutoCancelOnParentCancel = false;
            childController.AutoDeleteOnParentDeleted = false;
            childController.AutoEmptyOnParentAdded = false;
            childController.AutoNewOnParentAdded = false;
            childController.AutoSaveOnParentSaved = false;

            // The child comes back with its own generic type, so a caller can register and keep it
            // in one statement.
            return childController;
        }

        protected TChildType SetupChildController<TChildType>(TChildType childController)
            where TChildType : mmBusinessObject
        {
            // The one-argument overload uses PrimaryBusinessObject as the parent, so that property
            // must be set first or InvalidOperationException is thrown.
            if (PrimaryBusinessObject == null)
                throw new InvalidOperationException("Missing PrimaryBusinessObject");

            return SetupChildController(PrimaryBusinessObject, childController);
        }
        #endregion Setup Methods
    }
}
