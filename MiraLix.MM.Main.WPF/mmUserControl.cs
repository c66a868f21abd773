using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

using MiraLix.MM.Main;
using MiraLix.MM.Main.WPF;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Exceptions;
using System.ComponentModel;

namespace MiraLix.MM.Main.WPF
{
  /// <summary>
  /// Hands saving, cancelling, deleting, validation, messages, localization and security to a UI
  /// helper; most members below forward to it with this control as the container.
  /// </summary>
  public class mmUserControl : UserControl, ImmBusinessContainer, ImmContainer
  {

    #region Private\Protected Members
    private mmUIHelper _UIHelper;
    #endregion

    #region Default Properties

    /// <summary>
    /// Gets and sets the Helper property
    /// </summary>
    public virtual mmBusinessUIHelper BusinessUIHelper
    {
      get
      {
        // Yields null when UIHelper is null or is not an mmBusinessUIHelper, so every business
        // method that forwards through it would then throw NullReferenceException.
        return UIHelper as mmBusinessUIHelper;
      }
      set
      {
        UIHelper = value;
      }
    }

    /// <summary>
    /// Gets and sets the Helper property.
    /// </summary>
    public virtual mmUIHelper UIHelper
    {
      get
      {
        // The helper is created lazily and only while the application is running; otherwise it
        // stays null, so members that forward to it must not be used then.
        if (_UIHelper == null)
        {
          // _UIHelper is null
          if (mmAppBase.IsRunning == true)
          {
            // we're in run mode so create the helper
            _UIHelper = CreateUIHelper();
          }
        }
        return _UIHelper;
      }
      set
      {
        _UIHelper = value;
      }
    }

    /// <summary>
    /// Established to allow control over navigation for things like dialog boxes.
    /// </summary>
    bool _ignoreNavigation = false;
    public bool IgnoreNavigation
    {
      get
      {
        return this._ignoreNavigation;
      }
      set
      {
        _ignoreNavigation = value;
      }
    }

    /// <summary>
    /// The attributes advertise true as the default, but the backing field starts as false.
    /// </summary>
    [Description("Specifies if a new primary business object should be created when a primary business object's entity has been deleted")]
    [Category("Behavior")]
    [DefaultValue(true)]
    public virtual bool AutoNewOnDelete
    {
      get
      {
        return this._autoNewOnDelete;
      }
      set
      {
        this._autoNewOnDelete = value;
      }
    }
    private bool _autoNewOnDelete = false;

    /// <summary>
    /// The attributes advertise true as the default, but the backing field starts as false.
    /// </summary>
    [Description("Specifies if a new primary business object entity should be created when a primary business object's changes have been saved")]
    [Category("Behavior")]
    [DefaultValue(true)]
    public virtual bool AutoNewOnSave
    {
      get
      {
        return this._autoNewOnSave;
      }
      set
      {
        this._autoNewOnSave = value;
      }
    }
    private bool _autoNewOnSave = false;

    /// <summary>
    /// Specifies if AskSaveChanges is called when there are changes and NewEntity is issued.
    /// </summary>
    [Description("Specifies if the AskSaveChanges gets called if there are changes when NewEntity is issued.")]
    [Category("Behavior")]
    [DefaultValue(true)]
    public virtual bool AskSaveChangesOnNewEntity
    {
      get
      {
        return this._askSaveChangesOnNewEntity;
      }
      set
      {
        this._askSaveChangesOnNewEntity = value;
      }
    }
    /// <summary>
    /// Starts true, matching its DefaultValue attribute.
    /// </summary>
    private bool _askSaveChangesOnNewEntity = true;

    [Description("Specifies if the IsChanged method should check for changes. Allows you to turn the IsChanged behavior on/off")]
    [Category("Behavior")]
    [DefaultValue(true)]
    public virtual bool CheckIsChanged
    {
      get
      {
        return this._checkIsChanged;
      }
      set
      {
        this._checkIsChanged = value;
      }
    }
    private bool _checkIsChanged = true;

    [Description("Specifies if an error dialog is displayed when encountering broken rules and/or warnings")]
    [Category("Behavior")]
    [Browsable(true)]
    [DefaultValue(true)]
    public virtual bool DisplayErrorDialog
    {
      get
      {
        return this._displayErrorDialog;
      }
      set
      {
        this._displayErrorDialog = value;
      }
    }
    private bool _displayErrorDialog = true;

