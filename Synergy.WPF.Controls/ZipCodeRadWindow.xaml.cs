using System.Collections.Generic;
using System.Windows;
using Synergy.WebData.Business;

namespace Synergy.WPF.Controls
{
    /// <summary>
    /// Lists the postal codes a partial code matched so that one can be picked. DialogResult is true
    /// only when a row was picked, and PostalCode then holds it; Cancel leaves PostalCode null.
    /// </summary>
    public partial class ZipCodeRadWindow : Window
    {
        public ZipCodeRadWindow(IEnumerable<PostalCodeEntity> postalCodes)
        {
            InitializeComponent();
            LvPostalCodes.ItemsSource = postalCodes;
        }

        public PostalCodeEntity PostalCode { get; private set; }

        /// <summary>
        /// Select and a double-click on a row both land here; with no row selected nothing happens.
        /// </summary>
        private void BtnSelect_OnClick(object sender, RoutedEventArgs e)
        {
            PostalCode = LvPostalCodes.SelectedItem as PostalCodeEntity;
            if (PostalCode != null)
                DialogResult = true;
        }
    }
}
