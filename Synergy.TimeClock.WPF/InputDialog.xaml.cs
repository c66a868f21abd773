/*
 * Modal prompt that returns one string in Result, shown either as a plain text box or as a
 * password box filled from the numeric keypad. The constructor collapses the unused input and
 * focuses the other. OK copies from the visible input and sets DialogResult true, and Cancel sets
 * Result to null and DialogResult false.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Telerik.Windows.Controls;

using MiraLix.MM.Main.WPF;

namespace Synergy.TimeClock.WPF
{
    public partial class InputDialog : mmBusinessWindow
    {
        /// <summary>
        /// Fixed at construction; it decides which control btnOk_Click reads.
        /// </summary>
        private readonly bool _isPassword;

        public string Result { get; set; }

        private InputDialog()
        {
            InitializeComponent();
        }

        public InputDialog(string title, string prompt, bool isPassword)
            : this()
        {
            Title = title;
            txtLabel.Text = prompt;
            _isPassword = isPassword;

            if (isPassword)
            {
                txtInput.Visibility = Visibility.Collapsed;
                FocusOnLoadElement = txtPassword;
            }
            else
            {
                txtPassword.Visibility = Visibility.Collapsed;
                FocusOnLoadElement = txtInput;
            }
        }

        public InputDialog(string title, string prompt)
            : this(title, prompt, false)
        {
        }

        /// <summary>
        /// Opens the keypad as integer-only with leading zeros allowed, and copies its Result text
        /// rather than the parsed Amount, so "0123" keeps its zero.
        /// </summary>
        private void txtPassword_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            PasswordBox txtBox = sender as PasswordBox;

            if (txtBox != null)
            {
                NumericKeypadWindow numKeypad=new NumericKeypadWindow(true,true);

                bool? result=mmAppWPF.WindowManager.ShowDialog(numKeypad,this);

                // A null dialog result, as from closing the window, counts as a cancel and leaves
                // the password unchanged.
                if (result ?? false)
                {
                    txtBox.Password = numKeypad.Result;
                }
            }
        }

        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            Result = _isPassword ? txtPassword.Password : txtInput.Text;

            DialogResult = true;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Result = null;

            DialogResult = false;
        }
    }
}
