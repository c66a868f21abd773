/*
 * Plain view model linking a beverage to its group, active flag, tax code and revenue code and
 * name. Each setter raises PropertyChanged through SynergyViewBase only when the value actually
 * changes.
 */
using System;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Links a beverage to its tax code and revenue code.
    /// </summary>
    public class BeverageTaxCodeView : SynergyViewBase
    {
        private string _description;
        public string Description
        {
            get { return _description; }
            // String != compares contents, so assigning an equal string again raises no event.
            set { if (_description != value) { _description = value; OnPropertyChanged("Description"); } }
        }

        private int _beveragePk;
        public int BeveragePk
        {
            get { return _beveragePk; }
            // BeveragePk starts at 0, so setting 0 before any other value raises nothing.
            set { if (_beveragePk != value) { _beveragePk = value; OnPropertyChanged("BeveragePk"); } }
        }

        private string _group;
        public string Group
        {
            get { return _group; }
            set { if (_group != value) { _group = value; OnPropertyChanged("Group"); } }
        }

        private string _groupCode;
        public string GroupCode
        {
            get { return _groupCode; }
            set { if (_groupCode != value) { _groupCode = value; OnPropertyChanged("GroupCode"); } }
        }

        private bool _isActive;
        public bool IsActive
        {
            get { return _isActive; }
            // IsActive starts false, and assigning false on a new instance raises no event.
            set { if (_isActive != value) { _isActive = value; OnPropertyChanged("IsActive"); } }
        }

        private string _taxCode;
        public string TaxCode
        {
            get { return _taxCode; }
            set { if (_taxCode != value) { _taxCode = value; OnPropertyChanged("TaxCode"); } }
        }

        private string _revenueCode;
        public string RevenueCode
        {
            get { return _revenueCode; }
            // Null and empty are different values here: changing null to an empty string does
            // raise PropertyChanged.
            set { if (_revenueCode != value) { _revenueCode = value; OnPropertyChanged("RevenueCode"); } }
        }

        private string _revenueName;
        public string RevenueName
        {
            get { return _revenueName; }
            set { if (_revenueName != value) { _revenueName = value; OnPropertyChanged("RevenueName"); } }
        }
    }
}
