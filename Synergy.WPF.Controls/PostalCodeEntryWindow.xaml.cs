/*
 * A dialog for entering a new postal code record bound to an entity supplied by the caller, with
 * zone, region, cost center and country lists loaded from registered business objects. Save
 * rejects a zip and city pair that already exists, stamps the current user's LAN id, and closes
 * with DialogResult true only when the save passes its rules. A five-digit zip sets the country to
 * "USA".
 */
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.WPF;
using Synergy.WebData.Business;
using Telerik.Windows.Controls;

namespace Synergy.WPF.Controls
{
    public sealed partial class PostalCodeEntryWindow  
    {
        private readonly PostalCode _postalCode;
        private readonly Zones _zones;
        private readonly Codes _codes;
        private readonly Costcenter _costCenter;
        private readonly Country _country;

        /// <summary>
        /// Only reachable through the public constructor, which chains here to register the
        /// business objects before InitializeComponent.
        /// </summary>
        private PostalCodeEntryWindow()
        {
            StyleManager.ApplicationTheme = new Office_BlackTheme();
            _postalCode = RegisterPrimaryBizObj(new PostalCode()) as PostalCode;
            _zones = RegisterBizObj(new Zones()) as Zones;
            _codes = RegisterBizObj(new Codes()) as Codes;
            _costCenter = RegisterBizObj(new Costcenter()) as Costcenter;
            _country = RegisterBizObj(new Country()) as Country; 
            InitializeComponent();
        }

        public PostalCodeEntryWindow(PostalCodeEntity entity) : this()
        {
            // Switches to the business object that owns the entity, so SaveEntity runs on the same
            // object the caller created it with.
            _postalCode = entity.GetBusinessObject() as PostalCode;
            _postalCode.Entity = entity;
            CboZone.ItemsSource = _zones.GetAllEntities();
            CboRegion.ItemsSource = _codes.GetByActiveCodeType(CodesType.Region);
            CboCostCenter.ItemsSource = _costCenter.GetAllEntities();
            CboCountries.ItemsSource = _country.GetActive();
            
            // XAML bindings edit the entity directly, and the handlers below read it back from
            // this DataContext.
            LayoutRoot.DataContext = entity;
        }

        /// <summary>
        /// A separate PostalCode object runs the query, so the query does not touch the entity held
        /// by _postalCode.
        /// </summary>
        private bool PostCodeCityExists(PostalCodeEntity entity)
        {
            // City match ignores case and surrounding spaces, so "Austin " and "AUSTIN" count as
            // one. A null city on either side counts as an empty city.
            return new PostalCode().GetByZipCode(entity.zip_code)
                .Where(z => (z.city ?? string.Empty).Trim().ToUpper() == (entity.city ?? string.Empty).Trim().ToUpper()).Any();
        }

        private void TxtZipCode_OnLostFocus(object sender, RoutedEventArgs e)
        {
            // Only exactly five digits after trimming match, so "12345-6789" or "1234" leave the
            // country as it was, while a match overwrites any country already chosen.
            var reg = new Regex(@"^\d{5}$");

            if (reg.IsMatch(TxtZipCode.Text.Trim()))
            {
                (LayoutRoot.DataContext as PostalCodeEntity).Country = "USA";
            }
        }

        private void BtnSave_OnClick(object sender, RoutedEventArgs e)
        {
            var entity = LayoutRoot.DataContext as PostalCodeEntity;

            // For example, zip 78701 with city "austin" is refused if a record with city "Austin"
            // already exists.
            if (!PostCodeCityExists(entity))
            {
                entity.zip_cuser = mmAppBase.UserMgr.GetUserLanId();

                if (_postalCode.SaveEntity(entity).Equals(mmSaveDataResult.RulesPassed))
                {
                    // A true DialogResult tells the caller to copy the saved entity into its
                    // address fields.
                    DialogResult = true;
                    Close();
                }
                else
                {
                    MessageBox.Show(string.Format("Unable to save Postal Code.\n{0}", _postalCode.SaveErrorMessage), "Save Error",
                        MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
            }
            else
            {
                MessageBox.Show(string.Format("Postal Code {0} with City {1} already exists and connot be duplicated", entity.zip_code, entity.city),
                    "Duplicate Entry",
                    MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }

        private void BtnClose_OnClick(object sender, RoutedEventArgs e)
        {
            Close();
        }


    }
}
