/*
 * Keeps a selection list next to a bound ItemsSource list and shows a comma-joined summary of the
 * selected items in Text, falling back to DefaultText. SelectedItems is created as an empty
 * instance of the ItemsSource's runtime type, either when ItemsSource changes or when the control
 * loads. The check box handlers add or remove each box's DataContext in that list, so it must
 * exist before any box is toggled. Each toggle refreshes Text and then raises the bubbling
 * SelectionChanged event with the check box as the old or new value.
 */
#region Usings
using System;
using System.Collections;
using System.Reflection;
using System.Text;
using System.Windows;
using System.Windows.Controls;
#endregion

namespace Synergy.WPF.Controls
{
    /// <summary>
    /// Interaction logic for MultiSelectComboBoxControl.xaml
    /// </summary>
    public partial class MultiSelectComboBoxControl 
    {
        /// <summary>
        /// The change callback forwards each new value to OnItemsSourceChanged, so the selection
        /// list and Text follow every reassignment of the source.
        /// </summary>
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(
            "ItemsSource", typeof (IList), typeof (MultiSelectComboBoxControl),
            new UIPropertyMetadata(null, (d, e) => ((MultiSelectComboBoxControl) d).OnItemsSourceChanged((IList) e.NewValue)));

        public IList ItemsSource
        {
            get { return (IList) GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        /// <summary>
        /// Activator.CreateInstance needs a public parameterless constructor on the source's type
        /// and throws without one. A selection left from an earlier source is kept unless
        /// SelectAllInitially is set. In that case the list is cleared and refilled, so a source of
        /// 3 items gives 3 selected items. The first SetText runs before that refill, so SetText is
        /// called again afterwards.
        /// </summary>
        private void OnItemsSourceChanged(IList value)
        {
            SetText();
            if (value != null && SelectedItems == null)
                SelectedItems = (IList) Activator.CreateInstance(value.GetType());

            if (SelectAllInitially && value != null)
            {
                SelectedItems.Clear();

                foreach (var item in value)
                    SelectedItems.Add(item);

                SetText();
            }
        }

        /// <summary>
        /// Names a public property that is read by reflection on each selected item. Only
        /// properties of type string add to Text.
        /// </summary>
        public static readonly DependencyProperty DisplayMemberPathProperty = DependencyProperty.Register(
            "DisplayMemberPath", typeof (string), typeof (MultiSelectComboBoxControl),
            new UIPropertyMetadata(null));

        public string DisplayMemberPath
        {
            get { return (string) GetValue(DisplayMemberPathProperty); }
            set { SetValue(DisplayMemberPathProperty, value); }
        }

        public static readonly DependencyProperty TextProperty = DependencyProperty.Register(
            "Text", typeof (string), typeof (MultiSelectComboBoxControl), new UIPropertyMetadata(String.Empty));

        public string Text
        {
            get { return (string) GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public static readonly DependencyProperty SelectAllInitiallyProperty = DependencyProperty.Register(
            "SelectAllInitially", typeof (bool), typeof (MultiSelectComboBoxControl), new UIPropertyMetadata(false));

        public bool SelectAllInitially
        {
            get { return (bool) GetValue(SelectAllInitiallyProperty); }
            set { SetValue(SelectAllInitiallyProperty, value); }
        }

        public static readonly DependencyProperty DefaultTextProperty = DependencyProperty.Register(
            "DefaultText", typeof (string), typeof (MultiSelectComboBoxControl),
            new UIPropertyMetadata(String.Empty));

        public string DefaultText
        {
            get { return (string) GetValue(DefaultTextProperty); }
            set { SetValue(DefaultTextProperty, value); }
        }

        /// <summary>
        /// The CLR setter is private, so outside code can change the list's contents but cannot
        /// replace the list through this property.
        /// </summary>
        public static readonly DependencyProperty SelectedItemsProperty = DependencyProperty.Register(
            "SelectedItems", typeof (IList), typeof (MultiSelectComboBoxControl),
            new UIPropertyMetadata(null));

        public IList SelectedItems
        {
            get { return (IList) GetValue(SelectedItemsProperty); }
            private set { SetValue(SelectedItemsProperty, value); }
        }

        //  Create a custom routed event by first registering a RoutedEventID
        //  This event uses the bubbling routing strategy
        public static readonly RoutedEvent SelectionChangedEvent = EventManager.RegisterRoutedEvent(
            "SelectionChanged", RoutingStrategy.Bubble,
            typeof (RoutedPropertyChangedEventHandler<CheckBox>), typeof (MultiSelectComboBoxControl));

        //  Provide CLR accessors for the event
        public event RoutedPropertyChangedEventHandler<CheckBox> SelectionChanged
        {
            add { AddHandler(SelectionChangedEvent, value); }
            remove { RemoveHandler(SelectionChangedEvent, value); }
        }

        public MultiSelectComboBoxControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With no ItemsSource the text is DefaultText. Otherwise it is the joined names. An empty
        /// join, from no selection or no readable names, also falls back to DefaultText.
        /// </summary>
        private void SetText()
        {
            Text = ItemsSource != null ? GetSelectedItems() : DefaultText;
            if (string.IsNullOrEmpty(Text))
                Text = DefaultText;
        }

        /// <summary>
        /// The property is looked up on each item's own runtime type, so mixed item types work.
        /// Items without the property, or whose property is not a string, are skipped, and so are
        /// null values. Example: with DisplayMemberPath "Name" and values " A " and "B", the loop
        /// builds "A,B," and the TrimEnd call returns "A,B".
        /// </summary>
        private string GetSelectedItems()
        {
            if (SelectedItems != null)
            {
                var selItems = SelectedItems;
                var sb = new StringBuilder();
                foreach (var o in selItems)
                {
                    var prop = DisplayMemberPath != null ? o.GetType().GetProperty(DisplayMemberPath) : null;
                    if (prop != null && prop.PropertyType == typeof (string))
                    {
                        var value = (string) prop.GetValue(o, null);
                        if (value != null)
                            sb.Append(value.Trim() + ",");
                    }
                }
                return sb.ToString().TrimEnd(',');
            }
            return string.Empty;
        }

        /// <summary>
        /// Repeats the creation done in OnItemsSourceChanged, in case the list is still null when
        /// the control loads with a source.
        /// </summary>
        void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (ItemsSource != null && SelectedItems == null)
            {
                var type = ItemsSource.GetType();
                SelectedItems = (IList) Activator.CreateInstance(type);
            }
        }

        /// <summary>
        /// Text is updated before the event is raised, so handlers read the new summary. The args
        /// use null as the old value and the check box as the new value to mark an addition.
        /// </summary>
        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            var cb = sender as CheckBox;
            if (cb != null)
                SelectedItems.Add(cb.DataContext);
            SetText();

            var args = new RoutedPropertyChangedEventArgs<CheckBox>(null, sender as CheckBox)
            {
                RoutedEvent = SelectionChangedEvent
            };
            RaiseEvent(args);
        }

        /// <summary>
        /// IList.Remove removes only the first matching item. The args swap the values, with the
        /// check box as the old value and null as the new one, to mark a removal.
        /// </summary>
        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            var cb = sender as CheckBox;
            if (cb != null)
                SelectedItems.Remove(cb.DataContext);
            SetText();

            var args = new RoutedPropertyChangedEventArgs<CheckBox>((sender as CheckBox), null)
            {
                RoutedEvent = SelectionChangedEvent
            };
            RaiseEvent(args);
        }
    }
}
