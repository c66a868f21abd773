/*
 * Shows a tree of order-item departments and groups, and publishes the items and node the user
 * selects. On Loaded, an enabled control builds its department list and wraps it in a
 * TreeViewModel that becomes the DataContext. The list holds one named department when Department
 * parses as a DepartmentType, the Ingredient department when IncludeIngredients is set, and
 * otherwise whatever Database.GetDepartmentItems returns. A one-shot 50 ms DispatcherTimer then
 * expands and selects the department named by the "EventOrderDetailTreeViewNodeToExpand" app
 * setting, once binding has filled tvMain. Selection changes copy the chosen node and its
 * AvailableItems collection into dependency properties that callers bind to.
 */
#region Using Directives

using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Synergy.WebData.Business;
using Enum = System.Enum;

#endregion Using Directives

namespace Synergy.WPF.Controls
{
	/// <summary>
	/// A department identified only by its type name; TreeViewModel turns each one into a
	/// DepartmentViewModel root node. Departments starts as an empty list.
	/// </summary>
	public class DepartmentItem
	{
		public DepartmentItem(string departmentType)
		{
			DepartmentType = departmentType;
		}

		public string DepartmentType { get; }

		public List<DepartmentItem> Departments { get; } = new();
	}

	/// <summary>
	/// One group within a department, keyed by GroupCode. IsPackage marks the "PACKAGES" node that
	/// DepartmentViewModel appends. That node never loads children and takes its items from a
	/// different query.
	/// </summary>
	public class GroupItem
	{
		public GroupItem(string? description, string departmentType, string? groupCode, bool isPackage)
		{
			Description = description;
			DepartmentType = departmentType;
			GroupCode = groupCode;
			IsPackage = isPackage;
		}

		public string? Description { get; }

		public string? GroupCode { get; }

		public string DepartmentType { get; }

		public bool IsPackage { get; }

		public List<GroupItem> Nodes { get; } = new();
	}

	public partial class OrderItemsTreeView : UserControl
	{
		#region Constructors

		public OrderItemsTreeView()
		{
			InitializeComponent();
			Loaded += OrderItemsTreeView_Loaded;
		}

		/// <summary>
		/// The setting is upper-cased before matching, so "beverage" becomes "BEVERAGE" and expands
		/// "Beverage". Any value not among the five cases leaves the tree as it is.
		/// </summary>
		private void OpenTreeViewByAppSetting()
		{
			switch (Utility.GetAppSetting("EventOrderDetailTreeViewNodeToExpand").TrimOrDefault().ToUpper())
			{
				case "RECIPE":
					ExpandDepartmentNode("Recipe");
					break;

				case "BEVERAGE":
					ExpandDepartmentNode("Beverage");
					break;

				case "MISCELLANEOUS":
					ExpandDepartmentNode("Miscellaneous");
					break;

				case "EQUIPMENT":
					ExpandDepartmentNode("Equipment");
					break;

				case "STAFF":
					ExpandDepartmentNode("Staff");
					break;
			}
		}

		/// <summary>
		/// Only top-level items are searched, and the comparison is exact and case-sensitive.
		/// Setting IsExpanded on the first match lazy-loads its groups. Setting IsSelected runs its
		/// items query. If nothing matches, nothing changes.
		/// </summary>
		private void ExpandDepartmentNode(string department)
		{
			foreach (var item in tvMain.Items)
			{
				if (item is DepartmentViewModel viewModel)
					if (viewModel.DepartmentType == department)
					{
						viewModel.IsExpanded = true;
						viewModel.IsSelected = true;
						return;
					}
			}
		}

		/// <summary>
		/// A disabled control gets no DataContext and no timer. Any exception while building the
		/// model is discarded, so the tree stays empty.
		/// </summary>
		private void OrderItemsTreeView_Loaded(object sender, RoutedEventArgs e)
		{
			try
			{
				if (IsEnabled)
				{
					List<DepartmentItem> departmentItems;
					// Department takes precedence over IncludeIngredients. Enum.TryParse is
					// case-sensitive here and returns false for null, so Department "Beverage"
					// yields one node, while "beverage" or null falls through to the other
					// branches.
					if (Enum.TryParse(Department, out DepartmentType departmentType))
						departmentItems = new List<DepartmentItem> { new(departmentType.ToString()) };
					else
					{
						if (IncludeIngredients)
							departmentItems = new List<DepartmentItem> { new(DepartmentType.Ingredient.ToString()) };
						else
							departmentItems = Database.GetDepartmentItems();
					}

					// The two flags are handed to every department node, so all department and
					// group queries use the same options.
					var model = new TreeViewModel(departmentItems, IncludeSubRecipes, IncludeIngredients);
					DataContext = model;

					// Allow some time for the tree view binding to happen before opening any node in the tree view.
					_timer = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(50) };
					_timer.Tick += Timer_Tick;
					_timer.Start();
				}
			}
			catch
			{
				// ignored
			}
		}