    /// <summary>
    /// Gets and sets the displayErrorProvider flag which determines if an error provider is used for a Checkrule
    /// </summary>
    [Description("Specifies if an error provider is used to display broken rules and/or warnings")]
    [Category("Behavior")]
    [Browsable(true)]
    [DefaultValue(true)]
    public virtual bool DisplayErrorProvider
    {
      get
      {
        return this._displayErrorProvider;
      }
      set
      {
        this._displayErrorProvider = value;
      }
    }
    private bool _displayErrorProvider = true;
    
    /// <summary>
    /// Settable slot for the first element that failed validation.
    /// </summary>
    public virtual FrameworkElement FirstInvalidElement { get; set; }

    [Description("Specifies the element to receive focus after calling the Window's Cancel() method for the primary business object")]
    [Category("Behavior")]
    public FrameworkElement FocusOnCancelElement { get; set; }

    [Description("Specifies the element to receive focus after calling the Window's Delete() or DeleteEntityList() method for the primary business object")]
    [Category("Behavior")]
    public FrameworkElement FocusOnDeleteElement { get; set; }

    [Description("Specifies the element to receive focus after calling the Window's GetEntity() or GetEntityList() for the primary business object")]
    [Category("Behavior")]
    public FrameworkElement FocusOnGetElement { get; set; }

    [Description("Specifies the element to receive focus after calling the Window's NewEntity() method for the primary business object")]
    [Category("Behavior")]
    public FrameworkElement FocusOnNewElement { get; set; }

    [Description("Specifies the element to receive focus after calling the Window's Save or SaveEntityList() method for the primary business object")]
    [Category("Behavior")]
    public FrameworkElement FocusOnSaveElement { get; set; }

    /// <summary>
    /// Passed as the ItemsControl when NewEntity is given only a business object.
    /// </summary>
    public virtual Selector NavigationControl { get; set; }

    [Browsable(false)]
    public mmBusinessObject PrimaryBizObj { get; set; }

    /// <summary>
    /// Reference busines objects that assist in major governing logic of the window such as fax, util, right etc.
    /// This allows window to have read-only business objects that serve common tasks such as Printing, Emailing,
    /// Faxing.  The right business object can control the window behavior based on the current user.
    /// </summary>
    mmReferenceCollection _refBizObj = new mmReferenceCollection();
    /// <summary>
    /// The setter swaps the whole collection, so references previously taken from the getter no
    /// longer reflect this control.
    /// </summary>
    public virtual mmReferenceCollection RefBizObj
    {
      get
      {
        return this._refBizObj;
      }
      set
      {
        this._refBizObj = value;
      }
    }
    #endregion

    /// <summary>
    /// Default constructor
    /// </summary>
    public mmUserControl()
      : base()
    {
    }

    #region ImmBusinesWindow Methods
    /// <summary>
    /// Default implementation allows closing. Override for items such as cancel changes
    /// </summary>
    /// <param name="result"></param>
    /// <returns></returns>
    public virtual bool HookPreClosing(MessageBoxResult result)
    {
      // Virtual, so a derived class can override it to veto closing.
      return true;
    }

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

    public virtual bool HookPreDeleteEntity(mmBusinessObject businessObject, mmBusinessEntity entity)
    {
      return true;
    }

    public virtual void HookPostDeleteEntity(mmBusinessObject businessObject)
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
    /// Uses BusinessUIHelper, so it needs a running application with a business helper.
    /// </summary>
    public virtual MessageBoxResult AskSaveChanges(mmBusinessObject businessObject)
    {
      return BusinessUIHelper.AskSaveChanges(this, businessObject);
    }

    public virtual MessageBoxResult AskSaveChanges()
    {
      return AskSaveChanges(PrimaryBizObj);
    }

    public virtual void AssignBrokenRule(mmErrorProviderArgs arg)
    {
      BusinessUIHelper.AssignBrokenRule(this, arg);
    }

    public virtual void CancelEntity(mmBusinessObject businessObject, mmBusinessEntity entity)
    {
      BusinessUIHelper.CancelEntity(this, businessObject, entity);
    }

    public virtual void CancelEntityList(mmBusinessObject businessObject)
    {
      BusinessUIHelper.CancelEntityList(this, businessObject);
    }

    public virtual void CancelEntityList()
    {
      this.CancelEntityList(PrimaryBizObj);
    }

    /// <summary>
    /// The helper receives this control, so broken rules can be shown on its elements.
    /// </summary>
    public virtual mmBusinessRule CheckRules<TEntity>(mmBusinessObject bizObject, mmBindingList<TEntity> entityList)
      where TEntity : mmBusinessEntity
    {
      return BusinessUIHelper.CheckRules<TEntity>(this, bizObject, entityList);
    }

