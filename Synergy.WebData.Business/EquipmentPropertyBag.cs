/*
 * Holds equipment line values as a serializable set of properties, each backed by a private field
 * and layered on the inherited PropertyBag. Every setter follows one pattern: it compares the
 * incoming value with the stored one, and only when they differ does it store the value and pass
 * the property's own name to the inherited OnPropertyChanged. Assigning an equal value therefore
 * changes nothing and raises nothing. The properties are independent of one another, share no
 * state beyond their own fields, and may be set in any order.
 */
using System;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Serializable covers this class's private fields, so renaming or retyping one of them changes
    /// the serialized shape of the object.
    /// </summary>
    [Serializable]
    public class EquipmentPropertyBag : PropertyBag
    {
        private decimal _rentalFactor;
        public decimal RentalFactor
        {
            get { return _rentalFactor; }
            set
            {
                // Decimal equality compares numeric value, not scale: with 1.5m stored, assigning
                // 1.50m fails this test, so the stored 1.5m keeps its scale and no notification
                // fires.
                if (_rentalFactor != value)
                {
                    _rentalFactor = value;
                    OnPropertyChanged("RentalFactor");
                }
            }
        }

        private bool _isSubrental;
        public bool IsSubrental
        {
            get { return _isSubrental; }
            set
            {
                if (_isSubrental != value)
                {
                    _isSubrental = value;
                    OnPropertyChanged("IsSubrental");
                }
            }
        }

        private int _subRentalQuantity;
        public int SubRentalQuantity
        {
            get { return _subRentalQuantity; }
            set
            {
                if (_subRentalQuantity != value)
                {
                    _subRentalQuantity = value;
                    OnPropertyChanged("SubRentalQuantity");
                }
            }
        }

        private bool _scale;
        public bool Scale
        {
            get { return _scale; }
            set
            {
                if (_scale != value)
                {
                    _scale = value;
                    OnPropertyChanged("Scale");
                }
            }
        }

        private string _propSection;
        public string PropSection
        {
            get { return _propSection; }
            set
            {
                // String inequality compares content, so a different instance holding the same
                // text is ignored, while null and an empty string count as different and do
                // notify.
                if (_propSection != value)
                {
                    _propSection = value;
                    OnPropertyChanged("PropSection");
                }
            }
        }

        private string _propGroup;
        public string PropGroup
        {
            get { return _propGroup; }
            set
            {
                if (_propGroup != value)
                {
                    _propGroup = value;
                    OnPropertyChanged("PropGroup");
                }
            }
        }

        private int _optionalItemPk;
        public int OptionalItemPk
        {
            get { return _optionalItemPk; }
            set
            {
                if (_optionalItemPk != value)
                {
                    _optionalItemPk = value;
                    OnPropertyChanged("OptionalItemPk");
                }
            }
        }

        private int? _thumbnailFk;
        public int? ThumbnailFk
        {
            get { return _thumbnailFk; }
            set
            {
                // This uses lifted comparison on int?: null to null is equal and raises nothing,
                // while null to 7 or 7 to null differs and notifies.
                if (_thumbnailFk != value)
                {
                    _thumbnailFk = value;
                    OnPropertyChanged("ThumbnailFk");
                }
            }
        }

        private string _costCenter;
        public string CostCenter
        {
            get { return _costCenter; }
            set
            {
                if (_costCenter != value)
                {
                    _costCenter = value;
                    OnPropertyChanged("CostCenter");
                }
            }
        }

        private string _assembly;
        public string Assembly
        {
            get { return _assembly; }
            set
            {
                if (_assembly != value)
                {
                    _assembly = value;
                    OnPropertyChanged("Assembly");
                }
            }
        }

        private int _spfitemsPk;
        public int SpfitemsPk
        {
            get { return _spfitemsPk; }
            set
            {
                // The field starts at 0, so assigning 0 to a new instance is not a change and
                // notifies nothing.
                if (_spfitemsPk != value)
                {
                    _spfitemsPk = value;
                    OnPropertyChanged("SpfitemsPk");
                }
            }
        }

        #region AsssociatedRecipeQuantity

        private decimal? _associatedRecipeQuantity;
        /// <summary>
        /// The name passed to OnPropertyChanged matches the property's declared spelling, not the
        /// backing field's, so listeners filtering by name see the property's spelling.
        /// </summary>
        public decimal? AsssociatedRecipeQuantity
        {
            get { return _associatedRecipeQuantity; }
            set
            {
                if (_associatedRecipeQuantity != value)
                {
                    _associatedRecipeQuantity = value;
                    OnPropertyChanged("AsssociatedRecipeQuantity");
                }
            }
        }

        private decimal _overbookedQuantity;
        public decimal OverbookedQuantity
        {
            get { return _overbookedQuantity; }
            set
            {
                // Zero is a valid stored value, and it is also the default before any assignment.
                if (_overbookedQuantity != value)
                {
                    _overbookedQuantity = value;
                    OnPropertyChanged("OverbookedQuantity");
                }
            }
        }

        private string _menuPage;
        public string MenuPage
        {
            get { return _menuPage; }
            set
            {
                // Notification happens after the field is updated, so a handler reading MenuPage
                // during the event already sees the new value.
                if (_menuPage != value)
                {
                    _menuPage = value;
                    OnPropertyChanged("MenuPage");
                }
            }
        }

        #endregion
    }
}
