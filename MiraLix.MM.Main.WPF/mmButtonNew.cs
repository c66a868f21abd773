using System.Windows;
using System.Windows.Controls;
using MiraLix.MM.Main.Business;
using System.ComponentModel;

namespace MiraLix.MM.Main.WPF
{
	/// <summary>
	/// Button that creates a new entity through the window's business object for its binding
	/// source, or the primary business object when no binding source is set.
	/// </summary>
	public class mmButtonNew : mmButtonBehavior
	{		
		private mmBusinessEntity _newEntity;
		public mmBusinessEntity NewEntity
		{
			get{return _newEntity;}
			set{_newEntity = value;}
		}		

		/// <summary>
		/// Registered per button class, so the New and Save buttons each carry their own
		/// ItemsControl property.
		/// </summary>
		public static readonly DependencyProperty ItemsControlProperty =
			DependencyProperty.Register("ItemsControl", typeof(ItemsControl), typeof(mmButtonNew));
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
		
		/// <summary>
		/// Initializes the New button and assigns the click routine
		/// </summary>
		public mmButtonNew()
		{
			// New Button code
			Click += new RoutedEventHandler(mmButtonNew_Click);
		}

		/// <summary>
		/// Only the default Content changes; the underscore makes N the access key.
		/// </summary>
		static mmButtonNew()
		{
			ContentProperty.OverrideMetadata(typeof(mmButtonNew),
				new FrameworkPropertyMetadata("_New"));
		}

		/// <summary>
		/// new buttonwas clicked.  invokes the base window's New method
		/// </summary>
		/// <param name="sender">The object invoking the event</param>
		/// <param name="e">Event arguments</param>
		protected virtual void mmButtonNew_Click(object sender, RoutedEventArgs e)
		{
			// BusinessObject is passed by reference and is overwritten with the object resolved
			// from the window. NewEntity stays null when the button is not inside a business
			// window.
			NewEntity = mmButtonHelper.NewHandler(this, BindingSource,
				ref BusinessObject, ItemsControl);
		}
		
		#region Button Modes		
		/// <summary>Sets the control state.</summary>
		/// <param name="bizObj">The business object sending the state change event through its StateChanged delegate.</param>
		/// <param name="e">Agrument sent by the business object.</param>
		public override void StateChangeHandler(mmBaseBusinessObject bizObj, mmBusinessStateChangeEventArgs e)
		{
			// Call the base class in case it has code to execute
			base.StateChangeHandler(bizObj, e);
			// Passes true for both enableOnAdd and enableOnZeroRecords, so New stays usable while
			// adding and when the list is empty.
			if(AutoSetEnabled)
				IsEnabled = mmButtonHelper.StateChangeHandler(bizObj, e, BindingSource, true, true, this);
		}
		#endregion
	}
}
