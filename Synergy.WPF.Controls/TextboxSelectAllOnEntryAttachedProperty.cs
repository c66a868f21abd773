/*
 * An attached boolean property makes a TextBox select all its text when it gains keyboard focus or
 * is double-clicked. It also makes the first click into an unfocused box focus it instead of
 * placing the caret. Setting it true subscribes three handlers to the box, and setting it false
 * removes them.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;


namespace Synergy.WPF.Controls
{
    public class TextboxSelectAllOnEntryAttachedProperty
    {
        /// <summary>
        /// The change callback is the only place handlers are attached. The default is false, so a
        /// box is unaffected until this is set true.
        /// </summary>
        public static readonly DependencyProperty SelectAllOnEntryProperty =
            DependencyProperty.RegisterAttached("SelectAllOnEntry",
            typeof(bool),
            typeof(TextboxSelectAllOnEntryAttachedProperty),
            new UIPropertyMetadata(OnSelectAllOnEntryChanged));

        [AttachedPropertyBrowsableForType(typeof(TextBox))]
        [System.ComponentModel.Category("Common Properties")]
        [System.ComponentModel.DisplayName("SelectAllOnEntry")]
        public static bool GetSelectAllOnEntry(DependencyObject obj)
        {
            return (bool)obj.GetValue(SelectAllOnEntryProperty);
        }

        public static void SetSelectAllOnEntry(DependencyObject obj, bool value)
        {
            obj.SetValue(SelectAllOnEntryProperty, value);
        }

        /// <summary>
        /// WPF calls this only when the value actually changes, so setting true twice does not
        /// subscribe the handlers twice. Any target that is not a TextBox throws.
        /// </summary>
        private static void OnSelectAllOnEntryChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TextBox txtBox = d as TextBox;
            if (txtBox == null)
            {
                throw new Exception(
                    string.Format(@"DependencyObject must be of type {0}", typeof(TextBox)));
            }

            if ((bool)e.NewValue == true)
            {
                txtBox.PreviewMouseLeftButtonDown += SelectivelyIgnoreMouseButton;
                txtBox.GotKeyboardFocus += SelectAllText;
                txtBox.MouseDoubleClick += SelectAllText;
            }
            else
            {
                txtBox.PreviewMouseLeftButtonDown -= SelectivelyIgnoreMouseButton;
                txtBox.GotKeyboardFocus -= SelectAllText;
                txtBox.MouseDoubleClick -= SelectAllText;
            }
        }

        /// <summary>
        /// The click's original source can be an inner element of the TextBox template, so the loop
        /// walks up the visual tree to the enclosing box. Marking the first click handled stops it
        /// from moving the caret and wiping out the selection made on focus. Later clicks pass
        /// through normally.
        /// </summary>
        static void SelectivelyIgnoreMouseButton(object sender, MouseButtonEventArgs e)
        {
            // Find the TextBox
            DependencyObject parent = e.OriginalSource as UIElement;
            while (parent != null && !(parent is TextBox))
                parent = VisualTreeHelper.GetParent(parent);

            if (parent != null)
            {
                TextBox txtBox = (TextBox)parent;
                if (!txtBox.IsKeyboardFocusWithin)
                {
                    // If the text box is not yet focused, give it the focus and
                    // stop further processing of this click event.
                    txtBox.Focus();
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Selects all only when the event's original source is the TextBox itself; other sources
        /// leave the selection unchanged.
        /// </summary>
        static void SelectAllText(object sender, RoutedEventArgs e)
        {
            TextBox txtBox = e.OriginalSource as TextBox;
            if (txtBox != null)
                txtBox.SelectAll();
        }
    }
}
