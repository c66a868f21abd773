/*
 * Carries recipe line values in the same change-notifying, serializable form: each property wraps
 * a private field, and its setter stores and notifies only when the new value differs from the one
 * already held. The values are independent, so no call order is required, and an unchanged
 * assignment leaves both the field and any listeners untouched.
 */
using System;

namespace Synergy.WebData.Business
{
    [Serializable]
    public class RecipePropertyBag : PropertyBag
    {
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

        private int _packageItemPk;
        public int PackageItemPk
        {
            get { return _packageItemPk; }
            set
            {
                if (_packageItemPk != value)
                {
                    _packageItemPk = value;
                    OnPropertyChanged("PackageItemPk");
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

        private decimal _equipmentQuantity;
        public decimal EquipmentQuantity
        {
            get { return _equipmentQuantity; }
            set
            {
                // With 2m stored, assigning 2.000m compares equal, so the field keeps 2m and no
                // event is raised; a change such as 2m to 2.5m is stored and notified.
                if (_equipmentQuantity != value)
                {
                    _equipmentQuantity = value;
                    OnPropertyChanged("EquipmentQuantity");
                }
            }
        }

        private string _equipmentDescription;
        public string EquipmentDescription
        {
            get { return _equipmentDescription; }
            set
            {
                // The comparison is ordinal on content, so switching from null to an empty string
                // counts as a change and notifies.
                if (_equipmentDescription != value)
                {
                    _equipmentDescription = value;
                    OnPropertyChanged("EquipmentDescription");
                }
            }
        }

        private string _menuPage;
        public string MenuPage
        {
            get { return _menuPage; }
            set
            {
                if (_menuPage != value)
                {
                    _menuPage = value;
                    OnPropertyChanged("MenuPage");
                }
            }
        }

        #region RecipeAlt

        private decimal? _recipeAlt;
        public decimal? RecipeAlt
        {
            get { return _recipeAlt; }
            set
            {
                // For decimal?, two nulls compare equal; a null against any number, including 0,
                // compares unequal and notifies.
                if (_recipeAlt != value)
                {
                    _recipeAlt = value;
                    OnPropertyChanged("RecipeAlt");
                }
            }
        }

        private string _pastryDescription;
        public string PastryDescription
        {
            get { return _pastryDescription; }
            set
            {
                if (_pastryDescription != value)
                {
                    _pastryDescription = value;
                    OnPropertyChanged("PastryDescription");
                }
            }
        }

        private int? _group;
        public int? Group
        {
            get { return _group; }
            set
            {
                // Clearing Group from 3 to null is a change and raises a notification named Group.
                if (_group != value)
                {
                    _group = value;
                    // The event fires only after the field holds the new value, so handlers that
                    // read Group see the updated number.
                    OnPropertyChanged("Group");
                }
            }
        }
        #endregion
    }
}
