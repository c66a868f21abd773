/*
 * Builds the root nodes of a group tree from the Department text when the control loads, and sets
 * a NodalTreeViewModel over them as the data context. When the tree's selection changes, the
 * selected node's item collection is copied into the AvailableItems dependency property. A
 * bubbling SelectedNodeChanged routed event is then raised with the old and new nodes. Department
 * must be set before Loaded fires, because the roots are built only then.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using Synergy.WebData.Business;

namespace Synergy.WPF.Controls
{
    public partial class GroupTreeViewUserControl : UserControl
    {
        #region Dependency Properties

        /// <summary>
        /// Default metadata leaves the value null until a node is selected in the tree.
        /// </summary>
        public static readonly DependencyProperty AvailableItemsProperty =
            DependencyProperty.Register("AvailableItems", typeof(ObservableCollection<AvailableItem>),
                                        typeof(GroupTreeViewUserControl), new UIPropertyMetadata());

        #region :: Department

        [System.ComponentModel.Category("Common")]
        [System.ComponentModel.DisplayName("Department")]
        [System.ComponentModel.Description("Department Name")]
        public string Department
        {
            get { return (string)GetValue(DepartmentProperty); }
            set { SetValue(DepartmentProperty, value); }
        }

        /// <summary>
        /// The roots are built from whatever value this holds when the control loads, so later
        /// changes do not rebuild the tree.
        /// </summary>
        public static readonly DependencyProperty DepartmentProperty =
            DependencyProperty.Register("Department",
                                        typeof(String),
                                        typeof(GroupTreeViewUserControl),
                                        new FrameworkPropertyMetadata(String.Empty));

        #endregion

        #endregion

        #region Properties

        public ObservableCollection<AvailableItem> AvailableItems
        {
            get { return (ObservableCollection<AvailableItem>)GetValue(AvailableItemsProperty); }
            set { SetValue(AvailableItemsProperty, value); }
        }

        #endregion

        #region Constructor

        public GroupTreeViewUserControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Each Loaded event replaces the DataContext with a fresh tree. Any exception is
        /// swallowed, which leaves the previous DataContext in place.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                var nodes = new List<NodeItemViewModel>();

                DepartmentType departmentType;

                // Load Roots
                if (Enum.TryParse(this.Department, out departmentType))
                {
                    string groupName = this.Department;
                    if (departmentType == DepartmentType.Ingredient)
                    {
                        groupName = "Ingredients";
                    }
                    else if (departmentType == DepartmentType.Recipe)
                    {
                        groupName = "Recipes";
                    }
                    // Setting IsExpanded on a new node removes its placeholder child and loads the
                    // real children from NodeModel immediately, so this root's first level is
                    // fetched during Loaded.
                    var level1 = new NodeItemViewModel(new GroupItem(groupName, departmentType.ToString(), string.Empty, isPackage: false), parentNodeViewModel: null) { IsExpanded = true };
                    nodes.Add(level1);
                }

                // An exact "Recipe" match adds a second root, a package group with no group code.
                // It is not expanded, so its children load only when the user expands it.
                if (this.Department == "Recipe")
                {
                    nodes.Add(new NodeItemViewModel(new GroupItem("Recipes", "Recipe", groupCode: null, isPackage: true), parentNodeViewModel: null));
                }

                // The wrapper exposes the same list as read-only Level1Nodes for binding.
                var viewModel = new NodalTreeViewModel(nodes);
                this.DataContext = viewModel;

            }
            catch (Exception)
            {
            }

        }

        #endregion

        #region Selected Event

        /// <summary>
        /// Bubble routing lets ancestor elements handle the change through SelectedNodeChanged
        /// without a direct reference to this control.
        /// </summary>
        public static readonly RoutedEvent SelectedNodeChangedEvent =
            EventManager.RegisterRoutedEvent("SelectedNodeChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<NodeItemViewModel>),
                typeof(GroupTreeViewUserControl));

        public event RoutedPropertyChangedEventHandler<NodeItemViewModel> SelectedNodeChanged
        {
            add { this.AddHandler(SelectedNodeChangedEvent, value); }
            remove { this.RemoveHandler(SelectedNodeChangedEvent, value); }
        }

        /// <summary>
        /// AvailableItems is updated only when the new selection is a node; otherwise it keeps its
        /// previous collection. The routed event is raised in every case.
        /// </summary>
        private void TreeView_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            var nodeViewModel = e.NewValue as NodeItemViewModel;
            if (nodeViewModel != null)
            {
                this.AvailableItems = nodeViewModel.AvailableItems;
            }
            // The as casts turn any non-node value into null in the forwarded arguments.
            var newArgs = new RoutedPropertyChangedEventArgs<NodeItemViewModel>(e.OldValue as NodeItemViewModel, e.NewValue as NodeItemViewModel)
                {
                    RoutedEvent = SelectedNodeChangedEvent
                };
            this.RaiseEvent(newArgs);
        }

        #endregion
    }

    /// <summary>
    /// Holds the root nodes as a fixed read-only list that the tree binds to.
    /// </summary>
    public class NodalTreeViewModel
    {
        #region Level 1 Nodes

        private readonly ReadOnlyCollection<NodeItemViewModel> _level1Nodes;

        public ReadOnlyCollection<NodeItemViewModel> Level1Nodes
        {
            get { return _level1Nodes; }
        }

        #endregion

        #region Constructor

        public NodalTreeViewModel(List<NodeItemViewModel> nodes)
        {
            this._level1Nodes = new ReadOnlyCollection<NodeItemViewModel>(nodes);
        }

        #endregion
    }
}
