using System;
using System.ComponentModel;
using MiraLix.MM.Main.Business;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Exceptions;

namespace MiraLix.MM.Main.WPF
{
    /// <summary>
    /// Defines the behavior functionality for a Page object
    /// </summary>
    public partial class mmBusinessPage : mmBasePage, ImmBusinessContainer
    {
        #region Fields

        /// <summary>
        /// Only stored and exposed here; the page itself never reads it, so any effect on
        /// navigation comes from the helper or other code that checks the property.
        /// </summary>
        bool _ignoreNavigation = false;
        /// <summary>
        /// Starts false even though the AutoNewOnDelete property declares DefaultValue(true), so
        /// the designer will treat false as a changed value and serialize it.
        /// </summary>
        bool _autoNewOnDelete = false;
        /// <summary>
        /// Starts false while the AutoNewOnSave property declares DefaultValue(true); keep the two
        /// in step if either changes.
        /// </summary>
        bool _autoNewOnSave = false;
        bool _askSaveChangesOnNewEntity = true;
        /// <summary>
        /// When false, IsChanged returns false without asking the helper, so any caller that
        /// prompts to save on a change will not prompt.
        /// </summary>
        bool _checkIsChanged = true;
        bool _displayErrorDialog = true;
        bool _displayErrorProvider = true;

        mmBusinessUIHelper _businessUIHelper;
        /// <summary>
        /// Holds whatever element callers assign; this class never sets or clears it, so it keeps
        /// the last value until someone overwrites it.
        /// </summary>
        FrameworkElement _firstInvalidElement = null;
        FrameworkElement _focusOnCancelElement;
        FrameworkElement _focusOnDeleteElement;
        FrameworkElement _focusOnGetElement;
        FrameworkElement _focusOnNewElement;
        FrameworkElement _focusOnSaveElement;
        Selector _navigationControl;
        mmBusinessObject _primaryBizObj;
        /// <summary>
        /// Created with the page so RefBizObj is never null unless a caller assigns null through
        /// the setter.
        /// </summary>
        mmReferenceCollection _refBizObj = new mmReferenceCollection();
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the user interface helper class associated with business page
        /// </summary>
        public virtual mmBusinessUIHelper BusinessUIHelper
        {
            get
            {
                // Created on first access. If the factory returns something that is not an
                // mmBusinessUIHelper, the "as" cast yields null and the next access calls the
                // factory again.
                if (_businessUIHelper == null)
                {
                    // Goes through the virtual CreateUIHelper, so a subclass that overrides it
                    // chooses the helper type. Every delegating method below depends on this
                    // getter.
                    _businessUIHelper = CreateUIHelper() as mmBusinessUIHelper;
                }

                return _businessUIHelper;
            }
            set
            {
                // Assigning null here makes the next read of the getter create a fresh helper from
                // CreateUIHelper.
                _businessUIHelper = value;
            }
        }

        /// <summary>
        /// Specifies if should ignore any navigation. When set to true, auto 
        /// save and prompting for save are turned off when navigating between
        /// entities in the primary business object's entity list
        /// </summary>
        public bool IgnoreNavigation
        {
            get { return _ignoreNavigation; }
            set { _ignoreNavigation = value; }
        }

        /// <summary>
        /// Specifies if a new primary business object should 
        /// automatically be created when a primary business 
        /// object's entity has been deleted
        /// </summary>
        [Description("Specifies if a new primary business object should be created when a primary business object's entity has been deleted")]
        [Category("Behavior")]
        [DefaultValue((true))]
        public virtual bool AutoNewOnDelete
        {
            get { return _autoNewOnDelete; }
            set { _autoNewOnDelete = value; }
        }

        /// <summary>
        /// Specifies if a new primary business object entity should 
        /// automatically be created when a primary business 
        /// object's changes have been saved
        /// </summary>
        [Category("Behavior")]
        [DefaultValue((true))]
        [Description("Specifies if a new primary business object entity should be created when a primary business object's changes have been saved")]
        public virtual bool AutoNewOnSave
        {
            get { return _autoNewOnSave; }
            set { _autoNewOnSave = value; }
        }

        /// <summary>
        /// Specifies if the AskSaveChanges gets called if there are changes when NewEntity is issued.
        /// </summary>
        [Category("Behavior")]
        [Description("Specifies if the AskSaveChanges gets called if there are changes when NewEntity is issued.")]
        [DefaultValue((true))]

