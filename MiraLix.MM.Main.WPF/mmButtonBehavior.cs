/*
 * Buttons that bind to a business object named by BindingSource. Setting that name registers the
 * button with the binding strategy. It also looks up the object on the button's business window
 * and sets the initial enabled state through mmButtonHelper. The cancel and delete buttons
 * override StateChangeHandler to recompute IsEnabled as the object's state changes. Their Click
 * handlers delegate to mmButtonHelper, passing BusinessObject by ref so the helper can assign it.
 * The close button only calls the helper's close handler. Static constructors set default sizes
 * and captions.
 */
using MiraLix.MM.Main.Business;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace MiraLix.MM.Main.WPF
{
    /// <summary>
    /// mmButtonBehavior is the base for all buttons - can be aggregated
    /// to add specific tasks such as Save, Delete or Cancel...
    /// </summary>
    public class mmButtonBehavior : Button, ImmBinding
    {
        /// <summary>
        /// Shared with mmButtonHelper through ref arguments in the cancel and delete handlers. It
        /// stays null until the helper assigns it.
        /// </summary>
        protected mmBusinessObject BusinessObject = null;

        #region Public DependencyProperties
        #region BindingSource Property
        /// <summary>
        /// The change callback runs registration and the enabled-state lookup each time a new name
        /// is set.
        /// </summary>
        public static readonly DependencyProperty BindingSourceProperty =
            DependencyProperty.Register(
            "BindingSource",
            typeof(string),
            typeof(mmButtonBehavior),
            new PropertyMetadata(null, new PropertyChangedCallback(OnBindingSourceChanged)));
        [
        Category("Data"),
        Description("The name of the source business object class to bind this control.")
        ]
        public string BindingSource
        {
            get { return (string)GetValue(BindingSourceProperty); }
            set { SetValue(BindingSourceProperty, value); }
        }
        #endregion

        #region AutoSetEnabled
        /// <summary>
        /// When false, the cancel and delete buttons leave IsEnabled unchanged on state-change
        /// notifications.
        /// </summary>
        private bool _autoSetEnabled = true;

        public bool AutoSetEnabled
        {
            get { return _autoSetEnabled; }
            set { _autoSetEnabled = value; }
        }
        #endregion
        #endregion Public DependencyProperties

        #region Constructors
        static mmButtonBehavior()
        {
            // Sets a default size of 23 by 75 for this type and its subclasses, used unless Height
            // or Width is set explicitly.
            FrameworkElement.HeightProperty.OverrideMetadata(typeof(mmButtonBehavior), new FrameworkPropertyMetadata(23.0d));
            FrameworkElement.WidthProperty.OverrideMetadata(typeof(mmButtonBehavior), new FrameworkPropertyMetadata(75.0d));
        }

        public mmButtonBehavior()
        { }
        #endregion

        #region OnBindingSourceChanged
        protected static void OnBindingSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Skipped unless the application is running, so no business-window lookup is attempted
            // outside a running app.
            if (mmAppBase.IsRunning)
            {
                ImmBinding bindingElement = d as ImmBinding;
                mmBindingStrategyBase.RegisterBoundElement(bindingElement);

                mmBusinessWindow businessWindow = mmAppWPF.WindowManager.GetElementBusinessWindow(d as FrameworkElement);

                // The object is resolved by the BindingSource name on the business window that
                // contains the button.
                mmBusinessObject bizObj = businessWindow.GetBusinessObject(bindingElement.BindingSource);

                Button button = d as Button;

                if (d != null)
                    button.IsEnabled = mmButtonHelper.GetEnabledSetting(button, bizObj, false);
            }
        }
        #endregion OnBindingSourceChanged

        #region ImmBinding Members
        /// <summary>
        /// Empty in the base class. The cancel and delete overrides call it first and then set
        /// IsEnabled.
        /// </summary>
        public virtual void StateChangeHandler(mmBaseBusinessObject bizObj, mmBusinessStateChangeEventArgs e)
        {

        }
        #endregion
    }

    /// <summary>
    /// Button to handle cancellation of changes in the current business object.
    /// </summary>
    public class mmButtonCancel : mmButtonBehavior
    {
        #region Public DependencyProperties
        /// <summary>
        /// Defaults to false. When true, the Click handler also closes the window after cancelling.
        /// </summary>
        public static readonly DependencyProperty CloseOnCancelProperty = DependencyProperty
            .Register("CloseOnCancel", typeof(bool), typeof(mmButtonCancel), new UIPropertyMetadata(false));

        [Browsable(true), DefaultValue(false), Category("Behavior"),
        Description("Specifies if the Window should automatically be closed after canceling")]
        public bool CloseOnCancel
        {
            get
            {
                return (bool)GetValue(CloseOnCancelProperty);
            }

            set
            {
                SetValue(CloseOnCancelProperty, value);
            }
        }

        /// <summary>
        /// Passed to mmButtonHelper.CancelHandler together with CancelAll and BindingSource.
        /// </summary>
        public static readonly DependencyProperty ItemsControlProperty = DependencyProperty
            .Register("ItemsControl", typeof(ItemsControl), typeof(mmButtonCancel));

        [Category("Common Properties")]
        public ItemsControl ItemsControl
        {
            get
            {
                return (ItemsControl)GetValue(ItemsControlProperty);
            }

            set
            {
                SetValue(ItemsControlProperty, value);
            }
        }

        /// <summary>
        /// Defaults to true. Passed to the cancel helper on each click.
        /// </summary>
        private bool _cancelAll = true;

        [DefaultValue(true), Category("Common Properties")]
        public bool CancelAll
        {
            get
            {
                return _cancelAll;
            }

            set
            {
                _cancelAll = value;
            }
        } 
        #endregion Public DependencyProperties

        #region Constructors
        static mmButtonCancel()
        {
            // The underscore in "_Cancel" marks C as the access key in the default button
            // template.
            ContentControl.ContentProperty.OverrideMetadata(typeof(mmButtonCancel),
                new FrameworkPropertyMetadata("_Cancel"));
        }
        public mmButtonCancel()
        {
            // Each instance subscribes in its constructor. The handler is virtual, so subclasses
            // can replace the click behaviour.
            this.Click += new RoutedEventHandler(mmButtonCancel_Click);
        } 
        #endregion

        protected virtual void mmButtonCancel_Click(object sender, RoutedEventArgs e)
        {
            // The cancel helper runs first. The window is closed only afterwards, and only when
            // CloseOnCancel is set.
            mmButtonHelper.CancelHandler(this, CancelAll, ItemsControl, BindingSource, ref BusinessObject);

            if (this.CloseOnCancel)
                mmButtonHelper.CloseHandler(this);
        }
        #region ImmBinding Members
        public override void StateChangeHandler(mmBaseBusinessObject bizObj, mmBusinessStateChangeEventArgs e)
        {
            base.StateChangeHandler(bizObj, e);

            // The cancel button passes a fixed true where the delete button passes its EnableOnAdd
            // setting.
            if (this.AutoSetEnabled)
                this.IsEnabled = mmButtonHelper.StateChangeHandler(bizObj, e,
                    BindingSource, true, false, this);
        } 
        #endregion
    }

    /// <summary>
    /// Button to handle closing current window.
    /// </summary>
    public class mmButtonClose : mmButtonBehavior
    {
        #region Constructors
        static mmButtonClose()
        {
            ContentControl.ContentProperty.OverrideMetadata(typeof(mmButtonClose),
                new FrameworkPropertyMetadata("_Close"));

        }
        public mmButtonClose()
        {
            this.Click += new RoutedEventHandler(mmButtonClose_Click);
        } 
        #endregion

        protected virtual void mmButtonClose_Click(object sender, RoutedEventArgs e)
        {
            mmButtonHelper.CloseHandler(this);
        }
    }

    /// <summary>
    /// Button to handle deletion of current business object record.
    /// </summary>
    public class mmButtonDelete : mmButtonBehavior
    {
        /// <summary>
        /// Holds the outcome of the last delete. It stays false until a click happens in a running
        /// application.
        /// </summary>
        private bool _result = false;

        #region Declarations
        public bool Result
        {
            get { return _result; }
            set { _result = value; }
        }
        #endregion

        #region Public DependencyProperties
        public static readonly DependencyProperty ItemsControlProperty = DependencyProperty
            .Register("ItemsControl", typeof(ItemsControl), typeof(mmButtonDelete));

        [Category("Common Properties")]
        public ItemsControl ItemsControl
        {
            get
            {
                return (ItemsControl)GetValue(ItemsControlProperty);
            }

            set
            {
                SetValue(ItemsControlProperty, value);
            }
        }

        #region EnableOnAdd
        /// <summary>
        /// Defaults to true. Handed to mmButtonHelper.StateChangeHandler as the delete button's
        /// enable-on-add setting.
        /// </summary>
        private bool _enableOnAdd = true;

        [Category("Data"), Browsable(true), DefaultValue(true),
        Description("Specifies if the control is enabled when a new record is added to the associated business object.")]
        public bool EnableOnAdd
        {
            get { return _enableOnAdd; }
            set { _enableOnAdd = value; }
        }
        #endregion EnableOnAdd
        #endregion Public DependencyProperties

        #region Constructors
        static mmButtonDelete()
        {
            ContentControl.ContentProperty.OverrideMetadata(typeof(mmButtonDelete),
                new FrameworkPropertyMetadata("_Delete"));
        }
        public mmButtonDelete()
        {
            this.Click += new RoutedEventHandler(mmButtonDelete_Click);
        } 
        #endregion

        protected virtual void mmButtonDelete_Click(object sender, RoutedEventArgs e)
        {
            // Clicks outside a running application leave Result unchanged.
            if (mmAppBase.IsRunning)
            {
                Result = mmButtonHelper.DeleteHandler(this, ItemsControl, BindingSource, ref BusinessObject);
            }
        }
        #region StateChangeHandler

        public override void StateChangeHandler(mmBaseBusinessObject bizObj, mmBusinessStateChangeEventArgs e)
        {
            base.StateChangeHandler(bizObj, e);

            if (AutoSetEnabled)
                this.IsEnabled = mmButtonHelper.StateChangeHandler(bizObj, e, BindingSource, EnableOnAdd, false, this);
        }
        #endregion StateChangeHandler

    }
}