    /// <summary>
    /// Called lazily by the UIHelper getter the first time it is read while the application is
    /// running.
    /// </summary>
    public virtual mmUIHelper CreateUIHelper()
    {
      return mmAppWPF.WPFFactory.CreateBusinessUIHelper();
    }

    public virtual bool DeleteEntity(mmBusinessObject businessObject, mmBusinessEntity entity)
    {
      //  NOTE: need cast for extension method
      return BusinessUIHelper.DeleteEntity(this as ImmBusinessContainer, businessObject, entity);
    }

    public virtual bool DeleteEntity<EntityType>(mmBusinessObject businessObject, EntityType entity)
      where EntityType : mmBusinessEntity, new()
    {
      //  NOTE: need cast for extension method
      return BusinessUIHelper.DeleteEntity<EntityType>(this as ImmBusinessContainer, businessObject, entity);
    }

    public virtual bool DeleteEntity<EntityType>(mmBusinessObject businessObject)
      where EntityType : mmBusinessEntity, new()
    {
      //  NOTE: need cast for extension method
      return BusinessUIHelper.DeleteEntity<EntityType>(this as ImmBusinessContainer, businessObject);
    }

    /// <summary>
    /// Passes only the primary business object, so the helper overload without an entity decides
    /// what gets deleted.
    /// </summary>
    public virtual bool DeleteEntity<EntityType>()
      where EntityType : mmBusinessEntity, new()
    {
      return this.DeleteEntity<EntityType>(PrimaryBizObj);
    }

    public virtual void DisplayBrokenRules(mmBusinessRule bizRule)
    {
      BusinessUIHelper.DisplayBrokenRules(this, bizRule);
    }

    public virtual void DisplayBrokenRuleDialog(mmBusinessRule businessRules)
    {
      BusinessUIHelper.DisplayBrokenRuleDialog(businessRules);
    }

    public virtual MessageBoxResult DisplayConcurrencyException(mmConcurrencyExceptionMessage exMsg)
    {
      return BusinessUIHelper.DisplayConcurrencyException(exMsg);
    }

    public virtual MessageBoxResult DisplayDeleteDialog()
    {
      return BusinessUIHelper.DisplayDeleteDialog();
    }

    public virtual void DisplayErrorProviderRules(mmBusinessRule businessRules)
    {
      BusinessUIHelper.DisplayErrorProviderRules(this, businessRules);
    }

    /// <summary>
    /// Implementing class should have an override to set focus
    /// </summary>
    public virtual void DisplayErrorProviderBrokenRuleDialog()
    {
      BusinessUIHelper.DisplayErrorProviderBrokenRuleDialog();
    }

    /// <summary>
    /// Implementing class should have an override to set focus
    /// </summary>
    public virtual void DisplayErrorProviderWarningsDialog()
    {
      BusinessUIHelper.DisplayErrorProviderWarningsDialog();
    }

    public virtual void DisplayException(Exception e)
    {
      BusinessUIHelper.DisplayException(e);
    }

    public virtual MessageBoxResult DisplaySaveChangesDialog()
    {
      return BusinessUIHelper.DisplaySaveChangesDialog();
    }

    public virtual mmBusinessObject GetBusinessObject(string businessObjectClass)
    {

      return BusinessUIHelper.GetBusinessObject(this as ImmBusinessContainer, businessObjectClass);
    }