        public virtual bool AskSaveChangesOnNewEntity
        {
            get { return _askSaveChangesOnNewEntity; }
            set { _askSaveChangesOnNewEntity = value; }
        }


        /// <summary>
        /// Specifies if the IsChanged method should check for 
        /// changes. Allows you to turn the IsChanged behavior on/off
        /// </summary>
        [Category("Behavior")]
        [Description("Specifies if the IsChanged method should check for changes. Allows you to turn the IsChanged behavior on/off")]
        [DefaultValue((true))]
        public virtual bool CheckIsChanged
        {
            get { return _checkIsChanged; }
            set { _checkIsChanged = value; }
        }

        /// <summary>
        /// Specifies if an error dialog is displayed when encountering broken rules and/or warnings
        /// </summary>
        [Browsable(true)]
        [Category("Behavior")]
        [Description("Specifies if an error dialog is displayed when encountering broken rules and/or warnings")]
        [DefaultValue((true))]
        public virtual bool DisplayErrorDialog
        {
            get { return _displayErrorDialog; }
            set { _displayErrorDialog = value; }
        }

        /// <summary>
        /// Specifies if an error provider is used to display broken rules and/or warnings
        /// </summary>
        [Browsable(true)]
        [Category("Behavior")]
        [Description("Specifies if an error provider is used to display broken rules and/or warnings")]
        [DefaultValue((true))]
        public virtual bool DisplayErrorProvider
        {
            get { return _displayErrorProvider; }
            set { _displayErrorProvider = value; }
        }

        /// <summary>
        /// Gets or sets the first broken rule element
        /// </summary>
        public virtual FrameworkElement FirstInvalidElement
        {
            get { return _firstInvalidElement; }
            set { _firstInvalidElement = value; }
        }

        /// <summary>
        /// Gets or sets the element to receive focus after calling Cancel()
        /// </summary>
        [Category("Behavior")]
        [Description("Specifies the element to receive focus after calling the Window's Cancel() method for the primary business object")]
        public FrameworkElement FocusOnCancelElement
        {
            get { return _focusOnCancelElement; }
            set { _focusOnCancelElement = value; }
        }

        /// <summary>
        /// Gets or sets the element to receive focus after calling Delete()
        /// </summary>
        [Description("Specifies the element to receive focus after calling the Window's Delete() or DeleteEntityList() method for the primary business object")]
        [Category("Behavior")]
        public FrameworkElement FocusOnDeleteElement
        {
            get { return _focusOnDeleteElement; }
            set { _focusOnDeleteElement = value; }
        }

        /// <summary>
        /// Gets or sets the element to receive focus after calling GetEntityList
        /// </summary>
        [Description("Specifies the element to receive focus after calling the Window's GetEntity() or GetEntityList() for the primary business object")]
        [Category("Behavior")]
        public FrameworkElement FocusOnGetElement
        {
            get { return _focusOnGetElement; }
            set { _focusOnGetElement = value; }
        }

        /// <summary>
        /// Gets or sets the element to receive focus after calling New()
        /// </summary>
        [Description("Specifies the element to receive focus after calling the Window's NewEntity() method for the primary business object")]
        [Category("Behavior")]
        public FrameworkElement FocusOnNewElement
        {
            get { return _focusOnNewElement; }
            set { _focusOnNewElement = value; }
        }

        /// <summary>
        /// Gets or sets the element to receive focus after calling Save()
        /// </summary>
        [Category("Behavior")]
        [Description("Specifies the element to receive focus after calling the Window's Save or SaveEntityList() method for the primary business object")]
        public FrameworkElement FocusOnSaveElement
        {
            get { return _focusOnSaveElement; }
            set { _focusOnSaveElement = value; }
        }

        /// <summary>
        /// Gets or sets the control used to navigate the primary business
        /// object's entity list
        /// </summary>
        public virtual Selector NavigationControl
        {
            get { return _navigationControl; }
            set { _navigationControl = value; }
        }

        /// <summary>
        /// Gets or sets the primary business object for the container
        /// </summary>
        [Browsable(false)]
        public mmBusinessObject PrimaryBizObj
        {
            get { return _primaryBizObj; }
            set { _primaryBizObj = value; }
        }

