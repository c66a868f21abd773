/*
 * View models for a lazily loaded department and group tree. Each lazy node starts with a shared
 * placeholder child so the tree shows an expander. The first IsExpanded set removes the
 * placeholder and calls LoadChildren, which subclasses fill from Database.GetSubNodes. Becoming
 * selected calls NodeSelected, which replaces the contents of that node's own AvailableItems
 * collection with query results. TreeViewModel is the root object holding one DepartmentViewModel
 * per DepartmentItem, and every node carries the IncludeSubRecipes flag into its queries.
 */
#region Using Directives

using Synergy.WebData.Business;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Enum = System.Enum;

#endregion Using Directives

namespace Synergy.WPF.Controls
{
	/// <summary>
	/// A root node: it is built with no parent and starts with the placeholder, so its groups load
	/// on first expansion.
	/// </summary>
	public class DepartmentViewModel : TreeViewItemViewModel
	{
		private readonly DepartmentItem _departmentItem;
		private readonly bool           _includeIngredients;

		public DepartmentViewModel(DepartmentItem departmentItem, bool includeSubRecipes = true, bool includeIngredients = false) : base(null, true)
		{
			_departmentItem     = departmentItem;
			_includeIngredients = includeIngredients;
			IncludeSubRecipes   = includeSubRecipes;
		}

		public string DepartmentType => _departmentItem.DepartmentType;

		/// <summary>
		/// Top-level groups are requested by passing a seed GroupItem that carries only the
		/// department type. The PACKAGES node is appended last unless ingredients are included. All
		/// children are swapped in with a single ReplaceRange.
		/// </summary>
		protected override void LoadChildren()
		{
			var childItems = new List<GroupItemViewModel>();
			foreach (var groupItem in Database.GetSubNodes(new GroupItem(null, DepartmentType, null, false)))
				childItems.Add(new GroupItemViewModel(groupItem, this, IncludeSubRecipes));

			if (!_includeIngredients)
				childItems.Add(new GroupItemViewModel(new GroupItem("PACKAGES", DepartmentType, null, true), this, IncludeSubRecipes));

			Children.ReplaceRange(childItems);
		}

		/// <summary>
		/// Being async void, this returns to the IsSelected setter before the query finishes, and
		/// the items appear when the awaited result arrives. A null group code asks for the whole
		/// department, and a type name that does not parse as DepartmentType loads nothing.
		/// </summary>
		protected override async void NodeSelected()
		{
			if (Enum.TryParse<DepartmentType>(DepartmentType, out var departmentType))
				AvailableItems.ReplaceRange(await Database.GetAvailableItemsAsync(departmentType, null, IncludeSubRecipes));
		}
	}

	public class GroupItemViewModel : TreeViewItemViewModel
	{
		private readonly GroupItem _groupItem;

		public GroupItemViewModel(GroupItem groupItem, TreeViewItemViewModel treeViewModel, bool includeSubRecipes) : base(treeViewModel, true)
		{
			_groupItem        = groupItem;
			IncludeSubRecipes = includeSubRecipes;
		}

		public string? GroupItemName => _groupItem.Description;

		public string? GroupCode => _groupItem.GroupCode;

		/// <summary>
		/// Package nodes load no children, so once their placeholder is removed on expansion they
		/// have none.
		/// </summary>
		protected override void LoadChildren()
		{
			if (!_groupItem.IsPackage)
			{
				var childItems = new List<GroupItemViewModel>();
				foreach (var groupItem in Database.GetSubNodes(_groupItem))
					childItems.Add(new GroupItemViewModel(groupItem, this, IncludeSubRecipes));

				Children.ReplaceRange(childItems);
			}
		}

		/// <summary>
		/// Package nodes query synchronously by department and group. Other groups query
		/// asynchronously by parsed department type and GroupCode.
		/// </summary>
		protected override async void NodeSelected()
		{
			if (_groupItem.IsPackage)
			{
				AvailableItems.ReplaceRange(Database.GetAllActiveItemsByDepartmentAndGroupCode(_groupItem, false, IncludeSubRecipes));
			}
			else
			{
				if (Enum.TryParse<DepartmentType>(_groupItem.DepartmentType, out var departmentType))
					AvailableItems.ReplaceRange(await Database.GetAvailableItemsAsync(departmentType, _groupItem.GroupCode, IncludeSubRecipes));
			}
		}
	}

