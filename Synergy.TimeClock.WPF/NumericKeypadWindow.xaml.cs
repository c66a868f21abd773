/*
 * On-screen keypad that builds a number as text in Result and raises PropertyChanged so the bound
 * display updates. Button clicks append digits or a single period, or remove the last character.
 * OK parses Result into Amount and closes with DialogResult true, or replaces the text with
 * "ERROR", which the next Back press clears. Constructor flags can limit input to integers and
 * control whether zero may be the first digit.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

using MiraLix.MM.Main.WPF;

namespace Synergy.TimeClock.WPF
{
    public partial class NumericKeypadWindow : mmBusinessWindow, INotifyPropertyChanged
    {
        /// <summary>
        /// Set only by the constructor; it hides the period button and blocks "." in
        /// btnNumber_Click.
        /// </summary>
        private bool _isInteger;
        /// <summary>
        /// When false, Zero is ignored while Result is empty, so input can't start with 0.
        /// </summary>
        private bool _allowLeadingZero;
        /// <summary>
        /// Written only by decimal.TryParse in btnOK_Click, which leaves it at 0 when parsing
        /// fails.
        /// </summary>
        private decimal _amount;

        public decimal Amount { get { return _amount; } }

        /// <summary>
        /// The UI currently binds to this Result property.
        /// </summary>
        public string Result
        {
            get { return _result; }
            set
            {
                // Skips the change notification when the text is unchanged.
                if (_result != value)
                {
                    _result = value;
                    OnPropertyChanged("Result");
                }
            }
        }

        /// <summary>
        /// Starts empty rather than null, because the click handlers call IndexOf and Length on
        /// Result.
        /// </summary>
        private string _result=String.Empty;

        public NumericKeypadWindow()
        {
            InitializeComponent();
            FocusOnLoadElement = txtInputValue;
        }

        /// <summary>
        /// Allow for optional constructors.
        /// </summary>
        public NumericKeypadWindow(bool isInteger, bool allowLeadingZero=false)
            : this()
        {
            if (isInteger)
            {
                _isInteger = true;
                btnPeriod.Visibility = Visibility.Hidden;
            }
            _allowLeadingZero = allowLeadingZero;
        }

        /// <summary>
        /// Override this event to perform page-specific setup.
        /// </summary>
        protected override void Window_Loaded(object sender, RoutedEventArgs e)
        {
            base.Window_Loaded(sender, e);

            // Places the keypad 400 units right of its owner, top-aligned; Owner must be set
            // before the window loads.
            Left = Owner.Left + 400d;
            Top = Owner.Top;
        }

        private void AddToAmount(char c)
        {
            // Appends while there is no period or fewer than two digits follow it. Example: "12.3"
            // has length 4 and its period at index 2, 4 - 2 = 2 < 3, so it becomes "12.34"; then 5
            // - 2 = 3, and further digits are dropped.
            if (Result.IndexOf('.') < 0 || Result.Length - Result.IndexOf('.') < 3)
            {
                Result += c.ToString();
            }
        }

        private void btnNumber_Click(object sender, RoutedEventArgs e)
        {
            Button button = sender as Button;

            if (button != null)
            {
                switch (button.Name)
                {
                    case "btnOne":
                        AddToAmount('1');
                        break;
                    case "btnTwo":
                        AddToAmount('2');
                        break;
                    case "btnThree":
                        AddToAmount('3');
                        break;
                    case "btnFour":
                        AddToAmount('4');
                        break;
                    case "btnFive":
                        AddToAmount('5');
                        break;
                    case "btnSix":
                        AddToAmount('6');
                        break;
                    case "btnSeven":
                        AddToAmount('7');
                        break;
                    case "btnEight":
                        AddToAmount('8');
                        break;
                    case "btnNine":
                        AddToAmount('9');
                        break;
                    case "btnZero":
                        if (_allowLeadingZero || Result.Length > 0)
                        {
                            AddToAmount('0');
                        }
                        break;
                    case "btnBack":
                        // "ERROR" is cleared at once, not trimmed one letter at a time.
                        if (Result == "ERROR")
                        {
                            Result = String.Empty;
                        }
                        else if (Result.Length > 0)
                        {
                            Result = Result.Substring(0, Result.Length - 1);
                        }
                        break;
                    case "btnPeriod":
                        // Allows at most one period, and none in integer mode.
                        if (!_isInteger && Result.IndexOf('.') < 0)
                        {
                            Result += ".";
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Parsing uses the current culture; an empty Result or a lone "." fails and shows "ERROR"
        /// instead of closing.
        /// </summary>
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            //The user has entered what he wants, so make the amount available.
            if (decimal.TryParse(Result, out _amount))
            {
                DialogResult = true;
                Close();
            }
            else
            {
                Result = "ERROR";
            }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when there are subscribers.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
