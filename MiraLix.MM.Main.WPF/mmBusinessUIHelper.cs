/*
 * Drives data-entry actions for a business container: asking to save, creating, saving, cancelling
 * and deleting entities, and showing broken rules. Most actions follow the same order: a container
 * pre-hook that can veto, the call on the business object, a post-hook, then focus moves to an
 * element the container names when the object is its primary one. Save results go through
 * PostSaveProcessing, which shows broken rules, a concurrency prompt or the exception, or runs the
 * post-save hook. Error-provider rules are tied to controls by walking the logical tree in
 * FindBindings and marking matching bindings invalid. State shared with the container includes
 * PrimaryBizObj, RefBizObj, FirstInvalidElement, IgnoreNavigation and CheckIsChanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.Contracts;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Exceptions;
using mmAppWPF = MiraLix.MM.Main.WPF.mmAppWPF;
using mmBaseWindow = MiraLix.MM.Main.WPF.mmBaseWindow;
using System.Data.Entity.Infrastructure;
using ImmBinding = MiraLix.MM.Main.WPF.ImmBinding;
using ImmBusinessContainer = MiraLix.MM.Main.WPF.ImmBusinessContainer;
using mmBrokenRulesBaseWindow = MiraLix.MM.Main.WPF.mmBrokenRulesBaseWindow;

namespace MiraLix.MM.Main.WPF
{
    /// <summary>
    /// Every member is virtual except SetFocus, so a subclass can replace any single step. The
    /// methods call back into the container rather than into each other, so a container can route a
    /// step elsewhere.
    /// </summary>
    public class mmBusinessUIHelper : mmUIHelper
    {

        /// <summary>
        /// The save-changes dialog is shown before the null check, so a null business object still
        /// gets the question and the raw answer is returned. With an object, Yes saves its whole
        /// entity list, No cancels its whole entity list, and Cancel leaves both untouched.
        /// </summary>
        public virtual MessageBoxResult AskSaveChanges(ImmBusinessContainer container, mmBusinessObject businessObject)
        {
            MessageBoxResult result = container.DisplaySaveChangesDialog();
            if (businessObject != null)
            {
                mmSaveDataResult saveResult = mmSaveDataResult.RulesPassed;
                switch (result)
                {
                    case MessageBoxResult.Yes:
                        saveResult = container.SaveEntityList(businessObject);
                        // A save that does not pass (broken rules, warnings, an exception or a
                        // cancel) turns the returned answer into Cancel. Callers such as NewEntity
                        // test only for Cancel, so this stops the action that prompted the question.
                        if (saveResult != mmSaveDataResult.RulesPassed)
                            result = MessageBoxResult.Cancel;
                        break;
                    case MessageBoxResult.No:
                        container.CancelEntityList();
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// FirstInvalidElement is cleared on each call, so after a run of calls it only reflects
        /// the rule handled last. The walk starts at the container itself and descends through its
        /// logical children.
        /// </summary>
        public virtual void AssignBrokenRule(ImmBusinessContainer container, mmErrorProviderArgs arg)
        {
            container.FirstInvalidElement = null;
            FindBindings(container as DependencyObject, arg.EntityList, arg.Entity, arg.EntityPropertyName, delegate(FrameworkElement element, Binding binding, DependencyProperty dp)
            {
                // Only elements with the attached display-broken-rules flag set are marked; other
                // matching bindings are passed over.
                if (mmBaseWindow.GetDisplayBrokenRules(element))
                {
                    BindingExpression expression = element.GetBindingExpression(dp);
                    // The ExceptionValidationRule only serves as the rule object that the error
                    // needs; the error content is the rule's text. Validation.MarkInvalid adds it
                    // to the element's Validation.Errors, which is what makes WPF show its error
                    // template.
                    ValidationError err = new ValidationError(new ExceptionValidationRule(), expression, arg.ErrorText, null);
                    Validation.MarkInvalid(expression, err);
                    if (container.FirstInvalidElement == null)
                        container.FirstInvalidElement = element;
                }
            }
                       );
        }

        /// <summary>
        /// For non-Entity-Framework objects IgnoreNavigation is raised during the cancel. The
        /// previous value is saved first and put back afterwards, whether or not the pre-cancel
        /// hook vetoed.
        /// </summary>
        public virtual void CancelEntity(ImmBusinessContainer container, mmBusinessObject businessObject, mmBusinessEntity entity)
        {
            if (businessObject != null)
            {
                bool oldNav = container.IgnoreNavigation;
                if (!businessObject.EntityFramework)
                    container.IgnoreNavigation = true;
                if (container.HookPreCancelEntity(entity))
                {
                    businessObject.CancelEntity(entity);
                    container.HookPostCancelEntity(businessObject);
                    if (businessObject == container.PrimaryBizObj) mmAppWPF.WindowManager.SetFocus(container.FocusOnCancelElement);
                }
                container.IgnoreNavigation = oldNav;
            }
        }

        /// <summary>
        /// Same order as CancelEntity, but it discards changes to the whole list and calls the list
        /// hooks.
        /// </summary>
        public virtual void CancelEntityList(ImmBusinessContainer container, mmBusinessObject businessObject)
        {
            if (businessObject != null)
            {
                bool oldNav = container.IgnoreNavigation;
                if (!businessObject.EntityFramework) container.IgnoreNavigation = true;

                if (container.HookPreCancelEntityList(businessObject))
                {
                    businessObject.CancelEntityList();
                    container.HookPostCancelEntityList(businessObject);
                    if (businessObject == container.PrimaryBizObj) mmAppWPF.WindowManager.SetFocus(container.FocusOnCancelElement);
                }
                container.IgnoreNavigation = oldNav;
            }
        }

        /// <summary>
        /// The rule object is fetched before the hook runs, so when HookPreCheckRules vetoes, it is
        /// still returned but holds whatever state it had from earlier checks.
        /// </summary>
        public virtual mmBusinessRule CheckRules<TEntity>(ImmBusinessContainer container, mmBusinessObject bizObject, mmBindingList<TEntity> entityList) where TEntity : mmBusinessEntity
        {
            mmBusinessRule businessRules = bizObject.GetBusinessRuleObject();

            if (container.HookPreCheckRules<TEntity>(bizObject, entityList))
            {
                businessRules.CheckRules<TEntity>(entityList);

                container.HookPostCheckRules<TEntity>(bizObject, entityList);
            }

            return businessRules;
        }

        /// <summary>
        /// Returns true only when the first delete attempt succeeds. A No answer to the delete
        /// prompt or a vetoing pre-hook returns false with nothing changed.
        /// </summary>
        public virtual bool DeleteEntity(ImmBusinessContainer container, mmBusinessObject businessObject, mmBusinessEntity entity)
        {
            bool bReturn = false;

            if (businessObject != null)
            {
                MessageBoxResult result = container.DisplayDeleteDialog();
                if (result == MessageBoxResult.Yes)
                {
                    if (container.HookPreDeleteEntity(businessObject, entity))
                        bReturn = businessObject.DeleteEntity(entity);
                    // On failure only concurrency exceptions are handled here; broken rules and
                    // other exceptions are left without a message, unlike the generic overload.
                    if (bReturn)
                        container.HookPostDeleteEntity(businessObject);
                    else if (businessObject.Exception is DBConcurrencyException || businessObject.Exception is System.Data.Entity.Core.OptimisticConcurrencyException)
                    {
                        MessageBoxResult concurrencyResult = MessageBoxResult.Yes;
                        // A delete-on-delete conflict skips the dialog and keeps concurrencyResult at
                        // Yes, so the delete is retried without asking.
                        if (businessObject.ConcurrencyExceptionMsg.ExceptionType != mmConcurrencyExceptionType.DeleteOnDeleteConflict)
                        {
                            concurrencyResult = container.DisplayConcurrencyException(businessObject.ConcurrencyExceptionMsg);
                            // ResolveConcurrency is called whatever the user answered, before
                            // either the retry or the cancel.
                            businessObject.ResolveConcurrency();
                        }
                        // Yes retries the delete; any other answer cancels the pending changes to
                        // the entity. The retry's result is not stored, so bReturn stays false and
                        // the post-delete steps below do not run after a conflict.
                        if (concurrencyResult == MessageBoxResult.Yes)
                        {
                            businessObject.DeleteEntity(entity);
                        }
                        else
                        {
                            businessObject.CancelEntity(entity);
                        }
                    }
                }

                // After a successful delete of the primary object, AutoNewOnDelete starts a new
                // entity through the container; otherwise focus moves to the container's delete
                // element.
                if (bReturn && businessObject == container.PrimaryBizObj)
                {
                    if (container.AutoNewOnDelete)
                        container.NewEntity(businessObject);
                    else mmAppWPF.WindowManager.SetFocus(container.FocusOnDeleteElement);
                }
            }

            return bReturn;
        }

        /// <summary>
        /// Differs from the non-generic overload: when a delete fails, broken rules or warnings are
        /// shown first, a concurrency conflict always prompts with no delete-on-delete shortcut,
        /// and ResolveConcurrency(true) is called only on Yes, just before the retry.
        /// </summary>
        public virtual bool DeleteEntity<EntityType>(ImmBusinessContainer container, mmBusinessObject businessObject, EntityType entity) where EntityType : mmBusinessEntity, new()
        {
            bool bReturn = false;

            if (businessObject != null)
            {
                MessageBoxResult result = container.DisplayDeleteDialog();
                if (result == MessageBoxResult.Yes)
                    if (container.HookPreDeleteEntity(businessObject, entity))
                    {
                        bReturn = businessObject.DeleteEntity(entity);
                        if (!bReturn)
                        {
                            if (businessObject.GetBusinessRuleObject().HasBrokenRules || businessObject.GetBusinessRuleObject().HasWarnings)
                            {
                                container.DisplayBrokenRules(businessObject.GetBusinessRuleObject());
                            }
                            else if (businessObject.Exception is DBConcurrencyException || businessObject.Exception is System.Data.Entity.Core.OptimisticConcurrencyException)
                            {
                                MessageBoxResult concurrencyResult = container.DisplayConcurrencyException(businessObject.ConcurrencyExceptionMsg);
                                if (concurrencyResult == MessageBoxResult.Yes)
                                {
                                    businessObject.ResolveConcurrency(true);
                                    businessObject.DeleteEntity(entity);
                                }
                                else
                                {
                                    businessObject.CancelEntity(entity);
                                }
                            }
                        }
                    }
                // bReturn can only be true if the pre-hook allowed the delete and it succeeded, so
                // the post-hook runs only then even though it sits outside that block.
                if (bReturn) container.HookPostDeleteEntity(businessObject);

                if (bReturn && businessObject == container.PrimaryBizObj)
                {
                    if (container.AutoNewOnDelete)
                        container.NewEntity(businessObject);
                    else mmAppWPF.WindowManager.SetFocus(container.FocusOnDeleteElement);
                }
            }

            return bReturn;
        }

        /// <summary>
        /// Deletes the business object's current Entity. If the object is null or is not an
        /// mmBusinessObjectGeneric of EntityType, the cast gives null and false is returned without
        /// any dialog.
        /// </summary>
        public virtual bool DeleteEntity<EntityType>(ImmBusinessContainer container, mmBusinessObject businessObject) where EntityType : mmBusinessEntity, new()
        {
            bool bReturn = false;

            mmBusinessObjectGeneric<EntityType> genBizObj = businessObject as mmBusinessObjectGeneric<EntityType>;
            if (genBizObj != null)
            {
                bReturn = DeleteEntity<EntityType>(container, businessObject, genBizObj.Entity);
            }

            return bReturn;
        }

        /// <summary>
        /// The dialog and the error-provider channel are independent and both can run. The dialog
        /// appears only when at least one of the four counts is above zero;
        /// DisplayErrorProviderRules does its own count check.
        /// </summary>
        public virtual void DisplayBrokenRules(ImmBusinessContainer container, mmBusinessRule bizRule)
        {

            if (container.DisplayErrorDialog)
            {
                if (bizRule.BrokenRuleCount > 0 || bizRule.WarningCount > 0 || bizRule.ErrorProviderBrokenRuleCount > 0 || bizRule.ErrorProviderWarningCount > 0)
                {
                    container.DisplayBrokenRuleDialog(bizRule);
                }
            }

            if (container.DisplayErrorProvider)
            {
                container.DisplayErrorProviderRules(bizRule);
            }
        }

        /// <summary>
        /// ShowDialog blocks until the user closes the broken-rules window.
        /// </summary>
        public virtual void DisplayBrokenRuleDialog(mmBusinessRule businessRules)
        {
            mmBrokenRulesBaseWindow window = mmAppWPF.WPFFactory.CreateBrokenRulesWindow(businessRules);
            window.ShowDialog();
        }

        /// <summary>
        /// Yes/No prompt; callers treat Yes as the answer that resolves in favour of retrying or
        /// keeping the user's data.
        /// </summary>
        public virtual MessageBoxResult DisplayConcurrencyException(mmConcurrencyExceptionMessage exMsg)
        {
            return mmAppWPF.MessageBox.Show(exMsg.CompleteMessage, "Data Entry Error", MessageBoxButton.YesNo, MessageBoxImage.Exclamation);
        }

        public virtual MessageBoxResult DisplayDeleteDialog()
        {
            return mmAppWPF.MessageBox.Show("Are you sure you want to delete this record?", "Application Message", MessageBoxButton.YesNo, MessageBoxImage.Question);
        }

        /// <summary>
        /// With the error dialog turned off, a summary box is shown first: the save-failed message
        /// if any broken rules exist, else the warnings message. Then every broken rule and every
        /// warning is passed to AssignBrokenRule. Example: 2 broken rules and 1 warning give the
        /// "Unable to save" box, then three AssignBrokenRule calls, rules before warnings.
        /// </summary>
        public virtual void DisplayErrorProviderRules(ImmBusinessContainer container, mmBusinessRule businessRules)
        {
            if (businessRules.ErrorProviderBrokenRuleCount > 0 || businessRules.ErrorProviderWarningCount > 0)
            {
                if (!container.DisplayErrorDialog)
                {
                    if (businessRules.ErrorProviderBrokenRuleCount != 0)
                    {
                        container.DisplayErrorProviderBrokenRuleDialog();
                    }
                    else
                    {
                        container.DisplayErrorProviderWarningsDialog();
                    }
                }
                for (int iHandle = 0; iHandle < businessRules.ErrorProviderBrokenRuleCount; iHandle++)
                {
                    container.AssignBrokenRule(businessRules.GetErrorProviderRule(iHandle));
                }
                for (int iHandle = 0; iHandle < businessRules.ErrorProviderWarningCount; iHandle++)
                {
                    container.AssignBrokenRule(businessRules.GetErrorProviderWarning(iHandle));
                }
            }
        }

        public virtual void DisplayErrorProviderBrokenRuleDialog()
        {
            mmAppWPF.MessageBox.Show("Unable to save the current data. See the error icons for details.", "Data Entry Error", MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }

        /// <summary>
        /// Reached from DisplayErrorProviderRules only when there are warnings but no broken rules.
        /// </summary>
        public virtual void DisplayErrorProviderWarningsDialog()
        {
            mmAppWPF.MessageBox.Show("Data saved successfully. See the warning icons for additional information.", "Data Entry Error", MessageBoxButton.OK, MessageBoxImage.Exclamation);
        }

        /// <summary>
        /// Only the exception's Message is shown, not its type, inner exceptions or stack trace.
        /// </summary>
        public virtual void DisplayException(Exception e)
        {
            mmAppWPF.MessageBox.Show(e.Message, "Application Error", MessageBoxButton.OK, MessageBoxImage.Error);
        }

        /// <summary>
        /// The three answers map to save, discard and abort in AskSaveChanges.
        /// </summary>
        public virtual MessageBoxResult DisplaySaveChangesDialog()
        {
            return mmAppWPF.MessageBox.Show("Do you want to save changes?", "Save Changes?",
                                            MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
        }

        /// <summary>
        /// Reflection gathers the public static members of the element's runtime type, inherited
        /// ones included through FlattenHierarchy. Those typed as DependencyProperty are the
        /// property identifiers, such as a TextProperty field. For each identifier that has a
        /// Binding on this element, the binding is matched against the target entity and property.
        /// </summary>
        protected virtual void FindBindings(DependencyObject element, System.ComponentModel.IBindingList entityList, mmBusinessEntity entity, string entityProperty, mmFoundBindingCallbackDelegate callbackDelegate)
        {
            MemberInfo[] memberInfos = element.GetType().GetMembers(BindingFlags.Static | BindingFlags.Public | BindingFlags.FlattenHierarchy);

            bool foundEntity = false;

            foreach (MemberInfo memberInfo in memberInfos)
            {
                DependencyProperty dp = null;
                if (memberInfo.MemberType == MemberTypes.Field)
                {
                    FieldInfo fieldInfo = (FieldInfo)memberInfo;
                    if (typeof(DependencyProperty).IsAssignableFrom(fieldInfo.FieldType))
                    {
                        // The element argument is ignored for a static field; any instance or null
                        // would read the same identifier.
                        dp = (DependencyProperty)fieldInfo.GetValue(element);
                    }
                }
                else if (memberInfo.MemberType == MemberTypes.Property)
                {
                    PropertyInfo propInfo = (PropertyInfo)memberInfo;
                    if (typeof(DependencyProperty).IsAssignableFrom(propInfo.PropertyType))
                    {
                        dp = (DependencyProperty)propInfo.GetValue(element, null);
                    }
                }

                if (dp != null)
                {
                    Binding binding = BindingOperations.GetBinding(element, dp);
                    if (binding != null)
                    {
                        FrameworkElement fwElement = element as FrameworkElement;
                        if (fwElement != null)
                        {
                            // A binding with a path matches when the path equals entityProperty
                            // ignoring case and the DataContext is the very entity or list
                            // instance, compared by reference. Example: a path "Name" matches
                            // "name", but "Customer.Name" does not. A binding with no path matches
                            // only when the DataContext is the list itself.
                            if (binding.Path != null && !string.IsNullOrEmpty(binding.Path.Path))
                            {
                                if (binding.Path.Path.ToLower() == entityProperty.ToLower())
                                {
                                    if ((fwElement.DataContext == entity) || (fwElement.DataContext == entityList))
                                    {
                                        foundEntity = true;

                                    }
                                }
                            }
                            else
                            {
                                if (fwElement.DataContext == entityList)
                                {
                                    foundEntity = true;
                                }
                            }
                            // foundEntity is a local, so it starts false for each element visited
                            // in the recursion.
                            if (foundEntity) callbackDelegate(fwElement, binding, dp);

                        }
                    }
                }
            }

            // Only FrameworkElement and FrameworkContentElement children are walked, through the
            // logical tree. Template-generated visual children are not reached, and
            // non-DependencyObject children such as plain string content are skipped.
            if ((element is FrameworkElement) || (element is FrameworkContentElement))
            {
                foreach (object childObj in LogicalTreeHelper.GetChildren(element))
                {
                    if (childObj is DependencyObject) FindBindings((DependencyObject)childObj, entityList, entity, entityProperty, callbackDelegate);
                }
            }
        }

        /// <summary>
        /// Null or empty names return null. The lookup by name comes first and GetBase is tried
        /// only when it finds nothing.
        /// </summary>
        public virtual mmBusinessObject GetBusinessObject(ImmBusinessContainer container, string businessObjectClass)
        {
            mmBusinessObject bizObj = null;
            if (!string.IsNullOrEmpty(businessObjectClass))
            {
                bizObj = (mmBusinessObject)container.RefBizObj.Get(businessObjectClass);
                if (bizObj == null) bizObj = (mmBusinessObject)container.RefBizObj.GetBase(businessObjectClass);
            }
            return bizObj;
        }

        public virtual mmBusinessObject GetBusinessObject(ImmBusinessContainer container, Type businessObjectType)
        {
            return ((mmBusinessObject)container.RefBizObj.Get(businessObjectType));
        }

        /// <summary>
        /// Only the primary business object is checked; with no primary object the answer is false.
        /// </summary>
        public virtual bool IsChanged(ImmBusinessContainer container)
        {
            bool bReturn = false;

            if (container.PrimaryBizObj != null)
            {
                bReturn = container.PrimaryBizObj.IsChanged();
            }

            return bReturn;
        }

        /// <summary>
        /// Returns the new entity, or null when the object is null, the user cancels the save
        /// prompt, or the pre-hook vetoes. The itemsControl defaults to the container's
        /// NavigationControl.
        /// </summary>
        public virtual mmBusinessEntity NewEntity(ImmBusinessContainer container, mmBusinessObject businessObject, object defaultValues, ItemsControl itemsControl)
        {
            mmBusinessEntity entity = null;

            if (itemsControl == null)
            {
                itemsControl = container.NavigationControl;
            }

            if (businessObject != null)
            {
                MessageBoxResult result = MessageBoxResult.Yes;
                // The prompt needs all three conditions. AskSaveChanges returns Cancel for a
                // failed save, so a save that does not pass also stops the new entity.
                if (container.AskSaveChangesOnNewEntity && container.CheckIsChanged && businessObject.IsChanged())
                {
                    result = container.AskSaveChanges(businessObject);
                }

                if (result != MessageBoxResult.Cancel)
                {
                    // The wait cursor is set before the pre-hook and reset after the whole block,
                    // so a veto still restores the default cursor.
                    DisplayWaitCursor(container as FrameworkElement);

                    if (container.HookPreNewEntity(businessObject))
                    {

                        // An explicit defaultValues argument wins; only when it is null does the
                        // object's own DefaultValues get used, and if both are null, null is
                        // passed.
                        if ((defaultValues == null) && (businessObject.DefaultValues != null))
                            entity = businessObject.NewBusinessEntity(businessObject.DefaultValues);
                        else
                            entity = businessObject.NewBusinessEntity(defaultValues);
                        // The post-hook runs even if NewBusinessEntity returned null.
                        container.HookPostNewEntity(businessObject, entity);

                        if (entity != null && itemsControl != null && itemsControl.ItemsSource != null)
                        {
                            BindingListCollectionView entityView = CollectionViewSource.GetDefaultView(itemsControl.ItemsSource) as BindingListCollectionView;
                            if (entityView != null)
                            {
                                // CheckIsChanged is switched off while the view moves to the new
                                // entity and then put back. Any check the container makes while
                                // the current item changes sees it off. The move happens only when
                                // the default view of the ItemsSource is a
                                // BindingListCollectionView.
                                bool saveCheckIsChanged = container.CheckIsChanged;
                                container.CheckIsChanged = false;
                                entityView.MoveCurrentTo(entity);
                                container.CheckIsChanged = saveCheckIsChanged;
                            }
                        }

                        if (businessObject == container.PrimaryBizObj)
                        {
                            mmAppWPF.WindowManager.SetFocus(container.FocusOnNewElement);
                        }
                    }
                    DisplayDefaultCursor(container as FrameworkElement);
                }
            }

            return entity;
        }

        /// <summary>
        /// HookPostSave runs only on the default branch; broken rules and exceptions skip it.
        /// </summary>
        protected virtual void PostSaveProcessing(ImmBusinessContainer container, mmBusinessObject businessObject, mmSaveDataResult result)
        {
            switch (result)
            {
                case mmSaveDataResult.RulesBroken:
                case mmSaveDataResult.RuleWarnings:
                    container.DisplayBrokenRules(businessObject.GetBusinessRuleObject());
                    break;

                case mmSaveDataResult.Exception:
                    if (businessObject.Exception is DBConcurrencyException || businessObject.Exception is System.Data.Entity.Core.OptimisticConcurrencyException)
                    {
                        // Yes calls ResolveConcurrency(true) and No calls
                        // ResolveConcurrency(false), then the whole list is saved again through
                        // the container, even when the failed save was a single entity. That
                        // retry's result does not change the result the caller already holds.
                        MessageBoxResult concurrencyResult = container.DisplayConcurrencyException(businessObject.ConcurrencyExceptionMsg);
                        if (concurrencyResult != MessageBoxResult.Cancel)
                        {
                            if (concurrencyResult == MessageBoxResult.Yes)
                            {
                                businessObject.ResolveConcurrency(true);
                            }
                            else
                            {
                                businessObject.ResolveConcurrency(false);
                            }
                            container.SaveEntityList(businessObject);
                        }
                    }
                    else
                    {
                        container.DisplayException(businessObject.Exception);
                    }
                    break;
                // RulesPassed (a save or no changes) and any other result reach HookPostSave. That
                // includes a save that the pre-save hook vetoed, since result then stays RulesPassed.
                default:
                    container.HookPostSave(businessObject);
                    break;
            }
        }

        /// <summary>
        /// An object that RefBizObj returns for the same runtime type is removed before the new one
        /// is added, so re-registering a type replaces it. A null argument is ignored and returned.
        /// </summary>
        public virtual mmBusinessObject RegisterBizObj(ImmBusinessContainer container, mmBusinessObject businessObject)
        {
            if (businessObject != null)
            {
                object existingBizObj = container.RefBizObj.Get(businessObject.GetType());
                if (existingBizObj != null)
                {
                    container.RefBizObj.Remove(existingBizObj);
                }
                container.RefBizObj.Add(businessObject);
            }
            return businessObject;
        }

        /// <summary>
        /// The element's StateChangeHandler is subscribed to the business object named by
        /// BindingSource. Nothing is subscribed when the name is empty or no object is found.
        /// </summary>
        public virtual void RegisterBoundElement(ImmBusinessContainer container, ImmBinding boundElement)
        {
            if (!String.IsNullOrEmpty(boundElement.BindingSource))
            {
                mmBusinessObject bizObj = container.GetBusinessObject(boundElement.BindingSource);
                if (bizObj != null)
                {
                    bizObj.StateChange += boundElement.StateChangeHandler;
                }
            }
        }

        /// <summary>
        /// Each participating object goes through the container's RegisterBizObj, so the same
        /// replace-by-type rule applies to them.
        /// </summary>
        public virtual void RegisterBusinessProcessObject(ImmBusinessContainer container, mmBusinessProcess businessProcess)
        {

            mmReferenceCollection bizObjs = businessProcess.GetParticipatingObjects();
            foreach (mmBusinessObject bizObj in bizObjs)
            {
                container.RegisterBizObj(bizObj);
            }
        }

        /// <summary>
        /// Registration comes before assigning PrimaryBizObj, so the primary object is also
        /// reachable through RefBizObj lookups.
        /// </summary>
        public virtual mmBusinessObject RegisterPrimaryBizObj(ImmBusinessContainer container, mmBusinessObject businessObject)
        {
            container.RegisterBizObj(businessObject);
            container.PrimaryBizObj = businessObject;
            return businessObject;
        }

        /// <summary>
        /// IsChanged is asked of the whole business object, not of the single entity, and the wait
        /// cursor appears only when a save actually runs.
        /// </summary>
        public virtual mmSaveDataResult SaveEntity(ImmBusinessContainer container, mmBusinessObject businessObject, mmBusinessEntity entity)
        {
            mmSaveDataResult result = mmSaveDataResult.RulesPassed;
            // A vetoing pre-save hook leaves result RulesPassed, as does a business object with no
            // changes.
            if (container.HookPreSaveEntity(entity))
            {
                if (businessObject.IsChanged())
                {
                    DisplayWaitCursor(container as FrameworkElement);
                    result = businessObject.SaveEntity(entity);
                    container.HookPostSaveEntity(entity);
                    DisplayDefaultCursor(container as FrameworkElement);
                }
                else
                {
                    result = mmSaveDataResult.RulesPassed;
                }
            }
            // Runs for every outcome, including a vetoed or empty save, so RulesPassed reaches
            // HookPostSave in those cases too.
            PostSaveProcessing(container, businessObject, result);

            // Auto-new or save focus follows a RulesPassed result for the primary object.
            if (result == mmSaveDataResult.RulesPassed && businessObject == container.PrimaryBizObj)
            {
                if (container.AutoNewOnSave)
                    container.NewEntity(businessObject);
                else mmAppWPF.WindowManager.SetFocus(container.FocusOnSaveElement);
            }

            return result;
        }

        /// <summary>
        /// Same flow as SaveEntity for the whole list. AskSaveChanges relies on its result to
        /// decide whether to return Cancel.
        /// </summary>
        public virtual mmSaveDataResult SaveEntityList(ImmBusinessContainer container, mmBusinessObject businessObject)
        {
            mmSaveDataResult result = mmSaveDataResult.RulesPassed;

            if (container.HookPreSaveEntityList(businessObject))
            {
                if (businessObject.IsChanged())
                {
                    DisplayWaitCursor(container as FrameworkElement);
                    result = businessObject.SaveEntityList();
                    container.HookPostSaveEntityList(businessObject);
                    DisplayDefaultCursor(container as FrameworkElement);
                }
                else
                {
                    result = mmSaveDataResult.RulesPassed;
                }
            }
            PostSaveProcessing(container, businessObject, result);

            // A failed save, including one whose concurrency retry later succeeds, keeps its
            // non-passing result here and so skips auto-new and the focus move.
            if (result == mmSaveDataResult.RulesPassed && businessObject == container.PrimaryBizObj)
            {
                if (container.AutoNewOnSave)
                    container.NewEntity(businessObject);
                else mmAppWPF.WindowManager.SetFocus(container.FocusOnSaveElement);
            }

            return result;
        }
        /// <summary>
        /// Not virtual, unlike the other members; it only passes the element to the window manager.
        /// </summary>
        public void SetFocus(FrameworkElement element)
        {
            mmAppWPF.WindowManager.SetFocus(element);
        }

    }

}