    public virtual mmBusinessObject GetBusinessObject(Type businessObjectType)
    {
      return BusinessUIHelper.GetBusinessObject(this as ImmBusinessContainer, businessObjectType);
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

    /// <summary>
    /// When CheckIsChanged is false this always reports no changes, so prompts that depend on it
    /// are skipped.
    /// </summary>
    public virtual bool IsChanged()
    {
      if (this.CheckIsChanged == true)
      {
        return BusinessUIHelper.IsChanged(this);
      }
      else
      {
        return false;
      }
    }

    public virtual mmBusinessEntity NewEntity(mmBusinessObject businessObject, object defaultValues, ItemsControl itemsControl)
    {
      return BusinessUIHelper.NewEntity(this, businessObject, defaultValues, itemsControl);
    }

    public virtual mmBusinessEntity NewEntity(mmBusinessObject businessObject)
    {
      // Uses NavigationControl as the ItemsControl, whereas NewEntity(object) passes null.
      return this.NewEntity(businessObject, null, NavigationControl);
    }

    public virtual mmBusinessEntity NewEntity(object defaultValues)
    {
      // Passes null for the ItemsControl instead of NavigationControl, unlike
      // NewEntity(mmBusinessObject).
      return this.NewEntity(PrimaryBizObj, defaultValues, null);
    }
    public virtual mmBusinessEntity NewEntity()
    {
      // Uses PrimaryBizObj; if it has not been set, null is passed on to the helper.
      return this.NewEntity(PrimaryBizObj);
    }

    public virtual mmBusinessObject RegisterBizObj(mmBusinessObject businessObject)
    {
      return BusinessUIHelper.RegisterBizObj(this, businessObject);
    }
    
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
    /// Helper method to establish keyboard focus because there's no static focus method, unlike Keyboard.Focus that does
    /// multi-threaded nuances.
    /// </summary>
    /// <param name="element"></param>
    public void SetFocus(FrameworkElement element)
    {
      BusinessUIHelper.SetFocus(element);
    }
    #endregion

    #region ImmBusinessContainer Members


    /// <summary>
    /// Assign any isSecurity properties if true. isSecurity means a TextBlock will
    /// bind to the ControlDictionary title and return that value.
    /// </summary>
    /// <param name="element"></param>
    public virtual void AddSecuritySetupEffect(FrameworkElement element)
    {
      UIHelper.AddSecuritySetupEffect(element);
    }

    /// <summary>
    /// Tracks the state of the current language and assigned to Focussable, 
    /// AccessKey and Content properties on source elements
    /// </summary>
    [Browsable(false)]
    public object CurrentLanguage
    {
      get
      {
        // Shares the dependency property declared on mmBasePage instead of registering one of
        // its own.
        return GetValue(mmBasePage.CurrentLanguageProperty);
      }
      set
      {
        SetValue(mmBasePage.CurrentLanguageProperty, value);
      }
    }

    public virtual void DisplayDefaultCursor()
    {
      UIHelper.DisplayDefaultCursor(this);
    }

    public virtual void DisplayWaitCursor()
    {
      UIHelper.DisplayWaitCursor(this);
    }

    [Description("Specifies if focus should be set to first active control on Window Load")]
    [Category("Behavior")]
    public bool FocusFirstActiveControlOnLoad { get; set; }

    [DefaultValue(null)]
    public FrameworkElement FocusOnLoadElement { get; set; }

    /// <summary>
    /// Gets the current entity of the specified ItemsControl.
    /// </summary>
    public virtual mmBusinessEntity GetItemsControlCurrentEntity(ItemsControl itemsControl)
    {
      return UIHelper.GetItemsControlCurrentEntity(itemsControl);
    }

    /// <summary>
    /// Gets a location message from the SystemMessage collection; returns the default if the key is not found 
    /// or the collection is not available
    /// </summary>
    /// <param name="message"></param>
    /// <param name="defaultMessage"></param>
    /// <returns></returns>
    public virtual string GetMessage(string message, string defaultMessage)
    {
      return UIHelper.GetMessage(this, message, defaultMessage);
    }

    public virtual string GetMessage(string message)
    {
      // The key doubles as the fallback text, so an unknown key is returned unchanged.
      return GetMessage(message, message);
    }

    /// <summary>
    /// Updates all elements with LocalizeProvider and Localize extension as necessary
    /// </summary>
    public virtual void Localize()
    {
      // Does nothing at design time or when localization is switched off application-wide.
      if (mmAppBase.IsRunning && mmAppBase.Localize)
      {
        this.LocalizeElement(this as DependencyObject);
      }
    }

    /// <summary>
    /// Sets the CurrentLanguage property to a new value before calling Localize()
    /// </summary>
    /// <param name="languagePK"></param>
    public virtual void Localize(object languagePK)
    {
      // The language must be set first, because LocalizeElement reads CurrentLanguage.
      this.CurrentLanguage = languagePK;
      this.Localize();
    }

    public virtual void LocalizeElement(DependencyObject element)
    {
      UIHelper.LocalizeElement(CurrentLanguage, element);
    }

    public virtual void SecuritySetupToggle(bool setupMode)
    {
      UIHelper.SecuritySetupToggle(this, setupMode);
    }

    public virtual void StateChangeHandler(object sender, mmWindowStateChangeEventArgs e)
    {
      UIHelper.StateChangeHandler(sender, e);
    }
    #endregion

  }
}
