/*
 * Gives a WPF window a working link to business objects. It moves a list cursor through a selector
 * bound to the primary business object, asks about unsaved changes before closing or navigating,
 * and hands entity work (new, save, delete, cancel, rule checks, registration, error display) to
 * the business UI helper taken from UIHelper. Virtual Hook methods return true or do nothing, so
 * subclasses can veto or follow each step. Loaded wires the selector's SelectionChanged to
 * NavigateData(Update). Closing combines IsChanged, AskSaveChanges and HookPreClosing with the
 * application-wide shutdown state. Most parameterless overloads work on PrimaryBizObj, and
 * NavigateData reads it without a null check, so it must be set before navigation runs.
 */
using System;
using System.Windows;
using System.ComponentModel;
using System.Data;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Data;
using System.Reflection;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Exceptions;

namespace MiraLix.MM.Main.WPF
{
    /// <summary>
    /// Window base class that implements ImmBusinessContainer. Almost every public operation
    /// forwards to BusinessUIHelper and passes this window, so the helper can read the window's
    /// flags, focus elements and registered objects.
    /// </summary>
    public class mmBusinessWindow : mmBaseWindow, ImmBusinessContainer
    {
        /// <summary>
        /// Both handlers are virtual, so subclasses change behaviour by overriding them rather than
        /// by subscribing again.
        /// </summary>
        public mmBusinessWindow()
        {
            this.Closing += new CancelEventHandler(mmBusinessWindow_Closing);
            this.Loaded += new RoutedEventHandler(mmBusinessWindow_Loaded);
        }

        /// <summary>
        /// SelectionChanged is hooked here rather than in the constructor, because
        /// NavigationControl is a dependency property usually assigned after construction. A
        /// selector assigned after Loaded is not subscribed by this code.
        /// </summary>
        protected virtual void mmBusinessWindow_Loaded(object sender, RoutedEventArgs e)
        {
            if (NavigationControl != null)
            {
                NavigationControl.SelectionChanged += new SelectionChangedEventHandler(NavigationControl_SelectionChanged);
            }
        }

        /// <summary>
        /// A user selection change runs the Update path. It skips the focused-binding commit and
        /// the cursor move, but still prompts for unsaved changes, raises NavigatingData and
        /// NavigatedData for the newly selected entity, and refreshes the toolbar.
        /// </summary>
        protected virtual void NavigationControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            NavigateData(mmNavigate.Update);
        }

