using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Reflection;
using MiraLix.MM.Main.Security;
using System.Windows.Media;

namespace MiraLix.MM.Main.WPF
{
    /// <summary>
	/// Provides methods for user interface operations
	/// </summary>
    public class mmUIHelper
    {
        /// <summary>
        /// Adjusts the element with respect to current security settings
        /// </summary>
        /// <param name="items">Contains all of the elements to secure</param>
        /// <param name="securitySetupMode">Indicates if the 
        /// application is in security setup mode</param>
        public virtual void ItemCollectionSecuritySetup(ItemCollection items, Boolean securitySetupMode)
        {
            // Walks an ItemCollection such as menu items, including nested ones. Every item must
            // be a UIElement or the foreach cast throws.
            Guid controlID;

            foreach (UIElement ui in items)
            {
                controlID = mmBaseWindow.GetControlID(ui);

                // Items with no control ID skip the security step but still have their inner items
                // walked below.
                if (controlID != Guid.Empty)
                {
                    if (securitySetupMode)
                    {
                        // In setup mode, access is forced to full after the marker is added, so
                        // hidden or disabled items stay visible and clickable for configuration.
                        AddSecuritySetup((FrameworkElement)ui, controlID);
                        // The direct (FrameworkElement) casts throw if an item with a control ID
                        // is a UIElement that is not a FrameworkElement.
                        SetAccessFull((FrameworkElement)ui);
                    }
                    else
                    {
                        // Outside setup mode, the setup marker is removed before real access is
                        // applied, so no effect or context menu from an earlier setup pass is left
                        // behind.
                        RemoveSecuritySetup((FrameworkElement)ui);
                        SetElementAccess((FrameworkElement)ui, controlID);
                    }
                }

                // Check for inner items
                ItemCollection innerItems = mmReflection.GetPropertyValue(ui, "Items") as ItemCollection;

                // Reads "Items" by reflection, so any control type with an ItemCollection named
                // Items is walked, not only particular menu classes.
                if (innerItems != null)
                {
                    ItemCollectionSecuritySetup(innerItems, securitySetupMode);
                }
            }
        }

        #region Control ID Dependency Property Handler
        /// <summary>
        /// Provides event handling instruction for security based upon VirtualID
        /// </summary>
        /// <param name="d">The element receiving Virtual ID's dependency property</param>
        /// <param name="e">The event arguments</param>
        public static void OnControlIDChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Only process changes if we are appName.IsRunning
            if (mmAppBase.IsRunning)
            {
                // Get a reference to the element
                FrameworkElement element = d as FrameworkElement;

                // Change callbacks for non-FrameworkElement objects are ignored, as are changes
                // made while the app is not running, with security off, or to Guid.Empty.
                if (element != null)
                {
                    // Get the new Virtual ID value
                    if ((Guid)e.NewValue != Guid.Empty &&
                        mmAppBase.SecurityEnabled)
                    {
                        // Going back to Guid.Empty does not remove setup markers or access changes
                        // that were already applied.
                        if (mmAppWPF.SecuritySetupMode)
                        {
                            // Add the security setup on control
                            AddSecuritySetup(element, (Guid)e.NewValue);
                        }
                        else
                        {
                            // Set the control's access level
                            SetElementAccess(element, (Guid)e.NewValue);
                        }
                    }
                }
            }
        }
        #endregion

        #region Helper Routines
        /// <summary>
        /// Sets an FrameworkElement's access level from a specific security Id
        /// </summary>
        /// <param name="element">FrameworkElement to work with</param>
        /// <param name="controlID">The security ID of the element</param>
        public static void SetElementAccess(FrameworkElement element, Guid controlID)
        {
            // Access levels not listed below leave the element unchanged.
            switch (mmAppBase.SecurityMgr.GetAccessLevel(controlID))
            {
                case mmSecurityAccessLevel.Full:
                    SetAccessFull(element);
                    break;
                case mmSecurityAccessLevel.None:
                    SetAccessNone(element);
                    break;
                case mmSecurityAccessLevel.ReadOnly:
                    SetAccessReadOnly(element);
                    break;
                // SetAccessUnknown is empty, so an unknown level keeps whatever visibility and
                // enabled state the element already has.
                case mmSecurityAccessLevel.Unknown:
                    SetAccessUnknown(element);
                    break;
            }
        }

