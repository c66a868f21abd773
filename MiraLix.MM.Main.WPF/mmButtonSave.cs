using System.Windows;
using System.Windows.Controls;
using MiraLix.MM.Main.Business;
using System.ComponentModel;

namespace MiraLix.MM.Main.WPF
{
	/// <summary>
	/// Button that saves the entity of the bound control, or all entities of the business object,
	/// and can close the window after a successful save.
	/// </summary>
	public class mmButtonSave : mmButtonBehavior
	{
		/// <summary>
		/// Defaults to saving every entity in the business object, not just the current one.
		/// </summary>
		private bool _saveAll = true;
		private bool _enableOnAdd = true;
		
		public static readonly DependencyProperty CloseOnSaveProperty =
			DependencyProperty.Register("CloseOnSave", typeof(bool), 
			typeof(mmButtonSave), new UIPropertyMetadata(false));

		/// <summary>
		/// Determines whether the Window should be closed after saving
		/// </summary>
		/// <value>bool</value>
		[Category("Behavior"),  DefaultValue(false),  Browsable(true), 
		Description("Specifies if the Window should automatically be closed after successfully saving")]		
		public bool CloseOnSave
		{
			get
			{
				return (bool) GetValue(CloseOnSaveProperty);
			}
			set
			{
				SetValue(CloseOnSaveProperty, value);
			}
		}

		public static readonly DependencyProperty ItemsControlProperty =
			DependencyProperty.Register("ItemsControl", typeof(ItemsControl), typeof(mmButtonSave));
		/// <summary>The WPF item that can be displayed in a list format, 
		/// i.e., DataGrid, ListBox, ComboBox, <see cref="T:System.Windows.Controls.ItemsControl" />.</summary>
		/// /// <value>System.Windows.Controls.ItemsControl</value>
		[Category("Common Properties")]
		public ItemsControl ItemsControl
		{
			get
			{
				return (ItemsControl) GetValue(ItemsControlProperty);
			}
			set
			{
				SetValue(ItemsControlProperty, value);
			}
		}

		/// <summary>Saves all BusinessEntities in the BindingSource, else only saves the one
		/// belonging to the bound control.</summary>
		/// <value>bool</value>
		[DefaultValue(true), Category("Common Properties")]
		public bool SaveAll
		{
			get{return _saveAll;}
			set{_saveAll = value;}
		}

		/// <summary>
		/// Holds the result of the last click and stays at its default until the first click.
		/// </summary>
		private mmSaveDataResult _result;
		/// <summary>Return this control's data save result.</summary>
		public mmSaveDataResult Result
		{
			get{return _result;}
			set{_result = value;}
		}
		
		/// <summary>
		/// Specifies whether the button control is enabled when a new row is added or
		/// cancelled via the ItemsControl.BindingGroup's AddNew() and CancelNew() methods.
		/// CAUTION: When setting this property in the OnLoaded method, place if (!IsVisible)
		/// clause around it so that it does not get reset everytime a user navigates to another window
		/// and then back to this window.
		/// </summary>
		[Category("Data"), Browsable(true),
		Description("Specifies if the control is enabled when a new record is added to the associated business object."),
		DefaultValue(true)]
		public bool EnableOnAdd
		{
			get{return _enableOnAdd;}
			set{_enableOnAdd = value;}
		}
		
		/// <summary>
		/// Initializes the Save button and assigns the click routine
		/// </summary>
		public mmButtonSave()
		{
			// Save Button code
			Click += new RoutedEventHandler(mmButtonSave_Click);
		}

		static mmButtonSave()
		{
			ContentProperty.OverrideMetadata(typeof(mmButtonSave),
				new FrameworkPropertyMetadata("_Save"));
		}

    #region State Change Handler
		/// <summary>Handles the auto/enabling of the save button based on state of the business object.</summary>
		/// <param name="bizObj">The associated business object.</param>
		/// <param name="e">State Change Event Argument</param>
		/// <remarks>Business State is determined prior to invoking this method.</remarks>
		public override void StateChangeHandler(mmBaseBusinessObject bizObj, mmBusinessStateChangeEventArgs e)
		{
			// Call the base class in case it has code to execute
			base.StateChangeHandler(bizObj, e);
			// Zero records never enable Save, because false is passed for enableOnZeroRecords.
			if(AutoSetEnabled)
				IsEnabled = mmButtonHelper.StateChangeHandler(bizObj, e, BindingSource, EnableOnAdd, false, this);
		}
		#endregion
		
		#region Event Handlers
		/// <summary>Save button was clicked. Enter the saving state.</summary>
		/// <param name="sender">The object invoking the event.</param>
		/// <param name="e">Event arguments.</param>
		protected virtual void mmButtonSave_Click(object sender, RoutedEventArgs e)
		{
			// Also returns RulesPassed when the button is not inside a business window or no business
			// object is found, so CloseOnSave can still close the window.
			Result = mmButtonHelper.SaveHandler(this, SaveAll,
				ItemsControl, BindingSource, ref BusinessObject);
			if(Result == mmSaveDataResult.RulesPassed && CloseOnSave)
				mmButtonHelper.CloseHandler(this);
		}
		#endregion
	}
}