        /// <summary>
        /// Reference business objects are associated with the container
        /// but not considered the primary business object
        /// </summary>
        public virtual mmReferenceCollection RefBizObj
        {
            get { return _refBizObj; }
            set { _refBizObj = value; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Prompts the user to save changes made to the given business object
        /// </summary>
        public virtual MessageBoxResult AskSaveChanges(mmBusinessObject businessObject)
        {
            return BusinessUIHelper.AskSaveChanges(this, businessObject);
        }

        /// <summary>
        /// Prompts the user to save changes made to the primary business object entity
        /// </summary>
        /// <returns>Three state result, Yes, No and Cancel</returns>
        public virtual MessageBoxResult AskSaveChanges()
        {
            // Uses the PrimaryBizObj at the time of the call. If no primary object is registered,
            // null is passed to the overload.
            return AskSaveChanges(this.PrimaryBizObj);
        }

        /// <summary>
        /// Assigns one or more broken rules to a UI element
        /// </summary>
        /// <param name="arg">Contains data specific to the broken rule</param>
        public virtual void AssignBrokenRule(mmErrorProviderArgs arg)
        {
            BusinessUIHelper.AssignBrokenRule(this, arg);
        }

        /// <summary>
        /// Checks the entity against a specific associated matrix of business rules and markups
        /// the UI to display any issues. Return value indicates which rule validations passed or failed.
        /// </summary>
        public virtual mmBusinessRule CheckRules<TEntity>(mmBusinessObject bizObject, mmBindingList<TEntity> entityList) where TEntity : mmBusinessEntity
        {
            // The page passes itself as the container, so the helper can mark up this page's
            // controls with the rules that fail.
            return BusinessUIHelper.CheckRules<TEntity>(this, bizObject, entityList);
        }

        /// <summary>
        /// Creates a UI helper class to use for user interface operations
        /// </summary>
        /// <returns>Returns a new UI helper class</returns>
        public override mmUIHelper CreateUIHelper()
        {
            // Returns mmUIHelper to match the base signature. The BusinessUIHelper getter relies
            // on the factory returning the business subtype.
            return mmAppWPF.WPFFactory.CreateBusinessUIHelper();
        }

        /// <summary>
        /// Override to provide custom pre closing logic
        /// </summary>
        /// <param name="result">Provides the result of prompting the user to save changes</param>
        public virtual bool HookPreClosing(MessageBoxResult result)
        {
            // The base version always allows the close. An override returns false to veto it,
            // given the save prompt result in result.
            return true;
        }

        /// <summary>
        /// Override to provide custom pre cancel logic
        /// </summary>
        /// <param name="businessObject">The business object to save</param>
        public virtual bool HookPreCancelEntityList(mmBusinessObject businessObject)
        {
            // Pre hooks return true to let the operation go ahead; an override returns false to
            // stop it before the helper acts.
            return true;
        }

        /// <summary>
        /// Override to provide custom post cancel logic
        /// </summary>
        /// <param name="businessObject">The business object to save</param>
        public virtual void HookPostCancelEntityList(mmBusinessObject businessObject)
        {
        }

        /// <summary>
        /// Override to provide custom pre cancel logic
        /// </summary>
        /// <param name="entity">The entity to save</param>
        public virtual bool HookPreCancelEntity(mmBusinessEntity entity)
        {
            return true;
        }

        /// <summary>
        /// Override to provide custom post cancel logic
        /// </summary>
        /// <param name="businessObject">The business object to save</param>
        public virtual void HookPostCancelEntity(mmBusinessObject businessObject)
        {
        }

        /// <summary>
        /// Override to provide custom pre check rules logic
        /// </summary>
        public virtual bool HookPreCheckRules<TEntity>(mmBusinessObject bizObject, mmBindingList<TEntity> entityList)
            where TEntity : mmBusinessEntity
        {
            return true;
        }

        /// <summary>
        /// Override to provide custom post check rules logic
        /// </summary>
        public virtual void HookPostCheckRules<TEntity>(mmBusinessObject bizObject,
            mmBindingList<TEntity> entityList)
            where TEntity : mmBusinessEntity
        {
        }

        /// <summary>
        /// Override to provide custom pre delete logic
        /// </summary>
        /// <param name="businessObject">The business object to delete</param>
        /// <param name="entity">The entity to delete</param>
        public virtual bool HookPreDeleteEntity(mmBusinessObject businessObject, mmBusinessEntity entity)
        {
            // Returning false here is the override point for vetoing a delete of entity before the
            // helper removes it.
            return true;
        }

        /// <summary>
        /// Override to provide custom post delete logic
        /// </summary>
        /// <param name="businessObject">The business object to delete</param>
        public virtual void HookPostDeleteEntity(mmBusinessObject businessObject)
        {
        }

        /// <summary>
        /// Override to provide custom pre new logic
        /// </summary>
        /// <param name="bizObj">The business object for the new entity</param>
        public virtual bool HookPreNewEntity(mmBusinessObject bizObj)
        {
            // Runs before a new entity is created for bizObj; returning false stops the creation.
            return true;
        }

        /// <summary>
        /// Override to provide custom post new logic
        /// </summary>
        /// <param name="bizObj">The business object for the new entity</param>
        /// <param name="newEntity">The new entity</param>
        public virtual void HookPostNewEntity(mmBusinessObject bizObj, mmBusinessEntity newEntity)
        {
        }

        /// <summary>
        /// Override to provide custom pre save logic
        /// </summary>
        /// <param name="entity">The entity to save</param>
        public virtual bool HookPreSaveEntity(mmBusinessEntity entity)
        {
            // Pre save hook for a single entity; true lets the save proceed.
            return true;
        }

        /// <summary>
        /// Override to provide custom pre save logic
        /// </summary>
        /// <param name="businessObject">the business object to save</param>
        public virtual bool HookPreSaveEntityList(mmBusinessObject businessObject)
        {
            return true;
        }


        /// <summary>
        /// Override to provide custom post save logic
        /// </summary>
        public virtual void HookPostSave(mmBusinessObject businessObject)
        {
        }

        /// <summary>
        /// Override to provide custom post save logic
        /// </summary>
        /// <param name="entity">The entity to save</param>
        public virtual void HookPostSaveEntity(mmBusinessEntity entity)
        {
        }

        /// <summary>
        /// Override to provide custom post save logic
        /// </summary>
        /// <param name="businessObject">The business object to save</param>
        public virtual void HookPostSaveEntityList(mmBusinessObject businessObject)
        {
        }

        /// <summary>
        /// Cancels pending changes to the current entity
        /// </summary>
        /// <param name="businessObject">The business object to act upon</param>
        /// <param name="entity">The entity to cancel</param>
        public virtual void CancelEntity(mmBusinessObject businessObject, mmBusinessEntity entity)
        {
            BusinessUIHelper.CancelEntity(this, businessObject, entity);
        }


        /// <summary>
        /// Cancels pending changes to all entities
        /// </summary>
        /// <param name="businessObject">The business object to act upon</param>
        public virtual void CancelEntityList(mmBusinessObject businessObject)
        {
            BusinessUIHelper.CancelEntityList(this, businessObject);
        }

        /// <summary>
        /// Cancels pending changes to all entities
        /// </summary>
        public virtual void CancelEntityList()
        {
            // Cancels the whole list of the primary business object, not only the current entity.
            this.CancelEntityList(this.PrimaryBizObj);
        }

        /// <summary>
        /// Deletes the current entity
        /// </summary>
        /// <param name="businessObject">The business object to act upon</param>
        /// <param name="entity">The entity to delete</param>
        /// <returns>
        /// True if deletion was successful; otherwise false
        /// </returns>
        public virtual bool DeleteEntity(mmBusinessObject businessObject, mmBusinessEntity entity)
        {
            return BusinessUIHelper.DeleteEntity(this, businessObject, entity);
        }


        /// <summary>
        /// Deletes the current entity
        /// </summary>
        /// <typeparam name="EntityType">The type of entity to retrieve</typeparam>
        /// <param name="businessObject">The business object to act upon</param>
        /// <param name="entity">The entity to delete</param>
        /// <returns>
        /// True if deletion was successful; otherwise false
        /// </returns>
        public virtual bool DeleteEntity<EntityType>(mmBusinessObject businessObject, EntityType entity)
            where EntityType : mmBusinessEntity, new()
        {
            return BusinessUIHelper.DeleteEntity<EntityType>(this, businessObject, entity);
        }

        /// <summary>
        /// Deletes all entities in the entity list.
        /// </summary>
        /// <typeparam name="EntityType">The type of entity to retrieve</typeparam>
        /// <param name="businessObject">The business object to act upon</param>
        /// <returns>True if deletion was successful; otherwise false</returns>
        public virtual bool DeleteEntity<EntityType>(mmBusinessObject businessObject)
            where EntityType : mmBusinessEntity, new()
        {
            return BusinessUIHelper.DeleteEntity<EntityType>(this, businessObject);
        }

        /// <summary>
        /// Deletes all entities in the entity list.
        /// </summary>
        /// <typeparam name="EntityType">The type of entity to delete</typeparam>
        /// <returns>True if deletion was successful; otherwise false</returns>
        public virtual bool DeleteEntity<EntityType>() where EntityType : mmBusinessEntity, new()
        {
            // Works on PrimaryBizObj as it stands when called and deletes every entity in its
            // list, not just the current one.
            return this.DeleteEntity<EntityType>(this.PrimaryBizObj);
        }

        /// <summary>
        /// Displays broken rules to the user according to instructions defined
        /// by the DisplayErrorProvider and DisplayErrorDialog container properties
        /// </summary>
        public virtual void DisplayBrokenRules(mmBusinessRule bizRule)
        {
            BusinessUIHelper.DisplayBrokenRules(this, bizRule);
        }

        /// <summary>
        /// Displays a modal  dialog with any broken rules
        /// </summary>
        /// <param name="businessRules">The business rules containing any issues to display</param>
        public virtual void DisplayBrokenRuleDialog(mmBusinessRule businessRules)
        {
            BusinessUIHelper.DisplayBrokenRuleDialog(businessRules);
        }

        /// <summary>
        /// Displays a modal dialog that explains a concurrency exception
        /// </summary>
        /// <param name="exMsg">The concurrency exception message to display</param>
        public virtual MessageBoxResult DisplayConcurrencyException(mmConcurrencyExceptionMessage exMsg)
        {
            return BusinessUIHelper.DisplayConcurrencyException(exMsg);
        }
        /// <summary>
        /// Displays a modal dialog asking the user if they want to delete
        /// </summary>
        /// <returns>Yes or No result</returns>
        public virtual MessageBoxResult DisplayDeleteDialog()
        {
            return BusinessUIHelper.DisplayDeleteDialog();
        }

        /// <summary>
        /// Displays the error provider for any broken rules
        /// </summary>
        /// <param name="businessRules">The business rules containing any issues to display</param>
        public virtual void DisplayErrorProviderRules(mmBusinessRule businessRules)
        {
            BusinessUIHelper.DisplayErrorProviderRules(this, businessRules);
        }

        /// <summary>
        /// Displays the broken rules dialog that indicates errors have occurred
        /// </summary>
        public virtual void DisplayErrorProviderBrokenRuleDialog()
        {
            BusinessUIHelper.DisplayErrorProviderBrokenRuleDialog();
        }

        /// <summary>
        /// Displays the warning rules dialog that indicates errors warnings have occurred
        /// </summary>
        public virtual void DisplayErrorProviderWarningsDialog()
        {
            BusinessUIHelper.DisplayErrorProviderWarningsDialog(); 
        }

        /// <summary>
        /// Displays an exception to the user.
        /// </summary>
        /// <param name="e">The exception to display</param>
        public virtual new void DisplayException(Exception e)
        {
            // "new" hides the base DisplayException rather than overriding it, so a call through
            // an mmBasePage reference runs the base version instead of this one.
            BusinessUIHelper.DisplayException(e);
        }

        /// <summary>
        /// Displays a modal dialog asking the user if they want to 
        /// save changes. Yes and No are the two possible actions.
        /// </summary>
        /// <returns>Yes or No result</returns>
        public virtual MessageBoxResult DisplaySaveChangesDialog()
        {
            return BusinessUIHelper.DisplaySaveChangesDialog();
        }

        /// <summary>
        /// Gets the business object from the window for a phrase like customerBizObj.
        /// </summary>
        /// <param name="businessObjectClass">The business object</param>
        /// <returns>The business object</returns>
        public virtual mmBusinessObject GetBusinessObject(string businessObjectClass)
        {
            return BusinessUIHelper.GetBusinessObject(this, businessObjectClass);
        }

        /// <summary>
        /// Gets the business object from the window for the given type
        /// </summary>
        /// <param name="businessObjectType">The business object's type</param>
        /// <returns>The business object</returns>
        public virtual mmBusinessObject GetBusinessObject(Type businessObjectType)
        {
            return BusinessUIHelper.GetBusinessObject(this, businessObjectType);
        }

        /// <summary>
        /// Tests for changes to the primary business object
        /// </summary>
        /// <returns>True stateChanged else false</returns>
        public virtual bool IsChanged()
        {
            // The switch is checked first so the helper is never asked about changes when
            // CheckIsChanged is false.
            if (CheckIsChanged)
            {
                return BusinessUIHelper.IsChanged(this);
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Creates a new entity from the entity collection
        /// </summary>
        /// <param name="businessObject">The business object to act upon</param>
        /// <param name="itemsControl">The control used to insert the new entity</param>
        /// <returns>The new entity</returns>
        public virtual mmBusinessEntity NewEntity(mmBusinessObject businessObject, object defaultValues, ItemsControl itemsControl)
        {
            return BusinessUIHelper.NewEntity(this, businessObject, defaultValues, itemsControl);
        }

        /// <summary>
        /// Creates a new entity from the entity collection
        /// </summary>
        /// <param name="businessObject">The business object to act upon</param>
        /// <returns>The new entity</returns>
        public virtual mmBusinessEntity NewEntity(mmBusinessObject businessObject)
        {
            // Passes NavigationControl as the items control so the new entity can be placed in the
            // navigation list, with no default values.
            return this.NewEntity(businessObject, null, NavigationControl);
        }

        /// <summary>
        /// Creates a new primary entity from the entity collection
        /// </summary>
        /// <param name="defaultValues">The default values for the new entity</param>
        /// <returns>The new entity</returns>
        public virtual mmBusinessEntity NewEntity(object defaultValues)
        {
            // Passes a null items control, unlike NewEntity(mmBusinessObject), which passes
            // NavigationControl.
            return this.NewEntity(this.PrimaryBizObj, defaultValues, null);
        }

        /// <summary>
        /// Creates a new primary entity from the entity collection
        /// </summary>
        /// <returns>The new entity</returns>
        public virtual mmBusinessEntity NewEntity()
        {
            // Goes through NewEntity(mmBusinessObject), so NavigationControl is used and no
            // default values are applied.
            return this.NewEntity(this.PrimaryBizObj);
        }

        /// <summary>
        /// Redirects the registration to the UI helper class
        /// </summary>
        public virtual mmBusinessObject RegisterBizObj(mmBusinessObject businessObject)
        {
            // Returns what the helper returns, so callers should use the result rather than assume
            // the argument comes back unchanged.
            return BusinessUIHelper.RegisterBizObj(this, businessObject);
        }


        /// <summary>
        /// Registers a UI element that can access the business object
        /// </summary>
        public virtual void RegisterBoundElement(ImmBinding boundElement)
        {
            BusinessUIHelper.RegisterBoundElement(this, boundElement);
        }

        /// <summary>
        /// Registers a business process object with the container
        /// </summary>
        /// <param name="businessProcess">The business process object to register</param>
        public virtual void RegisterBusinessProcessObject(mmBusinessProcess businessProcess)
        {
            BusinessUIHelper.RegisterBusinessProcessObject(this, businessProcess);
        }

        /// <summary>
        /// Registers the primary business object with the container
        /// </summary>
        /// <param name="businessObject">Identifies the business object to register</param>
        public virtual mmBusinessObject RegisterPrimaryBizObj(mmBusinessObject businessObject)
        {
            // Setting PrimaryBizObj is left to the helper; this method does not assign the
            // property itself.
            return BusinessUIHelper.RegisterPrimaryBizObj(this, businessObject);
        }

        /// <summary>
        /// Saves the current entity
        /// </summary>
        /// <param name="businessObject">The business object to act upon</param>
        /// <param name="entity">The entity to save</param>
        /// <returns>The result of the save</returns>
        public virtual mmSaveDataResult SaveEntity(mmBusinessObject businessObject, mmBusinessEntity entity)
        {
            return BusinessUIHelper.SaveEntity(this, businessObject, entity);
        }

        /// <summary>
        /// Saves all entities in the entity list.
        /// </summary>
        /// <param name="businessObject">The business object to act upon</param>
        /// <returns>The result of the save</returns>
        public virtual mmSaveDataResult SaveEntityList(mmBusinessObject businessObject)
        {
            return BusinessUIHelper.SaveEntityList(this, businessObject);
        }

        /// <summary>
        /// Delegates to the container the act of setting focus to an element
        /// </summary>
        /// <param name="element">The element to receive focus</param>
        public void SetFocus(FrameworkElement element)
        {
            // Passes element through unchanged; how a null element is handled is up to the helper.
            BusinessUIHelper.SetFocus(element);
        }
        #endregion
    }
}
