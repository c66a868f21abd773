/*
 * Builds a toolbar of four navigation buttons (first, prior, next, last) with separators between
 * them. When it loads, it finds its enclosing business window and registers itself as that
 * window's NavigationToolBar. Each click asks that window to NavigateData with the matching
 * mmNavigate value. Buttons start disabled and dimmed until SetButtonsEnabled receives a
 * zero-based position and a record count. The constructor calls the virtual AddButtons, so an
 * override runs before the derived constructor's body.
 */
using MiraLix.MM.Main;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using MiraLix.MM.Main.Business;

namespace MiraLix.MM.Main.WPF
{
    public class mmNavigationToolBar : ToolBar
    {
        #region ParentWindow Property

        /// <summary>
        /// Null until Loaded finds a business window. While it is null, every button click does
        /// nothing.
        /// </summary>
        private mmBusinessWindow _parentWindow;

        public virtual mmBusinessWindow ParentWindow
        {
            get { return _parentWindow; }
            set { _parentWindow = value; }
        }
        #endregion

        #region First Button
        /// <summary>
        /// These button properties are set by AddButtons. Replacing one afterwards does not add the
        /// new button to the toolbar or wire its Click.
        /// </summary>
        public static readonly DependencyProperty btnFirstProperty = DependencyProperty.Register("btnFirst", typeof(Button), typeof(mmNavigationToolBar), new UIPropertyMetadata(null));
        public Button btnFirst
        {
            get { return (Button)this.GetValue(btnFirstProperty); }
            set { this.SetValue(btnFirstProperty, value); }
        }
        #endregion
        #region Prior Button
        public static readonly DependencyProperty btnPriorProperty = DependencyProperty.Register("btnPrior", typeof(Button), typeof(mmNavigationToolBar), new UIPropertyMetadata(null));
        public Button btnPrior
        {
            get { return (Button)this.GetValue(btnPriorProperty); }
            set { this.SetValue(btnPriorProperty, value); }
        }
        #endregion

        #region Next Button
        public static readonly DependencyProperty btnNextProperty = DependencyProperty.Register("btnNext", typeof(Button), typeof(mmNavigationToolBar), new UIPropertyMetadata(null));
        public Button btnNext
        {
            get { return (Button)this.GetValue(btnNextProperty); }
            set { this.SetValue(btnNextProperty, value); }
        }
        #endregion
        public static readonly DependencyProperty btnLastProperty = DependencyProperty.Register("btnLast", typeof(Button), typeof(mmNavigationToolBar), new UIPropertyMetadata(null));
        public Button btnLast
        {
            get { return (Button)this.GetValue(btnLastProperty); }
            set { this.SetValue(btnLastProperty, value); }
        }



        #region Declarations
        /// <summary>
        /// Read by SetButtonAttributes during construction. Field initializers run before the
        /// constructor body, so the values are already set when AddButtons runs.
        /// </summary>
        protected int DefaultButtonWidth = 30;
        protected int DefaultButtonPadding = 0;
        protected HorizontalAlignment DefaultButtonHorizontalAlignment = HorizontalAlignment.Stretch;
        protected VerticalAlignment DefaultButtonVerticalAlignment = VerticalAlignment.Stretch;
        #endregion

        public mmNavigationToolBar()
            :base()
        {
            // A NaN height and width let the toolbar size to its content.
            this.Height = double.NaN;
            this.Width = double.NaN;

            AddButtons();

            // The window lookup waits for Loaded, because during construction the toolbar is not
            // yet in a window's element tree.
            this.Loaded += new RoutedEventHandler(mmNavigationToolBar_Loaded);

        }