        /// <summary>
        /// Adds the visual indictor that warns the user of a secured
		/// or unknown secured control
		/// </summary>
		/// <param name="element">The target control</param>
		/// <param name="controlID">the verified security ID of the secured object</param>
		protected static void AddSecuritySetup(FrameworkElement element, Guid controlID)
        {
            // Replaces any existing Effect and ContextMenu on the element, so a context menu the
            // control had before is lost while in setup mode.
            element.Effect = ((mmFactoryWPF)mmAppBase.Factory).CreateSecuritySetupEffect();
            element.ContextMenu = new ContextMenu();

            mmSecuritySetupContextMenuItem menuItem = new mmSecuritySetupContextMenuItem();
            menuItem.Header = mmAppBase.MessageMgr.GetMessage("Security Setup");
            menuItem.Click += new RoutedEventHandler(securitySetupMenuItem_Click);
            // The control ID is stored on the menu item so the click handler can tell which
            // control to configure.
            menuItem.ControlID = controlID;
            element.ContextMenu.Items.Add(menuItem);
        }

        /// <summary>
        /// Removes the visual indictor that warns the user of a secured
		/// or unknown secured control
		/// </summary>
        /// <param name="element">The target control</param>
        protected static void RemoveSecuritySetup(FrameworkElement element)
        {
            // Clears Effect and ContextMenu outright rather than restoring earlier values; a
            // control that had its own context menu ends up with none.
            element.Effect = null;
            element.ContextMenu = null;
        }

        /// <summary>
        /// Handles click events from the context menu indicator
        /// </summary>
        /// <param name="sender">Object raising the event</param>
        /// <param name="e">Event data</param>
        static void securitySetupMenuItem_Click(object sender, RoutedEventArgs e)
        {
            mmSecuritySetupContextMenuItem securityMenuItem = sender as mmSecuritySetupContextMenuItem;

            if (securityMenuItem != null)
            {
                // Reads ControlID from e.OriginalSource, not from sender. The unboxing cast throws
                // if the source has no Guid ControlID property.
                Guid controlID = (Guid)mmReflection.GetPropertyValue(e.OriginalSource, "ControlID");

                mmSecuritySetupWindow securityWindow = ((mmFactoryWPF)mmAppBase.Factory).CreateSecuritySetupWindow();
                securityWindow.ControlID = controlID;
                // Shown through the window manager as a modal dialog, so the handler blocks until
                // the setup window closes.
                mmAppWPF.WindowManager.ShowDialog(securityWindow);
            }
        }

        /// <summary>
        /// Changes the view of the element to a full access state
        /// </summary>
        /// <param name="element">The target element</param>
        public static void SetAccessFull(FrameworkElement element)
        {
            // Undoes both the Collapsed state from None and the disabled state from ReadOnly.
            element.Visibility = Visibility.Visible;
            element.IsEnabled = true;
        }

