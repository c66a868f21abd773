using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Reflection;
using MiraLix.MM.Main.Security;

using System.ComponentModel;
using System.Windows.Input;

namespace MiraLix.MM.Main.WPF
{
    [Serializable()]
    public delegate void mmMoverDelegate(object sender, mmMoverEventArgs e);
    
    /// <summary>
    /// Interaction logic for mmMoverControl.xaml
    /// </summary>
    public partial class mmMoverControl : UserControl
    {
        /// <summary>
        /// Handlers added here run before any a host adds later, so the Save, Delete and refresh
        /// dispatch below happens before outside subscribers to ParentStateChange see the event.
        /// </summary>
        public mmMoverControl()
        {
            InitializeComponent();
            
            this.Loaded += new RoutedEventHandler(mmMoverControl_Loaded);
            
            // The control subscribes to its own ParentStateChange event: ParentEventHandler raises
            // it, and mmMoverControl_ParentStateChange turns each parent state into a save, delete
            // or list refresh.
            this.ParentStateChange += new mmBusinessStateChangeDelegate(
                mmMoverControl_ParentStateChange);
            
        }  // end constructor

        /// <summary>
        /// ItemsSource is assigned here and after RefreshLists handlers run; assigning a new list at
        /// any other time does not rebind the list boxes.
        /// </summary>
        void mmMoverControl_Loaded(object sender, RoutedEventArgs e)
        {
            lstAvailable.ItemsSource = AvailableList;
            lstSelected.ItemsSource = SelectedList;
        }
        
        /// <summary>
        /// A null list leaves its buttons and list box as they were; an empty list disables them so
        /// nothing can be moved from that side.
        /// </summary>
        public virtual void SetControlsEnabledStatus()
        {
            bool isEnabled;
            
            if (AvailableList != null)
            {
                isEnabled = (AvailableList.Count > 0);
                btnMove.IsEnabled = isEnabled;
                btnMoveAll.IsEnabled = isEnabled;
                lstAvailable.IsEnabled = isEnabled;
            }
            if (SelectedList != null)
            {
                isEnabled = (SelectedList.Count > 0);
                btnRemove.IsEnabled = isEnabled;
                btnRemoveAll.IsEnabled = isEnabled;
                lstSelected.IsEnabled = isEnabled;
            }
        }

        /// <summary>
        /// Parent states not listed are ignored. Added, ReSynced, Canceled and Retrieved all
        /// reload both lists and reset the saved baseline.
        /// </summary>
        void mmMoverControl_ParentStateChange(mmBaseBusinessObject bizObj,
            mmBusinessStateChangeEventArgs e)
        {
            switch (e.State)
            {
                case mmBusinessState.Saved:
                    this.OnSave(bizObj, e);
                    break;
                case mmBusinessState.Deleted:
                    this.OnDelete(bizObj, e);
                    break;
                case mmBusinessState.Added:
                case mmBusinessState.ReSynced:
                case mmBusinessState.Canceled:
                case mmBusinessState.Retrieved:
                    this.OnRefreshLists(bizObj, e);
                    break;
            }
        }

        #region Properties
        /// <summary>
        /// Access to the available ListBox
        /// </summary>
        [Browsable(false)]
        public ListBox AvailableListBox
        {
            get { return this.lstAvailable; }
            set { this.lstAvailable = value; }
        }

        // AvailableListDisplayMemberPath Dependency Property
        // Available List's Display Path
        public static readonly DependencyProperty AvailableListDisplayMemberPathProperty =
            DependencyProperty.Register("AvailableListDisplayMemberPath", typeof(String), typeof(mmMoverControl),
                new UIPropertyMetadata((PropertyChangedCallback)null));
        
        /// <summary>
        /// Gets or sets the user control's left panel's displayed member, 
        /// which is usually NOT the value member, i.e.
        /// the DisplayMemberPath can be something like "MaritalStatus", but
        /// the ValuePath might be "IntMaritalStatus", especially if the
        /// MaritalStatus is enumerated.
        ///
        /// Maintenance note: Make sure this is in parity with the xaml code
        /// at the top.
        /// </summary>
        // Available Member's Display Path
        [Category("Common Properties")]
        [Description("Specifies the Available List's DisplayMemberPath")]
        [DefaultValue(true)]
        [Browsable(true)]
        public string AvailableListDisplayMemberPath
        {
            get { return (string)GetValue(AvailableListDisplayMemberPathProperty); }
            set { SetValue(AvailableListDisplayMemberPathProperty, value); }
        }
        
