/*
 * Defines what a WPF container must offer to host business objects, on top of the localization,
 * cursor, focus and security members it inherits from ImmContainer. It combines settings for
 * dialogs, error display and focus targets with registration of business objects, bound elements
 * and business processes. It also declares entity operations (new, save, delete, cancel, rule
 * checks) and display helpers for rules, exceptions and dialogs. Most entity operations are paired
 * with a pre hook that returns bool and a post hook that returns nothing, so implementers can add
 * code on both sides of the operation.
 */
using System;
using MiraLix.MM.Main.Business;
using System.Windows.Controls;
using System.Windows;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Exceptions;
using System.Windows.Controls.Primitives;

namespace MiraLix.MM.Main.WPF
{
    public interface ImmBusinessContainer : ImmContainer
    {
        mmBusinessUIHelper BusinessUIHelper { get; set; }
        bool AutoNewOnDelete { get; set; }
        bool AutoNewOnSave { get; set; }
        bool CheckIsChanged { get; set; }
        bool DisplayErrorDialog { get; set; }
        bool DisplayErrorProvider { get; set; }
        FrameworkElement FirstInvalidElement { get; set; }
        bool FocusFirstActiveControlOnLoad { get; set; }
        /// <summary>
        /// There is one focus target per operation (cancel, delete, get, new, save), each settable
        /// on its own; SetFocus takes any FrameworkElement, so it can take these targets.
        /// </summary>
        FrameworkElement FocusOnCancelElement { get; set; }
        FrameworkElement FocusOnDeleteElement { get; set; }
        FrameworkElement FocusOnGetElement { get; set; }
        FrameworkElement FocusOnNewElement { get; set; }
        FrameworkElement FocusOnSaveElement { get; set; }
        Selector NavigationControl { get; set; }
        /// <summary>
        /// PrimaryBizObj holds a single business object, while RefBizObj holds a reference
        /// collection; RegisterPrimaryBizObj and RegisterBizObj each take a business object and
        /// return one.
        /// </summary>
        mmBusinessObject PrimaryBizObj { get; set; }
        mmReferenceCollection RefBizObj { get; set; }
        bool IgnoreNavigation { get; set; }

        /// <summary>
        /// Takes a MessageBoxResult, the type that AskSaveChanges and the other dialog methods
        /// declared here return, and answers with a bool.
        /// </summary>
        bool HookPreClosing(MessageBoxResult result);

        bool HookPreCancelEntityList(mmBusinessObject businessObject);
        void HookPostCancelEntityList(mmBusinessObject businessObject);

        bool HookPreCancelEntity(mmBusinessEntity entity);
        void HookPostCancelEntity(mmBusinessObject businessObject);

        bool HookPreDeleteEntity(mmBusinessObject businessObject, mmBusinessEntity entity);
        void HookPostDeleteEntity(mmBusinessObject businessObject);

        bool HookPreNewEntity(mmBusinessObject bizObj);
        void HookPostNewEntity(mmBusinessObject bizObj, mmBusinessEntity newEntity);

        bool HookPreSaveEntity(mmBusinessEntity entity);
        bool HookPreSaveEntityList(mmBusinessObject businessObject);
        void HookPostSave(mmBusinessObject businessObject);
        void HookPostSaveEntity(mmBusinessEntity entity);
        void HookPostSaveEntityList(mmBusinessObject businessObject);

