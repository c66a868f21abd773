using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Windows.Input;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Reflection;
using System.Data;

namespace MiraLix.MM.Main.WPF
{
	/// <summary>
	/// Static click and enabling logic shared by the data buttons. Each handler does nothing unless
	/// the button sits inside a mmBusinessWindow.
	/// </summary>
	public class mmButtonHelper
	{
		/// <summary>Carries out actions for the cancel button click event.</summary>
		/// <param name="cancelButton">The cancel button</param>
		/// <param name="cancelAll">Specifies whether or not all business entities in the Window should be cancelled.</param>
		/// <param name="itemsControl">The WPF element that displays the data.</param>
		/// <param name="bindingSource">The specific binding source that this group of actions should fire on.</param>
		/// <param name="businessObject">OUT: Reference to the business object that was cancelled.</param>
		public static void CancelHandler(Button cancelButton, bool cancelAll, ItemsControl itemsControl,
			string bindingSource, ref mmBusinessObject businessObject)
		{
			// Check if this control is a child control of a mmBusinessWindow
			mmBusinessWindow win = mmAppWPF.WindowManager.GetElementWindow(cancelButton) as mmBusinessWindow;
			if(win != null)
			{	
				// First, try to cancel the entity based on its associated displaying item control
				mmBusinessEntity entity = win.GetItemsControlCurrentEntity(itemsControl);
				// The business object of the current row in the items control is preferred over
				// the binding source.
				if(entity != null)
					businessObject = entity.GetBusinessObject();

				// If still not able to find the entity, try by binding source
				if(businessObject == null)
					businessObject = GetBusinessObject(win, bindingSource);
				
				// Cancel only if either binding source or editing item control worked
				if(businessObject != null)
				{
					if(cancelAll)
						win.CancelEntityList(businessObject);		// Cancel all changes
					else win.CancelEntity(businessObject, entity);	// Cancel single entity
				}
			}
		}
		public static void CloseHandler(Button closeButton)
		{
			Window win	= mmAppWPF.WindowManager.GetElementWindow(closeButton);
			if(win != null)
				win.Close();
		}
		public static bool DeleteHandler(Button deleteButton, ItemsControl itemsControl,
			string bindingSource, ref mmBusinessObject businessObject)
		{
			// Check if this control is a child control of a mmBusinessWindow
			bool deleted = false;
			mmBusinessWindow win = mmAppWPF.WindowManager.GetElementWindow(deleteButton) as mmBusinessWindow;
			if(win != null)
			{			
				// First, try to delete the entity based on its associated displaying item control
				mmBusinessEntity entity = null;
				// The items control is used when one is given or no binding source is set.
				// Otherwise the entity is read from the business object's private _entity field.
				if(itemsControl != null || mmType.IsEmpty(bindingSource))
				{
					entity = win.GetItemsControlCurrentEntity(itemsControl);
					if(entity != null)
						businessObject = entity.GetBusinessObject();
				}
				// Otherwise try delete based on the given binding source
				else
				{
					businessObject = win.GetBusinessObject(bindingSource);
					entity = (mmBusinessEntity) mmReflection.GetFieldValue(businessObject, "_entity");
				}
				
				// Delete only if either binding source or editing item control worked
				if(businessObject != null)
					deleted = win.DeleteEntity(businessObject, entity);
			}
			return deleted;
		}
		/// <summary>
		/// An empty binding source means the window's primary business object.
		/// </summary>
		public static mmBusinessObject GetBusinessObject(mmBusinessWindow parentWindow, string bindingSource)
		{
			mmBusinessObject businessObject = null;
			if(parentWindow != null)
			{
				if(!string.IsNullOrEmpty(bindingSource))			
					businessObject = parentWindow.GetBusinessObject(bindingSource);
				else
					businessObject = parentWindow.PrimaryBizObj;
			}
			
			return businessObject;
		}
		public static mmBusinessEntity NewHandler(Button newButton, string bindingSource,
			ref mmBusinessObject businessObject, ItemsControl itemsControl)
		{
			mmBusinessEntity entity = null;
			// Check if this control is a child control of a mmBusinessWindow
			mmBusinessWindow win = mmAppWPF.WindowManager.GetElementWindow(newButton) as mmBusinessWindow;
			if(win != null)
			{
				// Get the associated business object
				businessObject = GetBusinessObject(win, bindingSource);
				// No entity is created when neither the binding source nor the primary business
				// object resolves.
				if(businessObject != null)
					entity = win.NewEntity(businessObject, null, itemsControl);
			}
			return entity;
		}
		public static mmSaveDataResult SaveHandler(Button button,  bool saveAll,
			ItemsControl itemsControl, string bindingSource, ref mmBusinessObject businessObject)
		{
			// Starts at RulesPassed, so the call reports RulesPassed even when nothing is saved.
			mmSaveDataResult saveResult = mmSaveDataResult.RulesPassed;
			// Check if the save button is part of a mmWindow
			mmBusinessWindow win = mmAppWPF.WindowManager.GetElementBusinessWindow(button);
			if(win != null)
			{				
				// Updating the data source by moving focus immediately before
				// the data is saved is a common programming problem when working 
				// with data-bound Windows Presentation Foundation controls. The 
				// WPF data processing framework does not immediately update the 
				// data source when a focus change occurs because it would negatively 
				// impact the stability and extensibility of the underlying data platform.  
				// The WPF data processing framework updates the binding source at the 
				// latest possible time depending upon the following considerations:
				// - Deferral and aggregation of data source updates depending upon the
				//   number of changes in the binding group when validation occurs.
				// - Deferral of data validation based upon the type of control being edited.
				// The following code was found at http://www.codeproject.com/KB/WPF/WPFDataBindingOneTime.aspx
				FrameworkElement fe = Keyboard.FocusedElement as FrameworkElement;
				// Moving focus to the next element pushes a pending edit in the focused control
				// into its binding source before the save.
				if (fe != null)	
					fe.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
				
				// First attempt to save based on associated item control
				mmBusinessEntity entity = win.GetItemsControlCurrentEntity(itemsControl);
				if(entity != null)
				{
					businessObject = entity.GetBusinessObject();
					// If no business object found based on control, attempt to get the business
					// object based on the binding source
					if(businessObject == null)
						businessObject = GetBusinessObject(win, bindingSource);	
				}
				// Otherwise get the business object using the binding source
				else
				{
					businessObject = GetBusinessObject(win, bindingSource);	
					entity = mmReflection.GetPropertyValue(businessObject, "Entity")
						as mmBusinessEntity;
				}
				// Save either on business object or associated data row found above
				if(businessObject != null)
				{
					if(saveAll)
						saveResult = win.SaveEntityList(businessObject);
					else saveResult = win.SaveEntity(businessObject, entity);
				}
			}
			return saveResult;
		}