        // AvailableListSelectedValuePath Dependency Property
        // Available List's Value path
        public static readonly DependencyProperty AvailableListSelectedValuePathProperty =
            DependencyProperty.Register("AvailableListSelectedValuePath", typeof(String), typeof(mmMoverControl),
                new UIPropertyMetadata((PropertyChangedCallback)null));
        
        /// <summary>
        /// Gets or sets the Panels selected member path,
        /// i.e. the ValuePath will
        /// be the path to the value that needs to be associated with 
        /// displayed member.
        ///
        /// Maintenance note: Make sure this is in parity with the xaml code
        /// at the top.
        /// </summary>
        // AvailableListSelectedValuePath
        [Category("Common Properties")]
        [Description("Specifies the Available List's SelectedValuePath")]
        [DefaultValue(true)]
        [Browsable(true)]
        public string AvailableListSelectedValuePath
        {
            get { return (string)GetValue(AvailableListSelectedValuePathProperty); }
            set { SetValue(AvailableListSelectedValuePathProperty, value); }
        }

        public virtual bool DidSetParentBizObjHasChanges { get; set; }
        
        [Browsable(false)]
        public ListBox SelectedListBox
        {
            get { return this.lstSelected; }
            set { this.lstSelected = value; }
        }
        
        // SelectedListDisplayMemberPath Dependency Property
        public static readonly DependencyProperty SelectedListDisplayMemberPathProperty =
            DependencyProperty.Register("SelectedListDisplayMemberPath", typeof(String), typeof(mmMoverControl),
                new UIPropertyMetadata((PropertyChangedCallback)null));
        
        /// <summary>
        /// Gets or sets the user control's Selected panel's displayed member, 
        /// which is usually NOT the value member, i.e.
        /// the DisplayMemberPath can be something like "MaritalStatus", but
        /// the ValuePath might be "IntMaritalStatus", especially if the
        /// MaritalStatus is enumerated.
        ///
        /// Maintenance note: Make sure this is in parity with the xaml code
        /// at the top.
        /// </summary>
        // Selected Member's Display Path
        [Category("Common Properties")]
        [Description("Specifies the Selected List's DisplayMemberPath")]
        [DefaultValue(true)]
        [Browsable(true)]
        public string SelectedListDisplayMemberPath
        {
            get { return (string)GetValue(SelectedListDisplayMemberPathProperty); }
            set { SetValue(SelectedListDisplayMemberPathProperty, value); }
        }
        
        // SelectedListSelectedValuePath Dependency Property
        public static readonly DependencyProperty SelectedListSelectedValuePathProperty =
            DependencyProperty.Register("SelectedListSelectedValuePath", typeof(String), typeof(mmMoverControl),
                new UIPropertyMetadata((PropertyChangedCallback)null));
        
        /// <summary>
        /// Gets or sets the Selected panel's selected member path,
        /// i.e. the ValuePath will
        /// be the path to the value that needs to be associated with 
        /// displayed member.
        ///
        /// Maintenance note: Make sure this is in parity with the xaml code
        /// at the top.
        /// </summary>
        // SelectedListSelectedValuePath
        [Category("Common Properties")]
        [Description("Specifies the Selected List's SelectedValuePath")]
        [DefaultValue(true)]
        [Browsable(true)]
        public string SelectedListSelectedValuePath
        {
            get { return (string)GetValue(SelectedListSelectedValuePathProperty); }
            set { SetValue(SelectedListSelectedValuePathProperty, value); }
        }

        // AvailableLabelText  Dependency Property
        public static readonly DependencyProperty AvailableLabelTextProperty =
            DependencyProperty.Register("AvailableLabelText", typeof(String), typeof(mmMoverControl),
            new UIPropertyMetadata("Available:"));
        
        /// <summary>
        /// Gets or sets the Available label text.
        ///
        /// Maintenance note: Make sure this is in parity with the xaml code
        /// at the top.
        /// </summary>
        // LeftLabelText
        [Category("Common Properties")]
        [Description("Specifies the Available label text")]
        [Browsable(true)]
        [DefaultValue(true)]
        public string AvailableLabelText
        {
            get { return (string)GetValue(AvailableLabelTextProperty); }
            set { SetValue(AvailableLabelTextProperty, value); }
        }
        