        bool AskSaveChangesOnNewEntity { get; set; }
        /// <summary>
        /// One overload takes a specific business object; the parameterless one leaves the choice
        /// of objects to the implementation, as CancelEntityList() does below.
        /// </summary>
        MessageBoxResult AskSaveChanges(mmBusinessObject businessObject);
        MessageBoxResult AskSaveChanges();
        void AssignBrokenRule(mmErrorProviderArgs arg);
        void CancelEntity(mmBusinessObject businessObject, mmBusinessEntity entity);
        void CancelEntityList(mmBusinessObject businessObject);
        void CancelEntityList();
        /// <summary>
        /// Generic over the entity type, so rules run against a typed mmBindingList&lt;TEntity&gt;;
        /// the returned mmBusinessRule is the type that DisplayBrokenRules and
        /// DisplayBrokenRuleDialog accept.
        /// </summary>
        mmBusinessRule CheckRules<TEntity>(mmBusinessObject bizObject, mmBindingList<TEntity> entityList)
            where TEntity : mmBusinessEntity;
        /// <summary>
        /// Hook for code when a business rules is about to be checked or rechecked.
        /// Typically used to do something like suspend raising the ErrorsChanged event.
        /// </summary>
        bool HookPreCheckRules<TEntity>(mmBusinessObject bizObject, mmBindingList<TEntity> entityList)
            where TEntity : mmBusinessEntity;
        /// <summary>
        /// Hook for code when a business rule was checked or rechecked.
        /// </summary>
        void HookPostCheckRules<TEntity>(mmBusinessObject bizObject, mmBindingList<TEntity> entityList) where TEntity : mmBusinessEntity;
        mmUIHelper CreateUIHelper();
        /// <summary>
        /// The overloads narrow from an explicit object and entity down to a typed call with
        /// neither; the new() constraint requires EntityType to have a public parameterless
        /// constructor.
        /// </summary>
        bool DeleteEntity(mmBusinessObject businessObject, mmBusinessEntity entity);
        bool DeleteEntity<EntityType>(mmBusinessObject businessObject, EntityType entity) where EntityType : mmBusinessEntity, new();
        bool DeleteEntity<EntityType>(mmBusinessObject businessObject) where EntityType : mmBusinessEntity, new();
        bool DeleteEntity<EntityType>() where EntityType : mmBusinessEntity, new();
        void DisplayBrokenRuleDialog(mmBusinessRule businessRules);
        void DisplayBrokenRules(mmBusinessRule bizRule);
        MessageBoxResult DisplayConcurrencyException(mmConcurrencyExceptionMessage exMsg);
        MessageBoxResult DisplayDeleteDialog();
        void DisplayErrorProviderRules(mmBusinessRule businessRules);
        /// <summary>
        /// mmBusinessContainer will display the message box with a list of broken rules.
        /// </summary>
        void DisplayErrorProviderBrokenRuleDialog();
        /// <summary>
        /// mmBusinessContainer will display the message box with a list of warnings.
        /// </summary>
        void DisplayErrorProviderWarningsDialog();
        void DisplayException(Exception e);
        MessageBoxResult DisplaySaveChangesDialog();
        /// <summary>
        /// Looks up a registered business object either by a class-name string or by its
        /// System.Type.
        /// </summary>
        mmBusinessObject GetBusinessObject(string businessObjectClass);
        mmBusinessObject GetBusinessObject(System.Type businessObjectType);
        bool IsChanged();
        /// <summary>
        /// The overloads range from fully specified (business object, default values, items
        /// control) down to none; whatever is not passed is left to the implementation.
        /// </summary>
        mmBusinessEntity NewEntity(mmBusinessObject businessObject, object defaultValues, ItemsControl itemsControl);
        mmBusinessEntity NewEntity(object defaultValues);
        mmBusinessEntity NewEntity(mmBusinessObject businessObject);
        mmBusinessEntity NewEntity();
        mmBusinessObject RegisterBizObj(mmBusinessObject businessObject);
        void RegisterBoundElement(ImmBinding boundElement);
        void RegisterBusinessProcessObject(mmBusinessProcess businessProcess);
        mmBusinessObject RegisterPrimaryBizObj(mmBusinessObject businessObject);
        /// <summary>
        /// Save operations return mmSaveDataResult, while DeleteEntity returns bool.
        /// </summary>
        mmSaveDataResult SaveEntity(mmBusinessObject businessObject, mmBusinessEntity entity);
        void SetFocus(FrameworkElement element);
        mmSaveDataResult SaveEntityList(mmBusinessObject businessObject);
    }
}
