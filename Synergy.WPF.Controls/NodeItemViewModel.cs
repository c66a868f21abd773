using System.Collections.ObjectModel;
using System.ComponentModel;
using Synergy.WebData.Business;
using System.Collections.Generic;

namespace Synergy.WPF.Controls
{
    /// <summary>
    /// Represents an item that is ultimately bound to a TreeViewItem, with lazy loading of its children.
    /// </summary>
    public class NodeItemViewModel : INotifyPropertyChanged
    {
        #region Static Fields...

        /// <summary>
        /// This is a shared placeholder that makes an unloaded node show an expander. It is built
        /// by the parameterless constructor, so its _children is null and it must never be expanded
        /// or queried.
        /// </summary>
        private static readonly NodeItemViewModel DummyChild = new NodeItemViewModel();

        #endregion Static Fields...

        #region Fields...

        private readonly ObservableCollection<NodeItemViewModel> _children;
        private bool _isExpanded;
        private bool _isSelected;
        private readonly NodeItemViewModel _parent;

        #endregion Fields...

        #region Ctors...

        /// <summary>
        /// Initializes a new instance of the <see cref="NodeItemViewModel"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="lazyLoadChildren">if set to <c>true</c> lazy loads the children.</param>
        private NodeItemViewModel(NodeItemViewModel parent, bool lazyLoadChildren)
        {
            this._parent = parent;

            this._children = new ObservableCollection<NodeItemViewModel>();

            if (lazyLoadChildren)
            {
                this._children.Add(DummyChild);
            }
        }

        /// <summary>
        /// Every public node starts with the placeholder, whatever its GroupItem says about
        /// children, so each node loads on its first expansion.
        /// </summary>
        public NodeItemViewModel(GroupItem groupItem, NodeItemViewModel parentNodeViewModel)
            : this(parentNodeViewModel, true)
        {
            this.GroupItem = groupItem;
        }

        private NodeItemViewModel()
        {
        }

        #endregion Ctors...

        #region Implementation...

        public ObservableCollection<NodeItemViewModel> Children
        {
            get { return this._children; }
        }

        public bool HasDummyChild
        {
            // This is true only before the first load: exactly one child, and that child is the
            // placeholder.
            get { return this.Children.Count == 1 && Children[0] == DummyChild; }
        }

        /// <summary>
        /// Gets/sets whether the TreeViewItem 
        /// associated with this object is expanded.
        /// </summary>
        public bool IsExpanded
        {
            get
            {
                return this._isExpanded;
            }
            set
            {
                // Only the notification is conditional. The parent walk and the lazy load below
                // run on every set, including false.
                if (value != this._isExpanded)
                {
                    this._isExpanded = value;
                    this.OnPropertyChanged("IsExpanded");
                }

                // Expand all the way up to the root.
                if (this._isExpanded && this._parent != null)
                {
                    // Recursion stops at a root, where _parent is null. Expanding a parent may
                    // lazy-load that parent's children.
                    this._parent.IsExpanded = true;
                }

                // Lazy load the child items, if necessary.
                if (this.HasDummyChild)
                {
                    // The placeholder is removed before loading so HasDummyChild becomes false and
                    // the load runs once. If LoadChildren throws, the load is not retried.
                    this.Children.Remove(DummyChild);
                    this.LoadChildren();
                }
            }
        }

        /// <summary>
        /// Gets/sets whether the TreeViewItem 
        /// associated with this object is selected.
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return this._isSelected;
            }
            set
            {
                if (value != this._isSelected)
                {
                    this._isSelected = value;
                    this.OnPropertyChanged("IsSelected");

                    // NodeSelected runs only on a false-to-true change. Selecting an already
                    // selected node does not reload its items.
                    if (value)
                        this.NodeSelected();
                }
            }
        }

        public GroupItem GroupItem { get; private set; }

        public ObservableCollection<AvailableItem> AvailableItems { get; set; }

        #endregion Implementation...

        #region Virtuals...

        /// <summary>
        /// Invoked when the child items need to be loaded on demand.
        /// Subclasses can override this to populate the Children collection.
        /// </summary>
        protected virtual void LoadChildren()
        {
            IEnumerable<GroupItem> itemsList = NodeModel.GetSubNodes(this.GroupItem);
            foreach (GroupItem item in itemsList)
            {
                // Each child records this node as its parent, so expanding the child also expands
                // this node.
                this.Children.Add(new NodeItemViewModel(item, this));
            }
        }

        /// <summary>
        /// Invoked when the item was selected.
        /// Subclasses can override this to implement actions.
        /// </summary>
        protected virtual void NodeSelected()
        {
            // This replaces the collection instance without a change notification. The user
            // control reads it when the selection changes.
            AvailableItems = NodeModel.GetAllItemsByDepartmentAndGroupCode(this);
        }

        /// <summary>
        /// Gets the parent node of this node, or null if it is a root node.
        /// </summary>
        public NodeItemViewModel Parent
        {
            get { return this._parent; }
        }

        #endregion Virtuals...

        #region INotifyPropertyChanged Members...

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion INotifyPropertyChanged Members...
    }
}
