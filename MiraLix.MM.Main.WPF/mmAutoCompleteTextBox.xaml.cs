/*
 * Pairs a text box with a drop-down list box to offer suggestions as the user types. Each
 * non-empty edit records the typed text in SearchString and raises SearchStringChanged, so a
 * handler can replace BindingList. The list then shows BindingList, or stays hidden when it is
 * null or empty. Arrow keys move the list selection and copy the item's display text into the box
 * without starting a new search. Enter, a click or mouse down passes the selected value, or the
 * typed text, to SearchStringSelected, hides the list and can move focus elsewhere. Escape
 * restores the typed text.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Reflection;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace MiraLix.MM.Main.WPF
{
    /// <summary>
    /// Interaction logic for mmAutoCompleteTextBox.xaml
    /// </summary>
    [DefaultEvent("SearchStringChanged")]
    public partial class mmAutoCompleteTextBox : UserControl
    {
        #region Variables and Properties
        /// <summary>
        /// The last text the user typed, saved in TextChanged. Escape restores it, and so does
        /// arrow navigation that moves past either end of the list. It is not overwritten when a
        /// list selection writes item text, because TextChanged is detached while that happens.
        /// </summary>
        protected string SearchString;
        private FrameworkElement _focusOnSelect;
        /// <summary>
        /// Set by the host, for example in a SearchStringChanged handler. It becomes
        /// lstList.ItemsSource on each non-empty edit.
        /// </summary>
        private IBindingList _bindingList;

        #region TextBoxContent
        [Browsable(false), DefaultValue(null), Description("Specifies if an item is selected from the list when Enter is pressed")]
        public string TextBoxContent
        {
            // Reads and writes the inner text box directly. Setting a value raises TextChanged
            // just as typing does.
            get { return txtTextBox.Text; }
            set { txtTextBox.Text = value; }
        }
        #endregion

        #region SelectOnEnter
        /// <summary>
        /// Defaults to true. PreviewKeyDown checks it, together with list visibility, before Enter
        /// commits a selection.
        /// </summary>
        public static readonly DependencyProperty SelectOnEnterProperty = DependencyProperty.Register("SelectOnEnter", typeof(bool), typeof(mmAutoCompleteTextBox), new UIPropertyMetadata(true));
        [Category("Common Properties"), Browsable(true), DefaultValue(true),
        Description("Specifies if an item is selected from the list when Enter is pressed")]
        public bool SelectOnEnter
        {
            get
            {
                return (bool)GetValue(SelectOnEnterProperty);
            }
            set
            {
                SetValue(SelectOnEnterProperty, value);
            }
        }
        #endregion SelectOnEnter

        #region NavigateListOnTab
        /// <summary>
        /// Defaults to false. When true and the list is visible, Tab acts like Down and Shift+Tab
        /// acts like Up, and focus does not move.
        /// </summary>
        public static readonly DependencyProperty NavigateListOnTabProperty = DependencyProperty.Register("NavigateListOnTab", typeof(bool), typeof(mmAutoCompleteTextBox), new UIPropertyMetadata(false));
        [Category("Common Properties"), Browsable(true), DefaultValue(false),
        Description("Specifies if an item is selected from the list when Tab is pressed")]
        public bool NavigateListOnTab
        {
            get
            {
                return (bool)GetValue(NavigateListOnTabProperty);
            }
            set
            {
                SetValue(NavigateListOnTabProperty, value);
            }
        }
        #endregion NavigateListOnTab

        #region ListBox Properties

        #region ListDisplayMember
        /// <summary>
        /// The text copied into the box for a selected item comes from lstList.DisplayMemberPath,
        /// which GetSelectedItemText reads, not from this property directly.
        /// </summary>
        public static readonly DependencyProperty ListDisplayMemberProperty = DependencyProperty.Register("ListDisplayMember", typeof(string), typeof(mmAutoCompleteTextBox), new UIPropertyMetadata(null));
        [Category("Common Properties"), Browsable(true), DefaultValue(null),
        Description("Specifies the display member of the entities bound to the ListBox")]
        public string ListDisplayMember
        {
            get
            {
                return (string)GetValue(ListDisplayMemberProperty);
            }
            set
            {
                SetValue(ListDisplayMemberProperty, value);
            }
        }
        #endregion ListDisplayMember

        #region ListSelectedValueMember
        /// <summary>
        /// FillList hands lstList.SelectedValue to SearchStringSelected, so whatever produces that
        /// value decides what subscribers receive.
        /// </summary>
        public static readonly DependencyProperty ListSelectedValueMemberProperty = DependencyProperty.Register("ListSelectedValueMember", typeof(string), typeof(mmAutoCompleteTextBox), new UIPropertyMetadata(null));
        [Category("Common Properties"), Browsable(true), DefaultValue(null),
        Description("Specifies the SelectedValue member of the entities bound to the ListBox")]
        public string ListSelectedValueMember
        {
            get
            {
                return (string)GetValue(ListSelectedValueMemberProperty);
            }
            set
            {
                SetValue(ListSelectedValueMemberProperty, value);
            }
        }
        #endregion ListSelectedValueMember
        #endregion ListBox Properties
        #region FocusOnSelectElement
        [Browsable(false)]
        public FrameworkElement FocusOnSelectElement
        {
            // FillList passes this element to the window manager's SetFocus after a choice is
            // committed. When it is null, focus stays where it is.
            get { return _focusOnSelect; }
            set { _focusOnSelect = value; }
        }
        #endregion
        #endregion Variables and Properties

        public mmAutoCompleteTextBox()
        {
            InitializeComponent();

            // Outside the designer, a NaN width and height let the control size itself from its
            // layout.
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                this.Width = double.NaN;
                this.Height = double.NaN;
            }

            // The list cannot take keyboard focus. The text box keeps focus while PreviewKeyDown
            // drives the list selection.
            lstList.Focusable = false;
        }

        private void txtTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            SearchString = txtTextBox.Text;
            // Empty text hides the list and skips the search, so clearing the box raises no
            // SearchStringChanged.
            lstList.Visibility = string.IsNullOrEmpty(txtTextBox.Text) ? Visibility.Hidden : Visibility.Visible;

            if (!string.IsNullOrEmpty(txtTextBox.Text))
            {
                // Raised before BindingList is read, so a handler can swap in matches for the new
                // text before the list binds to it.
                OnSearchStringChanged(txtTextBox.Text);

                lstList.ItemsSource = BindingList;

                // A null or empty result hides the list again, even though the text is not empty.
                if ((BindingList == null) || (!(BindingList.Count > 0)))
                    lstList.Visibility = Visibility.Hidden;

            }
        }

        #region SearchStringSelected Method

        public event SearchStringSelectedDelegate SearchStringSelected;

        public void OnSearchStringSelected(string searchString)
        {
            if (SearchStringSelected != null)
                SearchStringSelected(this, new SearchStringSelectedEventArgs(searchString));
        }

        #endregion SearchStringSelected Method

        #region SearchStringChanged Method

        public event SearchStringChangedDelegate SearchStringChanged;

        public void OnSearchStringChanged(string searchString)
        {
            if (SearchStringChanged != null)
                SearchStringChanged(this, new SearchStringChangedEventArgs(searchString));
        }

        #endregion SearchStringChanged Method

        #region BindingList

        public IBindingList BindingList
        {
            get { return _bindingList; }
            set { _bindingList = value; }
        }
        #endregion

        private void txtTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            HideListBoxOnFocusLost();
        }

        private void txtTextBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Escape:
                    // Down wraps from the last item to no selection (-1) and restores the typed
                    // text. With 3 items the index goes 0, 1, 2, -1, 0. With an empty list, -1
                    // equals Count - 1, so the index stays at -1.
                    EscapeList();
                    break;
                case Key.Down:
                    if (lstList.SelectedIndex == lstList.Items.Count - 1)
                    {
                        lstList.SelectedIndex = -1;
                        txtTextBox.Text = SearchString;
                    }
                    else
                        lstList.SelectedIndex++;

                    // Changing the selection rewrites the text through lstList_SelectionChanged,
                    // so the caret is moved back to the end.
                    txtTextBox.SelectionStart = txtTextBox.Text.Length;
                    break;
                case Key.Up:
                    // Up from no selection jumps to the last item. Stepping up from index 0
                    // reaches -1 and restores the typed text.
                    if (lstList.SelectedIndex == -1)
                        lstList.SelectedIndex = lstList.Items.Count - 1;
                    else
                    {
                        lstList.SelectedIndex--;
                        if (lstList.SelectedIndex == -1)
                            txtTextBox.Text = SearchString;
                    }
                    txtTextBox.SelectionStart = txtTextBox.Text.Length;

                    break;
                case Key.Return:
                    // Enter commits only while the list is showing. Marking the key handled keeps
                    // it from being processed further.
                    if ((lstList.Visibility == Visibility.Visible) && (SelectOnEnter))
                    {
                        FillList();
                        e.Handled = true;
                    }
                    break;
                case Key.Tab:
                    {
                        // With the list visible, NavigateListOnTab turns Tab into list navigation
                        // by jumping to the Up or Down case. Otherwise the list is hidden and Tab
                        // moves focus as usual.
                        if (lstList.Visibility == Visibility.Visible)
                            if (NavigateListOnTab)
                            {
                                e.Handled = true;

                                // Shift+Tab is detected with the left Shift key and goes up the
                                // list.
                                if (e.KeyboardDevice.IsKeyDown(Key.LeftShift))
                                {
                                    goto case Key.Up;
                                }

                                goto case Key.Down;
                            }
                            else
                                lstList.Visibility = Visibility.Hidden;
                    }

                    break;
            }
        }

        /// <summary>
        /// A mouse release on the list commits the item under the selection.
        /// </summary>
        private void lstList_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            FillList();
        }

        private void lstList_LostFocus(object sender, RoutedEventArgs e)
        {
            HideListBoxOnFocusLost();
        }

        private void lstList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (lstList.SelectedValue != null)
            {
                // TextChanged is detached while item text is written. Otherwise the write would
                // overwrite SearchString and re-run the search.
                txtTextBox.TextChanged -= txtTextBox_TextChanged;

                string selectedText = GetSelectedItemText();

                // A null display text leaves whatever is already in the box.
                if (selectedText != null)
                    txtTextBox.Text = selectedText;

                txtTextBox.TextChanged += txtTextBox_TextChanged;
            }
        }

        /// <summary>
        /// Reads the selected item's display property by reflection, using
        /// lstList.DisplayMemberPath. For example, path "Name" on an item whose Name is "Smith"
        /// returns "Smith". It returns null when nothing is selected, the path is empty, or the
        /// property value is null.
        /// </summary>
        protected string GetSelectedItemText()
        {
            string selectedText = null;

            if (lstList.SelectedItem != null)
                if (!String.IsNullOrEmpty(lstList.DisplayMemberPath))
                {
                    object displayValue = mmReflection
                           .GetPropertyValue(lstList.SelectedItem,
                                             lstList.DisplayMemberPath);

                    if (displayValue != null)
                        return displayValue.ToString();
                }

            return selectedText;
        }

        private void lstList_MouseDown(object sender, MouseButtonEventArgs e)
        {
            FillList();
        }

        protected void FillList()
        {
            // The wait cursor stays on while SearchStringSelected subscribers run.
            this.Cursor = Cursors.Wait;

            // Detaching TextChanged keeps any text change made by a SearchStringSelected handler
            // from starting a new search.
            txtTextBox.TextChanged -= txtTextBox_TextChanged;

            string value;

            // Prefers the selected item's value. With no selection, pressing Enter submits the raw
            // typed text.
            if (lstList.SelectedValue != null)
                value = lstList.SelectedValue.ToString();
            else
                value = txtTextBox.Text;

            OnSearchStringSelected(value);

            lstList.Visibility = Visibility.Hidden;

            txtTextBox.TextChanged += txtTextBox_TextChanged;

            if (FocusOnSelectElement != null)
                mmAppWPF.WindowManager.SetFocus(FocusOnSelectElement);

            this.Cursor = Cursors.Arrow;
        }

        protected void HideListBoxOnFocusLost()
        {
            // LostFocus does not say where focus went, so the focused element is looked up in the
            // top-level element's focus scope.
            DependencyObject topElement = mmAppWPF.WindowManager.GetTopLevelElement(this);
            IInputElement focusedControl = FocusManager.GetFocusedElement(topElement);



            // A focused ListBoxItem is mapped to its owning list through its "ParentListBox"
            // property. Focus on one of lstList's items then counts as staying inside the control.
            if (focusedControl is ListBoxItem)
            {
                ListBox listBox = mmReflection.GetPropertyValue(focusedControl,
                    "ParentListBox") as ListBox;

                focusedControl = listBox;
            }

            if (focusedControl != lstList && focusedControl != txtTextBox)
                lstList.Visibility = Visibility.Hidden;
        }

        protected void EscapeList()
        {
            // Setting the text raises TextChanged, which can make the list visible again. Hiding
            // it on the next line must come after this step.
            txtTextBox.Text = SearchString;
            lstList.Visibility = Visibility.Hidden;
            txtTextBox.SelectAll();
        }

        private void AutoCompleteTextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            // Focus that lands on the control itself is forwarded to the text box, unless the list
            // is open.
            if (lstList.Visibility != Visibility.Visible)
                txtTextBox.Focus();
        }


    }

    #region Events for Control

    #region SearchStringChanged Event
    /// <summary>
    /// Carries the text that caused SearchStringChanged to be raised.
    /// </summary>
    public class SearchStringChangedEventArgs : EventArgs
    {
        public string SearchString { get; set; }

        public SearchStringChangedEventArgs(string searchString)
        {
            SearchString = searchString;
        }
    }
    #endregion SearchStringChanged Event

    #region SearchStringSelected Event
    /// <summary>
    /// Carries the selected value, or the typed text, that FillList committed.
    /// </summary>
    public class SearchStringSelectedEventArgs : EventArgs
    {
        public string SearchString { get; set; }

        public SearchStringSelectedEventArgs(string searchString)
        {
            SearchString = searchString;
        }
    }
    #endregion SearchStringSelected Event
    #endregion Events for Control
}