        /// <summary>
        /// Refresh skips the save prompt and the NavigatingData and NavigatedData calls. Apart from
        /// the hooks, it only commits the focused binding and updates the toolbar buttons.
        /// </summary>
        protected virtual void NavigationControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            NavigateData(mmNavigate.Refresh);
        }

        /// <summary>
        /// Does nothing once mmAppBase.IsRunning is false. Otherwise it decides whether this window
        /// may close, based on pending changes, the subclass hook and the global shutdown state.
        /// </summary>
        protected virtual void mmBusinessWindow_Closing(object sender, CancelEventArgs e)
        {
            if (mmAppBase.IsRunning)
            {
                bool cancelClosing = false;
                MessageBoxResult msgResult = MessageBoxResult.None;
                // Moving focus away from the focused control lets a binding that writes to its
                // source on focus loss commit the last edit before IsChanged is checked.
                FrameworkElement f = Keyboard.FocusedElement as FrameworkElement;
                if (f != null)
                {
                    f.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                }
                // After another window has turned the shutdown into ShutdownCanceled, this window
                // closes or stays without asking.
                if (mmAppBase.IsRunning && mmAppBase.State != mmApplicationState.ShutdownCanceled)
                {
                    // ignore if call was made from Exit() so we don't ask twice
                    if (mmAppBase.State != mmApplicationState.ShutdownForced)
                    {
                        // The prompt appears only when IsChanged reports changes, so
                        // CheckIsChanged = false suppresses it.
                        if (IsChanged())
                        {
                            msgResult = AskSaveChanges();
                            if (msgResult == MessageBoxResult.Cancel)
                            {
                                cancelClosing = true;
                            }
                        }
                        // HookPreClosing receives the prompt's answer, or MessageBoxResult.None
                        // when no prompt was shown. Returning false keeps the window open.
                        if (!cancelClosing)
                        {
                            if (!HookPreClosing(msgResult))
                            {
                                cancelClosing = true;
                            }
                        }
                    }
                }
                // During a forced shutdown, every window cancels its own close. The exit
                // path, which has already asked about saving, takes care of shutdown.
                if (cancelClosing  ||
                    (mmAppBase.State == mmApplicationState.ShutdownForced))
                {
                    // Setting Cancel on the event keeps the window open.
                    e.Cancel = true;
                    // One window refusing to close turns an application-wide Shutdown into
                    // ShutdownCanceled. The check above then stops the remaining windows from asking
                    // again.
                    if (mmAppBase.State == mmApplicationState.Shutdown)
                    {
                        mmAppBase.State = mmApplicationState.ShutdownCanceled;
                    }
                }
            }
        }

        /// <summary>
        /// An empty or null description passes an empty string. Anything else gets a separator, so
        /// "Order 5" becomes " - Order 5".
        /// </summary>
        public virtual void AddTitleDescription(string description)
        {
            if (String.IsNullOrEmpty(description))
            {
                AppendTextToTitle("");
            }
            else
            {
                AppendTextToTitle(" - " + description);
            }
        }

        /// <summary>
        /// Returns the helper's MessageBoxResult. Callers treat Cancel as "stop the current
        /// action".
        /// </summary>
        public virtual MessageBoxResult AskSaveChanges(mmBusinessObject businessObject)
        {
            return BusinessUIHelper.AskSaveChanges(this, businessObject);
        }

        /// <summary>
        /// Asks about the primary business object only.
        /// </summary>
        public virtual MessageBoxResult AskSaveChanges()
        {
            return AskSaveChanges(PrimaryBizObj);
        }
        /// <summary>
        /// Forwards to the helper with this window as the container.
        /// </summary>
        public virtual void CancelEntity(mmBusinessObject businessObject, mmBusinessEntity entity)
        {
            BusinessUIHelper.CancelEntity(this, businessObject, entity);
        }

        /// <summary>
        /// Forwards to the helper with this window as the container.
        /// </summary>
        public virtual void CancelEntityList(mmBusinessObject businessObject)
        {
            BusinessUIHelper.CancelEntityList(this, businessObject);
        }
        /// <summary>
        /// Cancels pending changes on the primary business object's list.
        /// </summary>
        public virtual void CancelEntityList()
        {
        	CancelEntityList(PrimaryBizObj);
        }
        /// <summary>
        /// Returns the mmBusinessRule the helper produces for the given list.
        /// </summary>
        public virtual mmBusinessRule CheckRules<TEntity>(mmBusinessObject bizObject, mmBindingList<TEntity> entityList)
            where TEntity : mmBusinessEntity
        {
            return BusinessUIHelper.CheckRules(this, bizObject, entityList);
        }
        /// <summary>
        /// The prompt's result is discarded, so a Cancel answer has no effect on the caller here.
        /// </summary>
        public virtual void CheckSaveChanges()
        {
            if (IsChanged())
            {
                AskSaveChanges();
            }
        }
        /// <summary>
        /// Supplies the helper instance that BusinessUIHelper later casts UIHelper to.
        /// </summary>
        public override mmUIHelper CreateUIHelper()
        {
            return mmAppWPF.WPFFactory.CreateBusinessUIHelper();
        }

        /// <summary>
        /// Non-generic delete. The generic overloads below require a parameterless-constructible
        /// entity type.
        /// </summary>
        public virtual bool DeleteEntity(mmBusinessObject businessObject, mmBusinessEntity entity)
        {
            return BusinessUIHelper.DeleteEntity(this, businessObject, entity);
        }
        public virtual bool DeleteEntity<EntityType>(mmBusinessObject businessObject, EntityType entity)
            where EntityType : mmBusinessEntity, new()
        {
            return BusinessUIHelper.DeleteEntity<EntityType>(this, businessObject, entity);
        }
        /// <summary>
        /// Delete without an explicit entity. Which entity is chosen is left to the helper.
        /// </summary>
        public virtual bool DeleteEntity<EntityType>(mmBusinessObject businessObject)
            where EntityType : mmBusinessEntity, new()
        {
            return BusinessUIHelper.DeleteEntity<EntityType>(this, businessObject);
        }
        /// <summary>
        /// Deletes from the primary business object.
        /// </summary>
        public virtual bool DeleteEntity<EntityType>()
            where EntityType : mmBusinessEntity, new()
        {
            return DeleteEntity<EntityType>(PrimaryBizObj);
        }
        /// <summary>
        /// Passes this window so the helper can reach the window's error settings and elements.
        /// </summary>
        public virtual void DisplayBrokenRules(mmBusinessRule bizRule)
        {
            BusinessUIHelper.DisplayBrokenRules(this, bizRule);
        }
        /// <summary>
        /// Unlike DisplayBrokenRules, this display call does not pass the window.
        /// </summary>
        public virtual void DisplayBrokenRuleDialog(mmBusinessRule businessRules)
        {
            BusinessUIHelper.DisplayBrokenRuleDialog(businessRules);
        }

        /// <summary>
        /// Returns the user's choice from the concurrency message.
        /// </summary>
        public virtual MessageBoxResult DisplayConcurrencyException(mmConcurrencyExceptionMessage exMsg)
        {
            return BusinessUIHelper.DisplayConcurrencyException(exMsg);
        }

        /// <summary>
        /// Returns the user's answer to the delete confirmation.
        /// </summary>
        public virtual MessageBoxResult DisplayDeleteDialog()
        {
            return BusinessUIHelper.DisplayDeleteDialog();
        }
        /// <summary>
        /// Passes this window so the helper can mark elements of this window.
        /// </summary>
        public virtual void DisplayErrorProviderRules(mmBusinessRule businessRules)
        {
            BusinessUIHelper.DisplayErrorProviderRules(this, businessRules);
        }

        public virtual void DisplayErrorProviderBrokenRuleDialog()
        {
            BusinessUIHelper.DisplayErrorProviderBrokenRuleDialog();
        }

        public virtual void DisplayErrorProviderWarningsDialog()
        {
        	BusinessUIHelper.DisplayErrorProviderWarningsDialog();
        }
        /// <summary>
        /// Passes only the exception; no window is given to the helper.
        /// </summary>
        public virtual void DisplayException(Exception e)
        {
            BusinessUIHelper.DisplayException(e);
        }
        public virtual MessageBoxResult DisplaySaveChangesDialog()
        {
            return BusinessUIHelper.DisplaySaveChangesDialog();
        }
        /// <summary>
        /// Looks up a business object by class name, or by Type in the overload below, through the
        /// helper.
        /// </summary>
        public virtual mmBusinessObject GetBusinessObject(string businessObjectClass)
        {
            return BusinessUIHelper.GetBusinessObject(this, businessObjectClass);
        }
        public virtual mmBusinessObject GetBusinessObject(Type businessObjectType)
        {
            return BusinessUIHelper.GetBusinessObject(this, businessObjectType);
        }
        /// <summary>
        /// The only shown caller is the Closing handler, where returning false cancels the close.
        /// The result is None if no save prompt was shown.
        /// </summary>
        public virtual bool HookPreClosing(MessageBoxResult result)
        {
            return true;
        }
        /// <summary>
        /// Pre hooks below return true and Post hooks do nothing by default. Subclasses override
        /// them to approve, block or react to each business operation.
        /// </summary>
        public virtual bool HookPreCancelEntityList(mmBusinessObject businessObject)
        {
            return true;
        }
        public virtual void HookPostCancelEntityList(mmBusinessObject businessObject)
        {
        }
        public virtual bool HookPreCancelEntity(mmBusinessEntity entity)
        {
            return true;
        }
        public virtual void HookPostCancelEntity(mmBusinessObject businessObject)
        {
        }
        public virtual bool HookPreCheckRules<TEntity>(mmBusinessObject bizObject, mmBindingList<TEntity> entityList)
            where TEntity : mmBusinessEntity
        {
            return true;
        }
        public virtual void HookPostCheckRules<TEntity>(mmBusinessObject bizObject, mmBindingList<TEntity> entityList)
            where TEntity : mmBusinessEntity
        {
        }
        public virtual bool HookPreDeleteEntity(mmBusinessObject businessObject, mmBusinessEntity entity)
        {
            return true;
        }

        public virtual void HookPostDeleteEntity(mmBusinessObject businessObject)
        {
        }

        /// <summary>
        /// Returning false here makes NavigateData skip the save prompt, the cursor move, the
        /// events and HookPostNavigate.
        /// </summary>
        protected virtual bool HookPreNavigate()
        {
            return true;
        }

        protected virtual void HookPostNavigate()
        {
        }
        public virtual bool HookPreNewEntity(mmBusinessObject bizObj)
        {
            return true;
        }
        public virtual void HookPostNewEntity(mmBusinessObject bizObj, mmBusinessEntity newEntity)
        {
        }

        public virtual bool HookPreSaveEntity(mmBusinessEntity entity)
        {
            return true;
        }

        public virtual bool HookPreSaveEntityList(mmBusinessObject businessObject)
        {
            return true;
        }
        public virtual void HookPostSave(mmBusinessObject businessObject)
        {
        }

        public virtual void HookPostSaveEntity(mmBusinessEntity entity)
        {
        }
        public virtual void HookPostSaveEntityList(mmBusinessObject businessObject)
        {
        }
        /// <summary>
        /// With CheckIsChanged off, this always returns false, which also turns off the save
        /// prompts on close, navigation and CheckSaveChanges.
        /// </summary>
        public virtual bool IsChanged()
        {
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
        /// Moves the primary business object's cursor. It commits any pending edit in the focused
        /// control, offers to save changes, moves the selector's collection view, raises the
        /// business object's navigation events and updates the toolbar. raiseEvents = false skips
        /// both the prompt and the events.
        /// </summary>
        public virtual void NavigateData(mmNavigate navPosition, bool raiseEvents)
        {
            // Without a selector, or with IgnoreNavigation set, the call does nothing at all,
            // hooks included.
            if (NavigationControl != null &&
                !IgnoreNavigation)
            {
                FrameworkElement focusedElement;
                focusedElement = FocusManager.GetFocusedElement(this) as FrameworkElement;
                // For every move except Update, the focused control's unsaved edit is written to
                // its data source first.
                if (focusedElement != null && navPosition != mmNavigate.Update)
                {
                    // GetFields() returns only public fields. Public static fields inherited from
                    // base classes are left out because the hierarchy is not flattened, so only
                    // dependency properties declared on the element's own type are examined.
                    FieldInfo[] fields = focusedElement.GetType().GetFields();
                    BindingExpression b = null;
                    DependencyProperty dp = null;

                    foreach (FieldInfo fieldInfo in fields)
                    {
                        if (fieldInfo.FieldType == typeof(DependencyProperty))
                        {
                            // Dependency property fields are static, hence the null target.
                            dp = (DependencyProperty)fieldInfo.GetValue(null);
                            b = BindingOperations.GetBindingExpression(focusedElement, dp);
                            if (b != null)
                            {
                                // If the text of the TextBox is different from that stored
                                // in the source (the data object), update the source.
                                object oldText = focusedElement.GetValue(dp);
                                // UpdateTarget reloads the control from the source. If the value
                                // changes, the control held an unsaved edit. Example: the source
                                // holds "Smith" and the box shows "Smyth", so "Smyth" is put back
                                // and UpdateSource writes it.
                                b.UpdateTarget();
                                object newText = focusedElement.GetValue(dp);

                                if (!Equals(oldText, newText))
                                {
                                    focusedElement.SetValue(dp, oldText);
                                    b.UpdateSource();
                                }
                            }
                        }
                    }
                }

                // Both the save prompt and the move are guarded by the subclass hook.
                if (HookPreNavigate())
                {
                    mmBusinessObject bizObj;

                    if (raiseEvents && navPosition != mmNavigate.Refresh)
                    {
                        if (IsChanged())
                        {
                            // Both focus targets are cleared while the prompt runs and are
                            // restored afterwards, so anything the prompt triggers runs with
                            // neither focus target set.
                            FrameworkElement saveFocusCancelElement = FocusOnCancelElement;
                            FrameworkElement saveFocusSaveElement = FocusOnSaveElement;
                            FocusOnCancelElement = null;
                            FocusOnSaveElement = null;

                            MessageBoxResult result = AskSaveChanges();

                            FocusOnCancelElement = saveFocusCancelElement;
                            FocusOnSaveElement = saveFocusSaveElement;

                            // Cancel in the prompt stops the navigation before any event is raised
                            // or the cursor moves.
                            if (result == MessageBoxResult.Cancel)
                            {
                                return;
                            }
                        }
                    }

                    bizObj = PrimaryBizObj;
                    // Only entity-centric business objects get the cursor move, the events and the
                    // toolbar update. Others only reach HookPostNavigate.
                    if (bizObj.EntityCentric)
                    {
                        ItemsControl itemsControl = NavigationControl;
                        mmBusinessEntity entity;
                        if (itemsControl != null)
                        {
                            // The entity is taken before any move, so NavigatingData receives the
                            // entity being left.
                            entity = GetItemsControlCurrentEntity(itemsControl);
                            // The default view is a BindingListCollectionView only when
                            // ItemsSource is an IBindingList. With a plain list the cast yields
                            // null, nothing moves, and entity stays the pre-move item.
                            BindingListCollectionView blcv = CollectionViewSource.GetDefaultView(itemsControl.ItemsSource) as BindingListCollectionView;

                            if (navPosition != mmNavigate.Refresh)
                            {
                                if (raiseEvents) bizObj.NavigatingData(entity);

                                if (navPosition != mmNavigate.Update)
                                {
                                    // Unhooked during the move so that a selection change caused
                                    // by the view's current item does not run NavigateData again
                                    // with Update, which would repeat the prompt and the events.
                                    NavigationControl.SelectionChanged -= new SelectionChangedEventHandler(NavigationControl_SelectionChanged);
                                    if (blcv != null)
                                    {
                                        switch (navPosition)
                                        {
                                            case mmNavigate.First:
                                                blcv.MoveCurrentToFirst();
                                                break;
                                            case mmNavigate.Prior:
                                                // Moving before the first item is clamped back. At
                                                // position 0, the move goes to -1, then back to 0.
                                                blcv.MoveCurrentToPrevious();
                                                if (blcv.IsCurrentBeforeFirst)
                                                {
                                                    blcv.MoveCurrentToFirst();
                                                }
                                                break;
                                            case mmNavigate.Next:
                                                // Moving past the end is clamped. With 5 items at
                                                // position 4, the move goes to 5, then
                                                // MoveCurrentToLast returns it to 4.
                                                blcv.MoveCurrentToNext();
                                                if (blcv.IsCurrentAfterLast)
                                                {
                                                    blcv.MoveCurrentToLast();
                                                }
                                                break;
                                            case mmNavigate.Last:
                                                blcv.MoveCurrentToLast();
                                                break;
                                            case mmNavigate.Update:
                                                break;
                                            case mmNavigate.Refresh:
                                                break;
                                        }
                                        // The entity becomes the new current item, or null if that
                                        // item is not an mmBusinessEntity, for example a
                                        // DataRowView.
                                        entity = blcv.CurrentItem as mmBusinessEntity;
                                    }
                                    NavigationControl.SelectionChanged += new SelectionChangedEventHandler(NavigationControl_SelectionChanged);
                                }
                                if (raiseEvents)
                                {
                                    if (entity != null)
                                    {
                                        bizObj.NavigatedData(entity);
                                    }
                                    else
                                    {
                                        // For row-based lists, NavigatedData gets the DataRowView
                                        // when no entity is available.
                                        if (blcv != null && blcv.CurrentItem is DataRowView)
                                        {
                                            bizObj.NavigatedData((DataRowView)blcv.CurrentItem);
                                        }
                                    }
                                }
                            }
                            // The toolbar is updated for every path, including Refresh and Update.
                            // Example: after Next at position 4 of 5, the call is
                            // SetButtonsEnabled(4, 5).
                            if (NavigationToolBar != null)
                            {
                                if (blcv != null && NavigationControl.ItemsSource is IBindingList)
                                {
                                    NavigationToolBar.SetButtonsEnabled(blcv.CurrentPosition, ((IBindingList)NavigationControl.ItemsSource).Count);
                                }
                            }
                        }
                    }
                    
                    HookPostNavigate();
                }
            }
        }
        /// <summary>
        /// Raises the navigation events and prompts by default.
        /// </summary>
        public virtual void NavigateData(mmNavigate navPosition)
        {
            NavigateData(navPosition, true);
        }
        public virtual mmBusinessEntity NewEntity(mmBusinessObject businessObject, object defaultValues, ItemsControl itemsControl)
        {
            return BusinessUIHelper.NewEntity(this, businessObject, defaultValues, itemsControl);
        }
        /// <summary>
        /// New entity for the given object, shown through the window's selector.
        /// </summary>
        public virtual mmBusinessEntity NewEntity(mmBusinessObject businessObject)
        {
            return NewEntity(businessObject, null, NavigationControl);
        }
        /// <summary>
        /// Passing null for the items control, unlike the overload above, means no selector is
        /// given to the helper.
        /// </summary>
        public virtual mmBusinessEntity NewEntity(object defaultValues)
        {
            return NewEntity(PrimaryBizObj, defaultValues, null);
        }
        /// <summary>
        /// New entity on the primary business object, through the overload that passes
        /// NavigationControl.
        /// </summary>
        public virtual mmBusinessEntity NewEntity()
        {
        	return NewEntity(PrimaryBizObj);
        }

        public virtual mmBusinessObject RegisterBizObj(mmBusinessObject businessObject)
        {
            return BusinessUIHelper.RegisterBizObj(this, businessObject);
        }
        /// <summary>
        /// Registration sets up the object the window treats as primary; the parameterless
        /// overloads depend on it.
        /// </summary>
        public virtual mmBusinessObject RegisterPrimaryBizObj(mmBusinessObject businessObject)
        {
            return BusinessUIHelper.RegisterPrimaryBizObj(this, businessObject);
        }
        public virtual void RegisterBoundElement(ImmBinding boundElement)
        {
            BusinessUIHelper.RegisterBoundElement(this, boundElement);
        }
        public virtual void RegisterBusinessProcessObject(mmBusinessProcess businessProcess)
        {
            BusinessUIHelper.RegisterBusinessProcessObject(this, businessProcess);
        }

        public virtual mmSaveDataResult SaveEntity(mmBusinessObject businessObject, mmBusinessEntity entity)
        {
            return BusinessUIHelper.SaveEntity(this, businessObject, entity);
        }

        public virtual mmSaveDataResult SaveEntityList(mmBusinessObject businessObject)
        {
            return BusinessUIHelper.SaveEntityList(this, businessObject);
        }
        /// <summary>
        /// Not virtual, unlike the other forwarding methods.
        /// </summary>
        public void SetFocus(FrameworkElement element)
        {
            BusinessUIHelper.SetFocus(element);
        }
        
        /// <summary>
        /// Backing fields for the behaviour and focus properties below.
        /// </summary>
        private bool _addDescriptionToTitle = false;
        private bool _autoNewOnDelete = false;
        private bool _autoNewOnSave = false;
        private bool _askSaveChangesOnNewEntity = true;
        private bool _checkIsChanged = true;
        private bool _displayErrorDialog = true;
        private bool _displayErrorProvider = true;
        /// <summary>
        /// Null until some code assigns FirstInvalidElement.
        /// </summary>
        private FrameworkElement _firstInvalidElement;
        private FrameworkElement _focusOnCancelElement = null;
        private FrameworkElement _focusOnDeleteElement = null;
        private FrameworkElement _focusOnGetElement = null;
        private FrameworkElement _focusOnNewElement = null;
        private FrameworkElement _focusOnSaveElement = null;
        private bool _ignoreNavigation = false;
        /// <summary>
        /// Holds business object references. The collection is created with the window and can be
        /// replaced through RefBizObj.
        /// </summary>
        private mmReferenceCollection _refBizObj = new mmReferenceCollection();

        /// <summary>
        /// Typed as Selector, so any ListBox, ComboBox or DataGrid style control can drive
        /// navigation. The default is null.
        /// </summary>
        public static readonly DependencyProperty NavigationControlProperty =
            DependencyProperty.Register("NavigationControl", typeof(Selector), typeof(mmBusinessWindow),
                new UIPropertyMetadata(null));
        public static readonly DependencyProperty NavigationToolBarProperty =
            DependencyProperty.Register("NavigationToolBar", typeof(mmNavigationToolBar), typeof(mmBusinessWindow),
                new UIPropertyMetadata(null));

        /// <summary>
        /// Returns null when UIHelper is not an mmBusinessUIHelper. The forwarding methods above
        /// then fail when they call it.
        /// </summary>
        public virtual mmBusinessUIHelper BusinessUIHelper
        {
            get
            {
                return UIHelper as mmBusinessUIHelper;
            }
            set
            {
                UIHelper = value;
            }

        }

        [Description("Specifies if a description of the currently selected entity is displayed in the Window title")]
        [Category("Behavior")]
        [Browsable(true)]
        [DefaultValue(false)]
        public virtual bool AddDescriptionToTitle
        {
            get { return _addDescriptionToTitle; }
            set { _addDescriptionToTitle = value; }
        }

        [Description("Specifies if a new primary business object should be created when a primary business object's entity has been deleted")]
        [Category("Behavior")]
        [DefaultValue(true)]
        public virtual bool AutoNewOnDelete
        {
            get { return _autoNewOnDelete; }
            set { _autoNewOnDelete = value; }
        }
        [Description("Specifies if a new primary business object entity should be created when a primary business object's changes have been saved")]
        [DefaultValue(true)]
        [Category("Behavior")]
        
        public virtual bool AutoNewOnSave
        {
            get { return _autoNewOnSave; }
            set { _autoNewOnSave = value; }
        }

        [DefaultValue(true)]
        [Description("Specifies if the AskSaveChanges gets called if there are changes when NewEntity is issued.")]
        [Category("Behavior")]
        public virtual bool AskSaveChangesOnNewEntity
        {
            get { return _askSaveChangesOnNewEntity; }
            set { _askSaveChangesOnNewEntity = value; }
        }

        [Category("Behavior")]
        [DefaultValue(true)]
        [Description("Specifies if the IsChanged method should check for changes. Allows you to turn the IsChanged behavior on/off")]
        public virtual bool CheckIsChanged
        {
            get { return _checkIsChanged; }
            set { _checkIsChanged = value; }
        }

        [Category("Behavior")]
        [DefaultValue(true)]
        [Browsable(true)]
        [Description("Specifies if an error dialog is displayed when encountering broken rules and/or warnings")]
        public virtual bool DisplayErrorDialog
        {
            get { return _displayErrorDialog; }
            set { _displayErrorDialog = value; }
        }

        [Category("Behavior")]
        [DefaultValue(true)]
        [Browsable(true)]
        [Description("Specifies if an error provider is used to display broken rules and/or warnings")]
        public virtual bool DisplayErrorProvider
        {
            get { return _displayErrorProvider; }
            set { _displayErrorProvider = value; }
        }
        /// <summary>
        /// While true, NavigateData returns at once, without prompting, moving or updating the
        /// toolbar.
        /// </summary>
        public bool IgnoreNavigation
        {
            get { return _ignoreNavigation; }
            set { _ignoreNavigation = value; }
        }
        public virtual FrameworkElement FirstInvalidElement
        {
            get { return _firstInvalidElement; }
            set { _firstInvalidElement = value; }
        }

        [Description("Specifies the element to receive focus after calling the Window's Cancel() method for the primary business object")]
        [Category("Behavior")]
        public FrameworkElement FocusOnCancelElement
        {
            get { return _focusOnCancelElement; }
            set { _focusOnCancelElement = value; }
        }

        [Category("Behavior")]
        [Description("Specifies the element to receive focus after calling the Window's Delete() or DeleteEntityList() method for the primary business object")]
        public FrameworkElement FocusOnDeleteElement
        {
            get { return _focusOnDeleteElement; }
            set { _focusOnDeleteElement = value; }
        }

        [Description("Specifies the element to receive focus after calling the Window's GetEntity() or GetEntityList() for the primary business object")]
        [Category("Behavior")]
        public FrameworkElement FocusOnGetElement
        {
            get { return _focusOnGetElement; }
            set { _focusOnGetElement = value; }
        }

        [Category("Behavior")]
        [Description("Specifies the element to receive focus after calling the Window's NewEntity() method for the primary business object")]
        public FrameworkElement FocusOnNewElement
        {
            get { return _focusOnNewElement; }
            set { _focusOnNewElement = value; }
        }

        [Category("Behavior")]
        [Description("Specifies the element to receive focus after calling the Window's Save or SaveEntityList() method for the primary business object")]
        public FrameworkElement FocusOnSaveElement
        {
            get { return _focusOnSaveElement; }
            set { _focusOnSaveElement = value; }
        }
        /// <summary>
        /// Virtual, but backed by a dependency property, so XAML binding and styling set it through
        /// SetValue.
        /// </summary>
        public virtual Selector NavigationControl
        {
            get
            {
                return (Selector)(GetValue(NavigationControlProperty));
            }
            set
            {
                SetValue(NavigationControlProperty, value);
            }
        }
        /// <summary>
        /// Optional. Navigation works without it; only button enabling is skipped.
        /// </summary>
        public mmNavigationToolBar NavigationToolBar
        {
            get
            {
                return (mmNavigationToolBar)GetValue(NavigationToolBarProperty);
            }
            set
            {
                SetValue(NavigationToolBarProperty, value);
            }
        }

        /// <summary>
        /// Default target for the parameterless overloads and the only object NavigateData moves.
        /// </summary>
        [Browsable(false)]
        public mmBusinessObject PrimaryBizObj { get; set; }

        public virtual mmReferenceCollection RefBizObj
        { 
            get { return _refBizObj; }
            set { _refBizObj = value; }
        }

        public virtual void AssignBrokenRule(mmErrorProviderArgs arg)
        {
            BusinessUIHelper.AssignBrokenRule(this, arg);
        }

        /// <summary>
        /// A null argument falls back to the navigation selector. This lookup uses the base
        /// UIHelper, not BusinessUIHelper.
        /// </summary>
        public override mmBusinessEntity GetItemsControlCurrentEntity(ItemsControl itemsControl)
        {
            if (itemsControl == null)
            {
                itemsControl = NavigationControl;
            }
            return UIHelper.GetItemsControlCurrentEntity(itemsControl);
        }
    }
}
