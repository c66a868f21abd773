// Compile stand-in for the Telerik WPF input controls, each the nearest WPF control.
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public class RadButton : Button
    {
    }

    public class RadComboBox : ComboBox
    {
    }

    /// <summary>
    /// A text box under a mask in which '#' stands for one typed character and every other character
    /// is a literal. Example: Value "123456789" under "###-##-####" shows "123-45-6789".
    /// </summary>
    public class RadMaskedTextInput : TextBox
    {
        public string Mask { get; set; }

        /// <summary>
        /// The letters and digits of the text, without the mask's literals; null clears the box.
        /// </summary>
        public string Value
        {
            get => new string(Text.Where(char.IsLetterOrDigit).ToArray());
            set
            {
                if (string.IsNullOrEmpty(Mask) || value == null)
                {
                    Text = value ?? string.Empty;
                    return;
                }

                var text = new StringBuilder();
                var next = 0;
                foreach (var maskChar in Mask)
                {
                    if (next == value.Length)
                        break;
                    text.Append(maskChar == '#' ? value[next++] : maskChar);
                }
                Text = text.ToString();
            }
        }
    }

    public enum InputMode
    {
        DatePicker
    }

    /// <summary>
    /// SelectedValue and SelectedDate follow each other; only the date is picked.
    /// </summary>
    public class RadDateTimePicker : DatePicker
    {
        public static readonly DependencyProperty SelectedValueProperty = DependencyProperty.Register("SelectedValue",
            typeof(DateTime?), typeof(RadDateTimePicker),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                (d, e) => ((RadDateTimePicker)d).SelectedDate = (DateTime?)e.NewValue));

        public InputMode InputMode { get; set; }

        public DateTime? SelectedValue
        {
            get => (DateTime?)GetValue(SelectedValueProperty);
            set => SetValue(SelectedValueProperty, value);
        }

        protected override void OnSelectedDateChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectedDateChanged(e);
            SelectedValue = SelectedDate;
        }
    }
}