        // RightLabelText  Dependency Property
        public static readonly DependencyProperty SelectedLabelTextProperty =
            DependencyProperty.Register("SelectedLabelText", typeof(String), typeof(mmMoverControl),
            new UIPropertyMetadata("Selected:"));
        
        /// <summary>
        /// Gets or sets the Selected label text.
        ///
        /// Maintenance note: Make sure this is in parity with the xaml code
        /// at the top.
        /// </summary>
        // RightLabelText
        [Category("Common Properties")]
        [Description("Specifies the Selected label text")]
        [Browsable(true)]
        [DefaultValue(true)]
        public string SelectedLabelText
        {
            get { return (string)GetValue(SelectedLabelTextProperty); }
            set { SetValue(SelectedLabelTextProperty, value); }
        }

        private string _parentBusinessObject;
        [Browsable(true)]
        [Category("Data")]
        [Description("Parent business object")]
        [DefaultValue("")]
        public string ParentBusinessObject
        {
            get { return this._parentBusinessObject; }
            set
            {
                this._parentBusinessObject = value;
                // The parent is only looked up while the application is running, so design-time
                // property settings do not touch the window manager.
                if (mmAppBase.IsRunning)
                {
                    if (!mmString.Empty(value))
                    {
                        // The name is resolved through the business window that contains this
                        // control; if no business object has that name, nothing is hooked up and
                        // ParentBizObj keeps its old value.
                        mmBusinessWindow bizWindow
                            = mmAppWPF.WindowManager.GetElementBusinessWindow(this);
                        mmBusinessObject bizObj
                            = bizWindow.GetBusinessObject(value);
                        if (bizObj != null)
                        {
                            this.ParentBizObj = bizObj;
                            bizObj.StateChange += new mmBusinessStateChangeDelegate(ParentEventHandler);
                        }
                    }  // end if
                }  // end if mmApp running
            }
        }
        protected mmBusinessObject ParentBizObj { get; set; }
        /// <summary>
        /// Forwards the parent's state changes into this control's ParentStateChange event.
        /// </summary>
        public virtual void ParentEventHandler(mmBaseBusinessObject bizObj,
            mmBusinessStateChangeEventArgs e)
        {
            this.OnParentStateChange(bizObj, e);
        }

        #endregion Properties

        #region Events
        
        public event mmMoverDelegate AddItem;
        public virtual void OnAddItem(object primaryKey, object parentPrimaryKey, object [] parentPrimaryKeyValues)
        {
            if (this.AddItem != null)
                this.AddItem(this, new mmMoverEventArgs(primaryKey, parentPrimaryKey, parentPrimaryKeyValues));
        } // end OnAddItem delegate