	public class TreeViewItemViewModel : INotifyPropertyChanged
	{
		/// <summary>
		/// A single placeholder shared by every lazy node, built with the private parameterless
		/// constructor. HasDummyChild compares by reference, so one instance serves the whole tree.
		/// </summary>
		private static readonly TreeViewItemViewModel              DummyChild       = new();
		private readonly        ObservableRangeCollection<TreeViewItemViewModel> _children;
		private readonly        ObservableRangeCollection<AvailableItem>         _availableItems = new();
		private readonly        TreeViewItemViewModel?                           _parent;

		private bool _isExpanded;
		private bool _isSelected;

		protected TreeViewItemViewModel(TreeViewItemViewModel? parent, bool lazyLoadChildren)
		{
			_parent   = parent;
			_children = new ObservableRangeCollection<TreeViewItemViewModel>();
			if (lazyLoadChildren) _children.Add(DummyChild);
		}

		// ReSharper disable once UnusedMember.Local
		private TreeViewItemViewModel()
		{
		}

		#region TreeViewItemViewModel Members

		public ObservableRangeCollection<TreeViewItemViewModel> Children => _children;

		public bool HasDummyChild => Children.Count == 1 && Children[0] == DummyChild;

		/// <summary>
		/// The parent walk and the lazy-load check run on every set, not only on changes. Expanding
		/// a grandchild therefore also expands its parent and the root, loading any of them still
		/// holding the placeholder.
		/// </summary>
		public bool IsExpanded
		{
			get => _isExpanded;
			set
			{
				if (value != _isExpanded)
				{
					_isExpanded = value;
					OnPropertyChanged(nameof(IsExpanded));
				}

				// Expand all the way up to the root.
				if (_isExpanded && _parent != null)
					_parent.IsExpanded = true;

				// Lazy load the child items, if necessary.
				if (HasDummyChild)
				{
					// The placeholder is removed before loading so that HasDummyChild is false
					// afterwards and later sets do not reload.
					Children.Remove(DummyChild);
					LoadChildren();
				}
			}
		}

		/// <summary>
		/// NodeSelected runs only on a change to true, and before listeners are notified.
		/// </summary>
		public bool IsSelected
		{
			get => _isSelected;
			set
			{
				if (value != _isSelected)
				{
					_isSelected = value;
					if (value) NodeSelected();
					OnPropertyChanged(nameof(IsSelected));
				}
			}
		}

		public ObservableRangeCollection<AvailableItem> AvailableItems => _availableItems;

		public TreeViewItemViewModel? Parent => _parent;

		public bool IncludeSubRecipes { get; set; }

		protected virtual void LoadChildren()
		{
		}

		protected virtual void NodeSelected()
		{
		}

		#endregion

		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler? PropertyChanged;

		protected virtual void OnPropertyChanged(string propertyName)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

		#endregion
	}

	/// <summary>
	///     Represents the root view model.
	/// </summary>
	public class TreeViewModel
	{
		/// <summary>
		/// Department nodes are created here, but none of their groups load until each one is first
		/// expanded.
		/// </summary>
		public TreeViewModel(List<DepartmentItem> departments, bool includeSubRecipes, bool includeIngredients)
		{
			Departments = new ReadOnlyCollection<DepartmentViewModel>(
				departments.Select(department => new DepartmentViewModel(department, includeSubRecipes, includeIngredients)).ToList());

			IncludeSubRecipes  = includeSubRecipes;
			IncludeIngredients = includeIngredients;
		}

		/// <summary>
		///     Returns a read-only collection of departments.
		/// </summary>
		public ReadOnlyCollection<DepartmentViewModel> Departments { get; }

		public bool IncludeSubRecipes { get; }

		public bool IncludeIngredients { get; }
	}
}
