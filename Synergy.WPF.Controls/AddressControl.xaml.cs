/*
 * A WPF user control that edits a postal address through dependency properties that bind two-way
 * by default, and fills city, state, country and zip from postal code records. When
 * ZipcodeIsRequired is true, leaving the postal code box looks up records by partial zip. A single
 * match fills the fields, several matches open a picker dialog, and city and state get a read-only
 * style. When it is false, the country combo box is filled with active countries on first load.
 * One button opens an entry window for a new postal code and another opens a lookup URL read from
 * a web path record.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using MiraLix.MM.Main;
using MiraLix.MM.Main.WPF;
using Synergy.WebData.Business;
using Telerik.Windows.Controls;

namespace Synergy.WPF.Controls
{
    /// <summary>
    /// Simple UserControl for editing address.
    /// </summary>
    public partial class AddressControl : UserControl
    {
        /// <summary>
        /// The coerce callback runs on every set, bindings included, so a value set to null is
        /// stored as an empty string and other text is stored trimmed.
        /// </summary>
        public static DependencyProperty Address1Property = DependencyProperty.Register("Address1",
            typeof(string), typeof(AddressControl),
            new FrameworkPropertyMetadata(null,
                FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                OnAddress1Changed, OnCoerceAddress1));

        public static DependencyProperty Address2Property = DependencyProperty.Register("Address2",
            typeof(string), typeof(AddressControl),
            new FrameworkPropertyMetadata(null,
                FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                OnAddress2Changed, OnCoerceAddress2));

        /// <summary>
        /// City, Country and State have no coerce callback, so they are stored exactly as given,
        /// null included.
        /// </summary>
        public static DependencyProperty CityProperty = DependencyProperty.Register("City",
            typeof(string), typeof(AddressControl),
            new FrameworkPropertyMetadata(null,
                FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public static DependencyProperty CountryProperty = DependencyProperty.Register("Country",
            typeof(string), typeof(AddressControl),
            new FrameworkPropertyMetadata(null,
                FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public static DependencyProperty StateProperty = DependencyProperty.Register("State",
            typeof(string), typeof(AddressControl),
                new FrameworkPropertyMetadata(null,
                    FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        /// <summary>
        /// The text box styles and the country list follow its value at the first Loaded event
        /// only, while the postal code lost-focus handler reads it again each time it runs.
        /// </summary>
        public static DependencyProperty ZipcodeIsRequiredProperty = DependencyProperty.Register("ZipcodeIsRequired", 
            typeof(bool), typeof(AddressControl),
                new FrameworkPropertyMetadata(true,
                    FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        /// <summary>
        /// Coerced like Address1, so a zip set from a lookup record or a binding is trimmed and
        /// null becomes an empty string.
        /// </summary>
        public static DependencyProperty ZipCodeProperty = DependencyProperty.Register("ZipCode",
            typeof(string), typeof(AddressControl),
            new FrameworkPropertyMetadata(null,
                FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                OnZipCodeChanged, OnCoerceZipCode));

        public static readonly DependencyProperty StateLabelProperty =
            DependencyProperty.Register("StateLabel", typeof(string), typeof(AddressControl),
                new FrameworkPropertyMetadata("State", 
                    FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public static readonly DependencyProperty PostalCodeLabelProperty =
            DependencyProperty.Register("PostalCodeLabel", typeof(string), typeof(AddressControl),
                new FrameworkPropertyMetadata("Zip Code",
                    FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        #region Properties

        /// <summary>
        /// Set once in the constructor; when true the business objects below are never created and
        /// the Loaded handler skips the country query.
        /// </summary>
        private readonly bool _isInDesigner;
        /// <summary>
        /// Loaded can fire again when the control re-enters the visual tree, so this flag limits
        /// the styling and country loading to the first time.
        /// </summary>
        private bool _isLoaded;

        /// <summary>
        /// Created only outside the designer; the event handlers that use them assume runtime.
        /// </summary>
        private readonly PostalCode _postalCode;
        private readonly Country _country;
        private string _zipCodeLookupUrl;

        #region CLR Properties

        private string ZipCodeLookupUrl
        {
            get
            {
                // The URL is read from the web path described as "Zip Code Lookup" on first use
                // and then cached; if that record's web_path is null, the next access queries
                // again.
                if (_zipCodeLookupUrl == null)
                {
                    var wp = new WebPath().GetByDescription("Zip Code Lookup");
                    _zipCodeLookupUrl = wp.web_path;
                }
                return _zipCodeLookupUrl;
            }
        }

        public string Address1
        {
            get { return (string)GetValue(Address1Property); }
            set { SetValue(Address1Property, value); }
        }

        private static object OnCoerceAddress1(DependencyObject source, object value)
        {
            var address1 = string.Empty;

            if (value != null)
            {
                address1 = ((string)value).Trim();
            }
            return address1;
        }

        private static void OnAddress1Changed(DependencyObject source, DependencyPropertyChangedEventArgs e)
        {

        }

        public string Address2
        {
            get { return (string)GetValue(Address2Property); }
            set { SetValue(Address2Property, value); }
        }

        private static object OnCoerceAddress2(DependencyObject source, object value)
        {
            var address2 = string.Empty;

            if (value != null)
            {
                address2 = ((string) value).Trim();
            }
            return address2;
        }

        private static void OnAddress2Changed(DependencyObject source, DependencyPropertyChangedEventArgs e)
        {

        }

        public string City
        {
            get { return (string)GetValue(CityProperty); }
            set { SetValue(CityProperty, value); }
        }

        /// <summary>
        /// The getter passes the stored value through TrimOrDefault, but bindings read the
        /// dependency value directly and do not go through this getter.
        /// </summary>
        public string Country
        {
            get { return ((string) GetValue(CountryProperty)).TrimOrDefault(); }
            set { SetValue(CountryProperty, value); }
        }

        public string State
        {
            get { return (string)GetValue(StateProperty); }
            set { SetValue(StateProperty, value); }
        }

        public bool ZipcodeIsRequired
        {
            get { return (bool) GetValue(ZipcodeIsRequiredProperty); }
            set { SetValue(ZipcodeIsRequiredProperty, value); }
        }

        public string ZipCode
        {
            get { return (string)GetValue(ZipCodeProperty); }
            set { SetValue(ZipCodeProperty, value); }
        }

        private static object OnCoerceZipCode(DependencyObject source, object value)
        {
            string zipCode = string.Empty;

            if (value != null)
            {
                zipCode = ((string)value).Trim();
            }
            return zipCode;
        }

        private static void OnZipCodeChanged(DependencyObject source, DependencyPropertyChangedEventArgs e)
        {

        }

        public string StateLabel
        {
            get { return (string)GetValue(StateLabelProperty); }
            set { SetValue(StateLabelProperty, value); }
        }

        public string PostalCodeLabel
        {
            get { return (string)GetValue(PostalCodeLabelProperty); }
            set { SetValue(PostalCodeLabelProperty, value); }
        }
        #endregion

        #endregion

        #region Constructors
        public AddressControl()
        {
            // Design mode is checked before InitializeComponent so that designer rendering does
            // not create the business objects.
            _isInDesigner = DesignerProperties.GetIsInDesignMode(this);

            if (!_isInDesigner)
            {
                _postalCode = new PostalCode();
                _country = new Country();
            }

            InitializeComponent();
        }
        #endregion

        #region Events
        private void Control_Loaded(object sender, RoutedEventArgs e)
        {
            if (!_isLoaded)
            {
                SetControlsPerZipCodeRequired();

                if (!_isInDesigner)
                {
                    if (!ZipcodeIsRequired)
                    {
                        // ItemsSource is set after the bindings already exist, so the
                        // SelectedValue binding is pushed again to select the bound country among
                        // the newly loaded items.
                        CboCountries.ItemsSource = _country.GetActive();
                        var textBindingExpr = CboCountries.GetBindingExpression(Selector.SelectedValueProperty);
                        textBindingExpr?.UpdateTarget();
                    }
                }

                _isLoaded = true;
            }
        }
        #endregion

        #region Other Methods

        /// <summary>
        /// In lookup mode city and state get the ReadOnlyTextBox resource style because a lookup
        /// fills them; otherwise they copy the postal code box's style.
        /// </summary>
        private void SetControlsPerZipCodeRequired()
        {
            if (ZipcodeIsRequired)
            {
                var style = (Style)Resources["ReadOnlyTextBox"];

                TxtCity.Style = style;
                TxtState.Style = style;
            }
            else
            {
                var style = TxtPostalCode.Style;

                TxtCity.Style = style;
                TxtState.Style = style;
            }
        }

        /// <summary>
        /// Writes through the dependency properties so two-way bindings carry the values to the
        /// source, and ZipCode is trimmed by coercion; passing an empty entity clears all four
        /// fields.
        /// </summary>
        private void SetProperties(PostalCodeEntity entity)
        {
            City = entity.city;
            Country = entity.Country;
            State = entity.state;
            ZipCode = entity.zip_code;
        }

        #endregion
        #region Events
        private void BtnSearch_OnClick(object sender, RoutedEventArgs e)
        {
            // Process.Start with a URL hands it to the shell, which opens it with the associated
            // program.
            if (ZipCodeLookupUrl.IsNotEmpty())
            {
                System.Diagnostics.Process.Start(ZipCodeLookupUrl);
            }
        }
        private void TxtPostalCode_OnLostFocus(object sender, RoutedEventArgs e)
        {
            if (ZipcodeIsRequired)
            {
                // Length counts the untrimmed text while the query uses trimmed text, so "12 "
                // passes this check but queries "12"; shorter input only shows a message.
                if (TxtPostalCode.Text.Length >= 3)
                {
                    var results = _postalCode.GetByPartialZipCode(TxtPostalCode.Text.Trim());

                    // With no matches the fields keep their current values.
                    if (results.Count == 0)
                    {
                        MessageBox.Show($"No results found for {TxtPostalCode.Text}", "Postal Code",
                            MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
                    }
                    // Exactly one non-null match fills the fields and replaces the partial entry,
                    // for example three typed digits, with the record's full zip.
                    if ((results.Count == 1) && results[0] != null)
                    {
                        SetProperties(results[0]);
                        //Update Zip Code with complete 5 or 9 digit number.
                        TxtPostalCode.Text = results[0].zip_code;
                    }
                    else
                    {
                        // Several matches, or a single null one, clear the fields first, so
                        // closing the picker without a choice leaves them empty instead of holding
                        // old values.
                        SetProperties(new PostalCodeEntity());

                        var zipCodeWindow = new ZipCodeRadWindow(results);

                        // The owner makes the picker modal over the hosting window.
                        var owner = Window.GetWindow(this);
                        zipCodeWindow.Owner = owner;

                        zipCodeWindow.ShowDialog();

                        if (zipCodeWindow.DialogResult.IsTrue())
                        {
                            SetProperties(zipCodeWindow.PostalCode);
                        }
                    }

                }
                else
                {
                    MessageBox.Show("You must enter at least 3 digits of the Postal Code", "Postal Code",
                        MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
            }
        }

        private void BtnAddZipCode_OnClick(object sender, RoutedEventArgs e)
        {
            // The new entity comes from the shared postal code object; if the entry dialog does
            // not return true it is deleted, so nothing unsaved is left on that object.
            var entity = _postalCode.NewEntity();
            if (mmAppWPF.WindowManager.ShowDialog(new PostalCodeEntryWindow(entity)).IsTrue())
            {
                SetProperties(entity);
            }
            else
            {
                _postalCode.DeleteEntity(entity);
            }
        }

        private void TxtAddress1_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Once the text reaches 240 characters, every key except Delete and Backspace is
            // swallowed, arrows included; pasted text or values set by binding do not pass through
            // this check.
            if (TxtAddress1.Text.Length >= 240)
            {
                if ((e.Key != Key.Delete) && (e.Key != Key.Back))
                {
                    e.Handled = true;
                }
            }
        }

        private void TxtCity_TextChanged(object sender, TextChangedEventArgs e)
        {

        }
        #endregion

    }
}