		/// <summary>
		/// The timer is stopped and detached on its first tick, so the node is opened only once per
		/// Loaded. The null check ignores any tick that arrives after _timer has been cleared.
		/// </summary>
		private void Timer_Tick(object? sender, EventArgs e)
		{
			if (_timer != null)
			{
				_timer.Stop();
				_timer.Tick -= Timer_Tick;
				_timer = null;
				OpenTreeViewByAppSetting();
			}
		}

		#endregion Constructors

		#region Event Handlers

		/// <summary>
		/// Only the first added item is used. A change with no added items leaves AvailableItems
		/// and SelectedNode unchanged. Because AvailableItems receives the node's own collection
		/// instance, the later async ReplaceRange from NodeSelected refreshes the bound list in
		/// place.
		/// </summary>
		private void TreeView_SelectedItemChanged(object sender, SelectionChangedEventArgs e)
		{
			if (e.AddedItems.Count > 0)
				if (e.AddedItems[0] is TreeViewItemViewModel viewModel)
				{
					// Raise bindings.
					AvailableItems = viewModel.AvailableItems;
					SelectedNode = viewModel;
				}
		}

		#endregion Event Handlers

		#region Private Members

		/// <summary>
		/// Holds the delay timer between Loaded and its first tick; null at all other times.
		/// </summary>
		private DispatcherTimer? _timer;

		#endregion Private Members

		#region Dependecy Properties

		public static readonly DependencyProperty AvailableItemsProperty = DependencyProperty.Register("AvailableItems", typeof(ObservableRangeCollection<AvailableItem>),
		typeof(OrderItemsTreeView), new UIPropertyMetadata());

		[Category("Common")]
		[DisplayName("AvailableItems")]
		[Description("Available Items")]
		public ObservableRangeCollection<AvailableItem>? AvailableItems
		{
			get => (ObservableRangeCollection<AvailableItem>?)GetValue(AvailableItemsProperty);
			set => SetValue(AvailableItemsProperty, value);
		}

		public static readonly DependencyProperty IncludeSubRecipesProperty = DependencyProperty.Register("IncludeSubRecipes", typeof(bool), typeof(OrderItemsTreeView),
		new UIPropertyMetadata(true));

		[Category("Common")]
		[DisplayName("IncludeSubRecipes")]
		[Description("Include SubRecipes")]
		public bool IncludeSubRecipes
		{
			get => (bool)GetValue(IncludeSubRecipesProperty);
			set => SetValue(IncludeSubRecipesProperty, value);
		}

		/// <summary>
		/// Name of a single DepartmentType to show. The default null shows the departments returned
		/// by the database.
		/// </summary>
		public static readonly DependencyProperty DepartmentProperty = DependencyProperty.Register("Department", typeof(string), typeof(OrderItemsTreeView), new PropertyMetadata(null));

		[Category("Common")]
		[DisplayName("Department")]
		[Description("Department Name")]
		public string? Department
		{
			get => (string?)GetValue(DepartmentProperty);
			set => SetValue(DepartmentProperty, value);
		}

		public static readonly DependencyProperty SelectedNodeProperty = DependencyProperty.Register("SelectedNode", typeof(TreeViewItemViewModel), typeof(OrderItemsTreeView), new PropertyMetadata(null));

		[Category("Common")]
		[DisplayName("SelectedNode")]
		[Description("Selected Node")]
		public TreeViewItemViewModel? SelectedNode
		{
			get => (TreeViewItemViewModel?)GetValue(SelectedNodeProperty);
			set => SetValue(SelectedNodeProperty, value);
		}

		/// <summary>
		/// Defaults to false. When true and Department is not set, only the Ingredient department
		/// is shown, and department nodes omit the PACKAGES group.
		/// </summary>
		public static readonly DependencyProperty IncludeIngredientsProperty = DependencyProperty.Register("IncludeIngredients", typeof(bool), typeof(OrderItemsTreeView),
			new UIPropertyMetadata(false));

		[Category("Common")]
		[DisplayName("IncludeIngredients")]
		[Description("Include Ingredients")]
		public bool IncludeIngredients
		{
			get => (bool)GetValue(IncludeIngredientsProperty);
			set => SetValue(IncludeIngredientsProperty, value);
		}

		#endregion Dependecy Properties
	}
}