        public event mmBusinessStateChangeDelegate ParentStateChange;
        protected virtual void OnParentStateChange(
            mmBaseBusinessObject bizObj, mmBusinessStateChangeEventArgs e)
        {
            if (this.ParentStateChange != null)
                this.ParentStateChange(bizObj, e);
        }
        public event mmBusinessStateChangeDelegate RefreshLists;
        /// <summary>
        /// RefreshLists handlers are expected to replace or refill AvailableList and SelectedList.
        /// The baseline copies are taken only after they run, and only when at least one handler
        /// exists; otherwise the Original lists keep their previous contents.
        /// </summary>
        protected virtual void OnRefreshLists(
            mmBaseBusinessObject bizObj, mmBusinessStateChangeEventArgs e)
        {
            // get new Available list and Selected list from the handlers
            if (RefreshLists != null)
            {
                RefreshLists(bizObj, e);
                // Handlers may assign new list objects, so the list boxes are rebound to them.
                lstAvailable.ItemsSource = AvailableList;
                lstSelected.ItemsSource = SelectedList;
                // The baseline holds the same items in a separate list, so later moves between
                // AvailableList and SelectedList do not change it. OnSave and CheckIsChanged
                // compare against it.
                if (this.OriginalAvailableList != null)
                    this.OriginalAvailableList.Clear();
                else
                    this.OriginalAvailableList = new List<object>();
                if (this.AvailableList != null)
                {
                    foreach (object item in this.AvailableList)
                        this.OriginalAvailableList.Add(item);
                }
                if (this.OriginalSelectedList != null)
                    this.OriginalSelectedList.Clear();
                else
                    this.OriginalSelectedList = new List<object>();
                if (this.SelectedList != null)
                {
                    foreach (object item in this.SelectedList)
                        this.OriginalSelectedList.Add(item);
                }
                // Reset state of IsEnabled
                this.SetControlsEnabledStatus();
            }

            // Runs whether or not any RefreshLists handler exists. HasChanges is cleared only when
            // this control was the one that set it, so changes made elsewhere on the parent stay
            // flagged.
            if (DidSetParentBizObjHasChanges && (this.ParentBizObj != null))
            {
                // we Do NOT want to cause user confusion by setting this property
                // It starts out false, we can set it true, but then when
                // we are done, we reset it to false.
                this.ParentBizObj.HasChanges = false;
                DidSetParentBizObjHasChanges = false;
            }
        }
        public event mmBusinessStateChangeDelegate Save;
        /// <summary>
        /// SelectedList and OriginalSelectedList must both be non-null here. Matching uses
        /// Contains, so it depends on the items' equality. Example: baseline {A, B} and current {B,
        /// C} raise AddItem for C, then DeleteItem for A.
        /// </summary>
        protected virtual void OnSave(mmBaseBusinessObject bizObj, mmBusinessStateChangeEventArgs e)
        {
            object item;
            object itemValue;
            // Handling selections
            for (int i = 0; i < this.SelectedList.Count; i++ )
            {
                item = this.SelectedList[i];
                if (! this.OriginalSelectedList.Contains(item))
                {
                    // this one got added
                    itemValue = mmReflection.GetPropertyValue(item, this.SelectedListSelectedValuePath);
                    this.OnAddItem(itemValue, e.PrimaryKeyValue, e.PrimaryKeyValues);
                }
            }
            for (int i = 0; i < this.OriginalSelectedList.Count; i++)
            {
                item = this.OriginalSelectedList[i];
                if ((! this.SelectedList.Contains(item)))
                {
                    // this one got deleted
                    itemValue = mmReflection.GetPropertyValue(item, this.SelectedListSelectedValuePath);
                    this.OnDeleteItem(itemValue, e.PrimaryKeyValue, e.PrimaryKeyValues);
                }
            }
            // The baseline is rebuilt before the Save event is raised, so Save handlers see the
            // current selection as unchanged.
            this.OnRefreshLists(bizObj, e);
            if (Save != null)
                Save(bizObj, e);
        }
        public event mmBusinessStateChangeDelegate Delete;
        /// <summary>
        /// Only forwards the event; the lists and baseline are not touched on delete.
        /// </summary>
        public virtual void OnDelete(mmBaseBusinessObject bizObj, mmBusinessStateChangeEventArgs e)
        {
            if (this.Delete != null)
                this.Delete(bizObj, e);
        }
        public event mmMoverDelegate DeleteItem;
        public virtual void OnDeleteItem(object primaryKey, object parentPrimaryKey, object[] parentPrimaryKeys)
        {
            if (this.DeleteItem != null)
                this.DeleteItem(this, new mmMoverEventArgs(primaryKey, parentPrimaryKey, parentPrimaryKeys));
        }
        
        #endregion Events
        #region Fields
        
        public IList AvailableList { get; set; }
        public IList SelectedList { get; set; }
        public IList OriginalAvailableList { get; set; }
        public IList OriginalSelectedList { get; set; }
        
        #endregion Fields
        #region Functions