        /// <summary>
        /// Changes the view of the element to a non-accessible state
        /// </summary>
        /// <param name="element">The target element</param>
        public static void SetAccessNone(FrameworkElement element)
        {
            // Only collapses the element. IsEnabled is left as it was, so moving from ReadOnly to
            // None and back to Full relies on SetAccessFull resetting both.
            element.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Changes the view of the element to a read only state
        /// </summary>
        /// <param name="element">The target element</param>
        public static void SetAccessReadOnly(FrameworkElement element)
        {
            // Visible but disabled; Visible is set explicitly so an element that was collapsed by
            // None reappears.
            element.Visibility = Visibility.Visible;
            element.IsEnabled = false;
        }

        /// <summary>
        /// Changes the view of the element to an unknown state
        /// </summary>
        /// <param name="element">The target element</param>
        public static void SetAccessUnknown(FrameworkElement element)
        {
        }
        #endregion

        #region Virtual Helper Methods
        /// <summary>
        /// Adds the security setup effect to the element
        /// </summary>
        /// <param name="element">The target element</param>
        public virtual void AddSecuritySetupEffect(FrameworkElement element)
        {
            element.Effect = ((mmFactoryWPF)mmAppBase.Factory).CreateSecuritySetupEffect();
        }

        /// <summary>
        /// Displays the default cursor container level
        /// </summary>
        public virtual void DisplayDefaultCursor(FrameworkElement element)
        {
            // Sets the element's own cursor to Arrow rather than clearing it, so this does not
            // restore a cursor inherited from a parent.
            element.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Displays the system wait cursor at the container level
        /// </summary>
        public virtual void DisplayWaitCursor(FrameworkElement element)
        {
            element.Cursor = Cursors.Wait;
        }

        /// <summary>
        /// Displays the default cursor application level
        /// </summary>
        public virtual void DisplayDefaultCursor()
        {
            // Setting null removes the application-wide override and returns control to the
            // per-element cursors.
            Mouse.OverrideCursor = null;
        }

        /// <summary>
        /// Displays the system wait cursor at the application level
        /// </summary>
        public virtual void DisplayWaitCursor()
        {
            // Mouse.OverrideCursor takes precedence over every element's Cursor until it is
            // cleared again.
            Mouse.OverrideCursor = Cursors.Wait;
        }

        /// <summary>
        /// Gets the current object within the indicated ItemsControl
        /// </summary>
        /// <param name="itemsControl">The ItemsControl to retrieve the current object from</param>
        /// <returns>An mmBusinessEntity object</returns>
        public virtual mmBusinessEntity GetItemsControlCurrentEntity(ItemsControl itemsControl)
        {
            mmBusinessEntity result = null;

            if (itemsControl != null)
            {
                if (itemsControl.ItemsSource != null)
                {
                    // Reads currency from the default collection view for the source, which is
                    // shared by every control bound to that same source without its own view.
                    BindingListCollectionView businessView = CollectionViewSource.GetDefaultView(itemsControl.ItemsSource) as BindingListCollectionView;

                    // Returns null for a null control, a null source, a view that is not a
                    // BindingListCollectionView, no current item, or a current item that is not an
                    // mmBusinessEntity.
                    if (businessView != null && businessView.CurrentItem != null)
                    {
                        result = businessView.CurrentItem as mmBusinessEntity;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Retrieves a message from the message manager. If app is not localized or container, 
        /// no language is available, uses the the default message.
        /// </summary>
        /// <param name="container">The containing window or page</param>
        /// <param name="message">The message to retrieve</param>
        /// <param name="defaultMessage">The default message</param>
        /// <returns>A message appropriate for the context</returns>
        public virtual string GetMessage(ImmContainer container, string message, string defaultMessage)
        {
            string result;

            if (mmAppBase.Localize)
            {
                // A null or empty translation falls back to defaultMessage. container is only
                // dereferenced when localization is on.
                result = mmAppBase.MessageMgr.GetMessage(message, container.CurrentLanguage, false);

                if (mmString.Empty(result)) result = defaultMessage;
            }
            else
                result = defaultMessage;

            return result;
        }

        /// <summary>
        /// Determines is a given element can be retranslated after translation occurs
        /// </summary>
        /// <param name="element">The element to determine if localizable</param>
        /// <returns>true if localizable</returns>
        public virtual bool IsElementLocalizable(FrameworkElement element)
        {
            // Each check can only clear the result, so the element is localizable only when it
            // passes all three.
            bool result = true;

            if (element is RepeatButton)
            {
                result = false;
            }

            // List and combo boxes are excluded, so their item text is left untranslated.
            if (element is ListBox || element is ComboBox)
            {
                result = false;
            }

            if (!mmBaseWindow.GetIsLocalizable(element))
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Localizes a single element and it's children recurring until all are relocalized
        /// </summary>
        /// <param name="currentLanguage">The name of the language for the element</param>
        /// <param name="element">The element to localize</param>
        /// <remarks>Note: Since this is a recursive function, does not do the same logic as the
        /// LocalizeBaseWindow and LocalizeBaseUserControl functions which work with the default
        /// container language. As a result is slightly different in functionality in that 
        /// this function will relocalize elements to English language if current language is blank.
        /// </remarks>
        public virtual void LocalizeElement(object currentLanguage, object element)
        {
            FrameworkElement uiElement = element as FrameworkElement;

            if (uiElement != null)
            {
                if (!IsElementLocalizable(uiElement))
                {
                    // Returning here also skips the children, so nothing under a non-localizable
                    // element is translated.
                    return;
                }

                // Now translate the tootip for all elements
                string toolTip = uiElement.ToolTip as string;

                if (!string.IsNullOrEmpty(toolTip))
                {
                    // The text is saved as the original before it is replaced, so a later pass can
                    // translate from the source text and not from an earlier translation.
                    mmBaseWindow.SetOriginalToolTipText(uiElement, toolTip);
                    uiElement.ToolTip = mmAppBase.MessageMgr.GetMessage(toolTip, currentLanguage);
                }

                // Make sure we get all those headered controls
                ContentControl contentControl = element as ContentControl;

                if (contentControl != null)
                {
                    string content = contentControl.Content as string;

                    if (!string.IsNullOrEmpty(content))
                    {
                        mmBaseWindow.SetOriginalText(contentControl, content);
                        // Only string content is translated; content that is another element is
                        // reached by the logical-tree walk below.
                        contentControl.Content = mmAppBase.MessageMgr.GetMessage(content, currentLanguage);
                    }
                    else
                    {
                        HeaderedContentControl headerContentControl = element as HeaderedContentControl;

                        if (headerContentControl != null)
                        {
                            content = headerContentControl.Header as string;

                            // Unlike the other branches, an empty header string passes this null
                            // check and is still sent for translation.
                            if (content != null)
                            {
                                mmBaseWindow.SetOriginalText(headerContentControl, content);
                                headerContentControl.Header = mmAppBase.MessageMgr.GetMessage(content, currentLanguage);
                            }
                        }
                    }
                }
                else
                {
                    HeaderedItemsControl headerItemsControl = element as HeaderedItemsControl;

                    if (headerItemsControl != null)
                    {
                        string text = headerItemsControl.Header as string;

                        if (!string.IsNullOrEmpty(text))
                        {
                            mmBaseWindow.SetOriginalText(headerItemsControl, text);
                            headerItemsControl.Header = mmAppBase.MessageMgr.GetMessage(text, currentLanguage);
                        }
                    }
                    else
                    {
                        TextBlock textBlock = element as TextBlock;

                        if (textBlock != null)
                        {
                            string text = textBlock.Text;

                            if (!string.IsNullOrEmpty(text))
                            {
                                mmBaseWindow.SetOriginalText(textBlock, text);
                                textBlock.Text = mmAppBase.MessageMgr.GetMessage(text, currentLanguage);
                            }
                        }
                    }
                }

                // Recurses over the logical tree; children that are plain objects, not
                // FrameworkElements, fall through the cast above and are skipped.
                foreach (object oneChild in LogicalTreeHelper.GetChildren(uiElement))
                {
                    LocalizeElement(currentLanguage, oneChild);
                }
            }
        }

        /// <summary>
        /// Localize an element with respect to the container language. Usually
        /// this function is used for elements like context menu and menu which
        /// are loaded after the page or window. 
        /// </summary>
        /// <param name="container">The containing window or page</param>
        /// <param name="element">The element to localize with respect to container language</param>
        public virtual void LocalizeElement(ImmContainer container, DependencyObject element)
        {
            FrameworkElement uiElement = element as FrameworkElement;

            // A non-FrameworkElement is not translated itself, but its visual children are still
            // walked below.
            if (uiElement != null)
            {
                if (!IsElementLocalizable(uiElement))
                {
                    // Returning here skips the visual children of a non-localizable element.
                    return;
                }

                // Now translate the tootip for all elements
                string toolTip = uiElement.ToolTip as string;

                if (!string.IsNullOrEmpty(toolTip))
                {
                    mmBaseWindow.SetOriginalToolTipText(uiElement, toolTip);
                    uiElement.ToolTip = mmAppBase.MessageMgr.GetMessage(toolTip, container.CurrentLanguage);
                }

                // Make sure we get all those headered controls
                ContentControl contentControl = element as ContentControl;

                if (contentControl != null)
                {
                    string content = contentControl.Content as string;

                    if (!string.IsNullOrEmpty(content))
                    {
                        mmBaseWindow.SetOriginalText(contentControl, content);
                        contentControl.Content = mmAppBase.MessageMgr.GetMessage(content, container.CurrentLanguage);
                    }
                    else
                    {
                        HeaderedContentControl headerContentControl = element as HeaderedContentControl;

                        if (headerContentControl != null)
                        {
                            content = headerContentControl.Header as string;

                            if (content != null)
                            {
                                mmBaseWindow.SetOriginalText(headerContentControl, content);
                                headerContentControl.Header = mmAppBase.MessageMgr.GetMessage(content, container.CurrentLanguage);
                            }
                        }
                    }
                }
                else
                {
                    HeaderedItemsControl headerItemsControl = element as HeaderedItemsControl;

                    if (headerItemsControl != null)
                    {
                        string text = headerItemsControl.Header as string;

                        if (!string.IsNullOrEmpty(text))
                        {
                            mmBaseWindow.SetOriginalText(headerItemsControl, text);
                            headerItemsControl.Header = mmAppBase.MessageMgr.GetMessage(text, container.CurrentLanguage);
                        }
                    }
                    else
                    {
                        TextBlock textBlock = element as TextBlock;

                        if (textBlock != null)
                        {
                            string text = textBlock.Text;

                            if (!string.IsNullOrEmpty(text))
                            {
                                mmBaseWindow.SetOriginalText(textBlock, text);
                                textBlock.Text = mmAppBase.MessageMgr.GetMessage(text, container.CurrentLanguage);
                            }
                        }
                    }
                }
            }

            // Walks the visual tree, not the logical tree as the other overload does.
            // VisualTreeHelper throws if element is not a Visual or Visual3D.
            for (int index = 0; index < VisualTreeHelper.GetChildrenCount(element); index++)
            {
                LocalizeElement(container, VisualTreeHelper.GetChild(element, index));
            }
        }

        /// <summary>
        /// Establish a mode where the user can see where 
        /// the given security Ids are applied throughout
        /// the container
        /// </summary>
        /// <param name="element">The root element to work with</param>
        public virtual void SecuritySetupToggle(FrameworkElement element, bool setupMode)
        {
            Guid controlID;

            // A null element passes this check, but the child loop below still calls
            // VisualTreeHelper with null.
            if (element != null)
            {
                controlID = mmBaseWindow.GetControlID(element);

                if (controlID != Guid.Empty)
                {
                    if (setupMode)
                    {
                        // Elements with no control ID are left alone, but their children are still
                        // visited.
                        AddSecuritySetup(element, controlID);
                    }
                    else
                    {
                        RemoveSecuritySetup(element);
                    }
                }
            }

            FrameworkElement childElement;


            // Visual children only, so elements outside the visual tree, such as context menus not
            // yet shown, are not toggled.
            for (int index = 0; index < VisualTreeHelper.GetChildrenCount(element); index++)
            {
                childElement = VisualTreeHelper.GetChild(element, index) as FrameworkElement;

                if (childElement != null)
                {
                    SecuritySetupToggle(childElement, setupMode);
                }
            }
        }

        /// <summary>
        /// Sets the access of an element and it's children
        /// </summary>
        /// <param name="element">The element to process recursively</param>
        public virtual void SetElementsAccess(FrameworkElement element)
        {
            // NOTE: This assumes no context menus on any secured items
            if (!mmAppWPF.SecuritySetupMode)
            {
                Guid controlID = mmBaseWindow.GetControlID(element);

                // Elements with no control ID are left alone, but their children are still
                // visited.
                if (controlID != Guid.Empty)
                {
                    SetElementAccess(element, controlID);
                }

                FrameworkElement childElement;


                // Reached only after the parent's access has been applied, so each parent is
                // set before its children.
                for (int index = 0; index < VisualTreeHelper.GetChildrenCount(element);index++ )
                {
                    childElement = VisualTreeHelper.GetChild(element, index) as FrameworkElement;

                    if (childElement != null)
                    {
                        SetElementsAccess(childElement);
                    }
                }
            }
        }
        #endregion

        #region Window State Changing
        /// <summary>
        /// Handler for window state changes
        /// </summary>
        /// <param name="sender">Object sending the event</param>
        /// <param name="e">Event arguments</param>
        public virtual void StateChangeHandler(object sender, mmWindowStateChangeEventArgs e)
        {

        }
        #endregion
    }
}