		#region Button Mode
		/// <summary>Sets the IsEnabled state of the button according to the bizObj's state.</summary>
		/// <param name="businessObject">The mmBaseBusinessObject sending the state change event through its StateChanged delegate.</param>
		/// <param name="e">StateChanged event argument sent by the business object.</param>
		/// <param name="bindingSource">The specific binding source that this group of actions should fire on.</param>
		/// <param name="enableOnAdd">Specifies whether or not the button control should be enabled when a new row is added.</param>
		/// <param name="enableOnZeroRecords">Specifies whether or not the button control should be
		/// enabled when the underlying data has zero records.</param>
		/// <param name="button">The Button to enable or disable.</param>
		public static bool StateChangeHandler(mmBaseBusinessObject businessObject, 
			mmBusinessStateChangeEventArgs e, string bindingSource, bool enableOnAdd, 
			bool enableOnZeroRecords, Button button)
		{
			// States that are not listed, including Canceling and Deleting, keep the button's
			// current enabled value. With a null button the default is false.
			bool enabled = button != null && button.IsEnabled;
			switch(e.State)
			{
				case mmBusinessState.Adding:
					enabled = enableOnAdd;
					break;
				case mmBusinessState.Retrieved:
				case mmBusinessState.Saved:
				// These states enable the button according to the record count.
				case mmBusinessState.BrokenRulesWarnings:
					// Get the enabled setting for the save button based on some specific conditions.
					enabled = GetEnabledSetting(button, businessObject as mmBusinessObject, enableOnZeroRecords);
					break;
				case mmBusinessState.Canceling:			
					break;
				case mmBusinessState.Deleting:
					break;
			}
			return enabled;
		}
		/// <summary>Sets the IsEnabled state of the button according to the bizObj's state.</summary>
		/// <param name="businessObject">The mmBaseBusinessObject sending the state change event through its StateChanged delegate.</param>
		/// <param name="e">StateChanged event argument sent by the business object.</param>
		/// <param name="bindingSource">The specific binding source that this group of actions should fire on.</param>
		/// <param name="enableOnAdd">Specifies whether or not the button control should be enabled when a new row is added.</param>
		public static bool StateChangeHandler(mmBaseBusinessObject businessObject,
			mmBusinessStateChangeEventArgs e, string bindingSource, bool enableOnAdd)
		{	
			return StateChangeHandler(businessObject, e, bindingSource, enableOnAdd, false, null);
		}
		/// <summary>Gets the enabled state of a Save Button control, as well as other Button controls with 
		/// an IsEnabled = true/false Behavior based on the underlying data. The Button will be enabled only when:
		/// 1). The underlying business object has changes, i.e., the Entities have a Modified RowState or are new.
		/// 2). The underlying business object's Root Manager is the only object in its data set (because despite
		/// what other rules may dictate, the Button should not operate under the condition of no data to work with).</summary>
		/// <param name="button">The Button whose underlying data is being checked.</param>
		/// <param name="businessObject">The mmBaseBusinessObject being checked.</param>
		/// <param name="enableOnZeroRecords">Specifies if the Button control should be enabled if there are zero records
		/// in the underlying DataSet.</param>
		/// <returns>The enabled state of the Button control based on the rules outlined above.</returns>
		public static bool GetEnabledSetting(Button button, mmBusinessObject businessObject, bool enableOnZeroRecords)
		{
			bool enabled = false;
			int? recordCount = null;
			if(businessObject != null)
			{	
				// Entity Framework objects are counted through their EntityList, and others
				// through the table named TableName in their DataSet.
				if(businessObject.EntityFramework)
				{
					IBindingList list = 
						mmReflection.GetPropertyValue(businessObject, "EntityList") 
							as IBindingList;
					if(list != null)
						recordCount = list.Count;
					
				}
				else
				{
					if(businessObject.DataSet != null && businessObject.DataSet.Tables.Count > 0)
					{
						DataTable dt = businessObject.DataSet.Tables[businessObject.TableName];	
						if(dt != null)
							recordCount = dt.Rows.Count;
					}
				}
				if(button != null)
				{
					// The setting is the record count, 1 for an empty list when
					// enableOnZeroRecords is set, and 0 when the count is unknown. For example, 0
					// records with the flag set gives 1.
					int setting = 0;
					if(!recordCount.HasValue)
						setting = 0;
					else if(recordCount == 0 && enableOnZeroRecords)
						setting = 1;
					else setting = recordCount.Value;
					enabled = mmBindingStrategyBase.SetEnabled(button, setting);
				}
				else enabled = (recordCount > 0);
			}
			return enabled;
		}
		/// <summary>Gets the enabled state of a Save Button control, as well as other Button controls with 
		/// an IsEnabled = true/false Behavior based on the underlying data. The Button will be enabled only when:
		/// 1). The underlying business object has changes, i.e., the Entities have a Modified RowState or are new.
		/// 2). The underlying business object's Root Manager is the only object in its data set (because despite
		/// what other rules may dictate, the Button should not operate under the condition of no data to work with).</summary>
		/// <param name="businessObject">The mmBaseBusinessObject being checked.</param>
		/// <returns>The enabled state of the Button control based on the rules outlined above.</returns>
		public static bool GetEnabledSetting(mmBusinessObject businessObject)
		{
			return GetEnabledSetting(null, businessObject, false);
		}
		#endregion
	}
}