        /// <summary>
        /// Both directions are checked because an added item and a removed one can leave the count
        /// the same. Each break exits only its own loop, so the second loop still runs after a
        /// change is found in the first.
        /// </summary>
        protected virtual bool CheckIsChanged()
        {
            bool isChanged = false;
            object item;
            // Handling selections
            for (int i = 0; i < this.OriginalSelectedList.Count; i++)
            {
                item = this.OriginalSelectedList[i];
                if (!this.SelectedList.Contains(item))
                {
                    isChanged = true;
                    break;
                }
            }
            for (int i = 0; i < this.SelectedList.Count; i++)
            {
                item = this.SelectedList[i];
                if (!this.OriginalSelectedList.Contains(item))
                {
                    isChanged = true;
                    break;
                }
            }
            // this sets the parent HasChanges
            // Critical in multiple detail situations
            // where other code may rely on the parent's
            // state to do validation, set UI, etc.
            if (this.ParentBizObj != null)
            {
                // HasChanges is set only when it was false, and DidSetParentBizObjHasChanges
                // records that this control set it. Without that record, undoing a move could
                // clear changes the user made to other fields.
                if (isChanged)
                {
                    if (!this.ParentBizObj.HasChanges)
                    {
                        this.ParentBizObj.HasChanges = true;
                        this.DidSetParentBizObjHasChanges = true;
                    }
                }
                else
                {
                    // All moves were undone, so the flag this control raised on the parent is
                    // withdrawn.
                    if (DidSetParentBizObjHasChanges)
                    {
                        // we Do NOT want to cause user confusion by setting this property
                        // It starts out false, we can set it true, but then when
                        // we are done, we reset it to false.
                        this.ParentBizObj.HasChanges = false;
                        DidSetParentBizObjHasChanges = false;
                    }
                }
            }
            return isChanged;
        }

        #endregion Functions
        #region Form Events

        protected virtual void btnMove_Click(object sender, RoutedEventArgs e)
        {
            this.MoveItem();
        }

        private void btnMoveAll_Click(object sender, RoutedEventArgs e)
        {
            this.MoveAllItems();
        }

        protected virtual void btnRemove_Click(object sender, RoutedEventArgs e)
        {
            this.RemoveItem();
        }

        private void btnRemoveAll_Click(object sender, RoutedEventArgs e)
        {
            this.RemoveAllItems();
        }

        protected virtual void MoveItem()
        {
            object item = this.lstAvailable.SelectedItem;
            if (item != null)
            {
                // The selected item may no longer be in the backing list; in that case nothing
                // moves, but the same item is still selected in the other list box.
                int itemIndex = this.AvailableList.IndexOf(item);
                if (itemIndex > -1)
                {
                    this.AvailableList.Remove(item);
                    this.SelectedList.Add(item);
                    this.SetControlsEnabledStatus();
                    // Called after every move so the parent's HasChanges follows the current
                    // difference from the baseline.
                    this.CheckIsChanged();
                }
                this.lstSelected.SelectedItem = item;
            }
        }

        protected virtual void MoveAllItems()
        {
            if (this.AvailableList != null)
            {
                // The count is read once because the list shrinks with every pass. Index 0 is
                // always taken, which keeps the original order; with three items each pass removes
                // the current first item, and after three passes the list is empty.
                int length = this.AvailableList.Count;
                object item;
                for (int i = 0; i < length; i++)
                {
                    item = this.AvailableList[0];
                    this.AvailableList.RemoveAt(0);
                    this.SelectedList.Add(item);
                }
                this.SetControlsEnabledStatus();
                this.CheckIsChanged();
            }
        }

        protected virtual void RemoveAllItems()
        {
            if (this.SelectedList != null)
            {
                // Same pattern as MoveAllItems: the count is fixed first and index 0 is taken each
                // time, so items keep their order when they are appended to AvailableList.
                int length = this.SelectedList.Count;
                object item;
                for (int i = 0; i < length; i++)
                {
                    item = this.SelectedList[0];
                    this.SelectedList.RemoveAt(0);
                    this.AvailableList.Add(item);
                }
                this.SetControlsEnabledStatus();
                this.CheckIsChanged();
            }
        }

        protected virtual void RemoveItem()
        {
            object item = this.lstSelected.SelectedItem;
            if (item != null)
            {
                // An item that is no longer in SelectedList is not moved, but it is still selected
                // in the available list box.
                int itemIndex = this.SelectedList.IndexOf(item);
                if (itemIndex > -1)
                {
                    this.SelectedList.Remove(item);
                    this.AvailableList.Add(item);
                    this.SetControlsEnabledStatus();
                    this.CheckIsChanged();
                }
                this.lstAvailable.SelectedItem = item;
            }
        }

        #region Doubleclick aspects

        /// <summary>
        /// Double-clicking uses the same path as the move button, including the change check on the
        /// parent.
        /// </summary>
        private void lstAvailable_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            this.MoveItem();
        }

        private void lstSelected_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            this.RemoveItem();
        }

        #endregion Doubleclick aspects

        #endregion Form Events
    }
}