        protected virtual void mmNavigationToolBar_Loaded(object sender, RoutedEventArgs e)
        {
            if (mmAppBase.IsRunning)
            {
                // Registering on the window lets it reach this toolbar, for example to call
                // SetButtonsEnabled.
                ParentWindow = mmAppWPF.WindowManager.GetElementBusinessWindow(this);

                if (ParentWindow != null)
                    ParentWindow.NavigationToolBar = this;
            }
        }
        #region AddButtons
        /// <summary>
        /// Has the specific code for this ToolBar to Add each required button and events
        /// </summary>
        public virtual void AddButtons()
        {
            /*
             * mmNavigationToolBar has the following buttons:
             * 1) First 
             * 2) Last
             * 3) Next
             * 4) Prior
             */


            #region First
            btnFirst = new Button();
            btnFirst.Content = "|<";
            // Attributes are applied before the button is added, so it joins the toolbar already
            // disabled and dimmed.
            SetButtonAttributes(btnFirst);

            this.AddChild(btnFirst);
            btnFirst.Click += new RoutedEventHandler(btnFirst_Click);
            #endregion
            #region Seperator 1

            // A separator goes between each pair of buttons, three in all.
            this.AddChild(new Separator());


            #endregion
            #region Prior
            btnPrior = new Button();
            btnPrior.Content = "<";

            SetButtonAttributes(btnPrior);

            this.AddChild(btnPrior);
            btnPrior.Click += new RoutedEventHandler(btnPrior_Click);

            #endregion
            #region Seperator 2
            this.AddChild(new Separator());
            #endregion

            #region Next
            btnNext = new Button();
            btnNext.Content = ">";

            SetButtonAttributes(btnNext);

            this.AddChild(btnNext);
            btnNext.Click += new RoutedEventHandler(btnNext_Click);
            #endregion

            #region Seperator 3
            this.AddChild(new Separator());
            #endregion

            #region Last
            btnLast = new Button();
            btnLast.Content = ">|";

            SetButtonAttributes(btnLast);

            this.AddChild(btnLast);
            btnLast.Click += new RoutedEventHandler(btnLast_Click);
            #endregion
        }
        #endregion AddButtons

        #region Button Events
        /// <summary>
        /// Each click handler checks ParentWindow first, so clicks before Loaded, or without a
        /// business window, do nothing.
        /// </summary>
        protected virtual void btnFirst_Click(object sender, RoutedEventArgs e)
        {
            if (ParentWindow != null)
                ParentWindow.NavigateData(mmNavigate.First);
        }

        protected virtual void btnPrior_Click(object sender, RoutedEventArgs e)
        {
            if (ParentWindow != null)
                ParentWindow.NavigateData(mmNavigate.Prior);
        }

        protected virtual void btnNext_Click(object sender, RoutedEventArgs e)
        {
            if (ParentWindow != null)
                ParentWindow.NavigateData(mmNavigate.Next);
        }

        protected virtual void btnLast_Click(object sender, RoutedEventArgs e)
        {
            if (ParentWindow != null)
                ParentWindow.NavigateData(mmNavigate.Last);
        }
        #endregion Button Events

        #region SetButtonAttributes
        public virtual void SetButtonAttributes(Button button)
        {
            /*
             * Method to set certain button attributes equal that are common to all buttons.  All buttons will 
             * be disabled until such time as the SetButtonsEnabled method is called.
             */
            button.HorizontalAlignment = DefaultButtonHorizontalAlignment;
            button.VerticalAlignment = DefaultButtonVerticalAlignment;
            // A fixed width with a NaN height lets the button's height follow the toolbar.
            button.Width = DefaultButtonWidth;
            button.Height = double.NaN;
            button.VerticalContentAlignment = VerticalAlignment.Center;
            button.HorizontalContentAlignment = HorizontalAlignment.Center;

            // Every button starts disabled until SetButtonsEnabled runs.
            SetButtonEnabled(button, false);
        }

        #endregion

        #region SetButtonEnabled
        public virtual void SetButtonEnabled(Button button, bool enabled)
        {
            button.IsEnabled = enabled;
            // Disabled buttons are dimmed to half opacity.
            button.Opacity = enabled ? 1.0 : 0.5;
        }
        #endregion
        #region SetButtonsEnabled
        /// <summary>
        /// With a count of 0 or 1, all four buttons are disabled. With a count of 5: at position 0
        /// only Next and Last are enabled, at position 4 only First and Prior, and at position 2
        /// all four. A position that matches neither end, such as -1, falls through to all enabled.
        /// </summary>
        public virtual void SetButtonsEnabled(int currentPosition, int count)
        {
            if (count <= 1)
            {
                SetButtonEnabled(btnFirst, false);
                SetButtonEnabled(btnPrior, false);
                SetButtonEnabled(btnNext, false);
                SetButtonEnabled(btnLast, false);
            }
            else
            {
                if (currentPosition == 0)
                {
                    SetButtonEnabled(btnFirst, false);
                    SetButtonEnabled(btnPrior, false);
                    SetButtonEnabled(btnNext, true);
                    SetButtonEnabled(btnLast, true);
                }
                else if (currentPosition == count - 1)
                {
                    SetButtonEnabled(btnFirst, true);
                    SetButtonEnabled(btnPrior, true);
                    SetButtonEnabled(btnNext, false);
                    SetButtonEnabled(btnLast, false);
                }
                else
                {
                    SetButtonEnabled(btnFirst, true);
                    SetButtonEnabled(btnPrior, true);
                    SetButtonEnabled(btnNext, true);
                    SetButtonEnabled(btnLast, true);
                }
            }
        }
        #endregion
    }

}
