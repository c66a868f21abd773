/*
 * Holds thirty independent values in one serializable object, and each property reports its own
 * changes. Every property follows the same pattern: the getter returns its private field, and the
 * setter compares the incoming value with that field. Only when they differ does the setter store
 * the value and call the inherited OnPropertyChanged with the property's name as a literal string.
 * Because the class carries [DataContract], a data contract serializer writes only members marked
 * [DataMember], which here is every property declared in this class. [Serializable] lets
 * field-based serializers copy the private fields instead. No property validates, derives or
 * limits its value.
 */
using System;
using System.Runtime.Serialization;

namespace Synergy.WebData.Business
{
    [Serializable]
    [DataContract]
    public class DtoPropertyBag : PropertyBag
    {
        private int _staffId;
        /// <summary>
        /// Start and End are nullable, so null means no time was given, and the setters treat null
        /// as different from TimeSpan.Zero. Nothing in this class relates End to Start.
        /// </summary>
        private TimeSpan? _start;
        private TimeSpan? _end;
        private string _setup;
        private string _teardown;
        private string _meals;
        private string _dressed;
        private string _dressCode;
        private string _employeeFlag;
        /// <summary>
        /// TotalHours is stored exactly as assigned. It is not computed from Start and End, so
        /// keeping those three values consistent is up to the caller.
        /// </summary>
        private decimal? _totalHours;
        private string _menuPage;
        private decimal _rentalFactor;
        private Boolean _isSubrental;
        /// <summary>
        /// SubRentalQuantity and IsSubrental are separate fields with no link between them. A
        /// quantity can be set while the flag is false, and the other way round.
        /// </summary>
        private Int32 _subRentalQuantity;
        private Boolean _scale;
        private string _propSection;
        private string _propGroup;
        private Int32 _optionalItemPk;
        /// <summary>
        /// ThumbnailFk is the only nullable key field here. The other key-like integers default to
        /// 0 when never set, while this one defaults to null.
        /// </summary>
        private Int32? _thumbnailFk;
        private string _costCenter;
        private string _assembly;
		private int _spfitemsPk;
		private decimal? _associatedRecipeQuantity;
		private decimal _overbookedQuantity;
		private Int32 _packageItemPk;
        private decimal _equipmentQuantity;
        private string _equipmentDescription;
		private decimal? _recipeAlt;
        private string _pastryDescription;
		private int? _group;

        [DataMember]
        public int StaffId
        {
            get { return _staffId; }
            set
            {
                if (_staffId != value)
                {
                    _staffId = value;
                    // The literal passed to OnPropertyChanged must match the property name
                    // exactly. If a property is renamed but its string is not, listeners keep
                    // receiving the old name. Setting StaffId to 0 on a fresh instance raises
                    // nothing, because the field already holds 0.
                    OnPropertyChanged("StaffId");
                }
            }
        }
        
        [DataMember]
        public TimeSpan? Start
        {
            get { return _start; }
            set
            {
                // This is a lifted comparison on TimeSpan?. Assigning null over null counts as
                // equal and raises nothing. Assigning TimeSpan.Zero over null, or null over
                // TimeSpan.Zero, counts as a change and raises "Start".
                if (_start != value)
                {
                    _start = value;
                    OnPropertyChanged("Start");
                }
            }
        }
        
        [DataMember]
        public TimeSpan? End
        {
            get { return _end; }
            set
            {
                if (_end != value)
                {
                    _end = value;
                    OnPropertyChanged("End");
                }
            }
        }
        
        [DataMember]
        public string Setup
        {
            get { return _setup; }
            set
            {
                // String != compares contents ordinally. Assigning an equal string from a
                // different instance raises nothing. Null versus "" counts as a change, and so
                // does any difference in case or surrounding spaces, because no trimming is done.
                if (_setup != value)
                {
                    _setup = value;
                    OnPropertyChanged("Setup");
                }
            }
        }
        
        [DataMember]
        public string Teardown
        {
            get { return _teardown; }
            set
            {
                if (_teardown != value)
                {
                    _teardown = value;
                    OnPropertyChanged("Teardown");
                }
            }
        }
        
        [DataMember]
        public string Meals
        {
            get { return _meals; }
            set
            {
                if (_meals != value)
                {
                    _meals = value;
                    OnPropertyChanged("Meals");
                }
            }
        }
        
        [DataMember]
        public string Dressed
        {
            get { return _dressed; }
            set
            {
                if (_dressed != value)
                {
                    _dressed = value;
                    OnPropertyChanged("Dressed");
                }
            }
        }
        
        [DataMember]
        public string DressCode
        {
            get { return _dressCode; }
            set
            {
                if (_dressCode != value)
                {
                    _dressCode = value;
                    OnPropertyChanged("DressCode");
                }
            }
        }
        
        [DataMember]
        public string EmployeeFlag
        {
            get { return _employeeFlag; }
            set
            {
                if (_employeeFlag != value)
                {
                    _employeeFlag = value;
                    OnPropertyChanged("EmployeeFlag");
                }
            }
        }
        
        [DataMember]
        public decimal? TotalHours
        {
            get { return _totalHours; }
            set
            {
                // Decimal equality ignores trailing zeros. Example: the stored value is 7.5 and
                // 7.50m is assigned; the values are equal, so the field keeps 7.5 with its
                // original scale and no notification fires.
                if (_totalHours != value)
                {
                    _totalHours = value;
                    OnPropertyChanged("TotalHours");
                }
            }
        }
        
        [DataMember]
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
        
        [DataMember]
        public decimal RentalFactor
        {
            get { return _rentalFactor; }
            set
            {
                if (_rentalFactor != value)
                {
                    _rentalFactor = value;
                    OnPropertyChanged("RentalFactor");
                }
            }
        }
        
        [DataMember]
        public Boolean IsSubrental
        {
            get { return _isSubrental; }
            set
            {
                if (_isSubrental != value)
                {
                    // Booleans default to false, so the first assignment of false to a new
                    // instance raises no notification.
                    _isSubrental = value;
                    OnPropertyChanged("IsSubrental");
                }
            }
        }

        [DataMember]
        public Int32 SubRentalQuantity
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

        [DataMember]
        public Boolean Scale
        {
            get { return _scale; }
            set
            {
                if (_scale != value)
                {
                    // MenuPage, Scale, PropSection and PropGroup repeat names used in the other
                    // property bags. Each class keeps its own private fields, so nothing here
                    // copies values between those types.
                    _scale = value;
                    OnPropertyChanged("Scale");
                }
            }
        }

        [DataMember]
		public string PropSection
        {
            get { return _propSection; }
            set
            {
                if (_propSection != value)
                {
                    _propSection = value;
                    OnPropertyChanged("PropSection");
                }
            }
        }

        [DataMember]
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
        
        [DataMember]
        public Int32 OptionalItemPk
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
        
        [DataMember]
        public Int32? ThumbnailFk
        {
            get { return _thumbnailFk; }
            set
            {
                // Assigning 0 over null is a change, and so is null over 0. Only equal values, or
                // null over null, skip the notification.
                if (_thumbnailFk != value)
                {
                    _thumbnailFk = value;
                    OnPropertyChanged("ThumbnailFk");
                }
            }
        }
        
        [DataMember]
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

        [DataMember]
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
        [DataMember]
        public int SpfitemsPk
        {
            get { return _spfitemsPk; }
            set
            {
                if (_spfitemsPk != value)
                {
                    _spfitemsPk = value;
                    OnPropertyChanged("SpfitemsPk");
                }
            }
        }
        [DataMember]
        public decimal? AssociatedRecipeQuantity
        {
            get { return _associatedRecipeQuantity; }
            set
            {
                // The nullable decimal keeps null distinct from 0. Among non-null values, equality
                // ignores scale, so 2 and 2.0 count as the same.
                if (_associatedRecipeQuantity != value)
                {
                    _associatedRecipeQuantity = value;
                    OnPropertyChanged("AssociatedRecipeQuantity");
                }
            }
        }
        [DataMember]
        public decimal OverbookedQuantity
        {
            get { return _overbookedQuantity; }
            set
            {
                // There is no range check here. Negative, zero and very large quantities are
                // stored like any other value.
                if (_overbookedQuantity != value)
                {
                    _overbookedQuantity = value;
                    OnPropertyChanged("OverbookedQuantity");
                }
            }
        }
        [DataMember]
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
        [DataMember]
        public decimal EquipmentQuantity
        {
            get { return _equipmentQuantity; }
            set
            {
                if (_equipmentQuantity != value)
                {
                    _equipmentQuantity = value;
                    OnPropertyChanged("EquipmentQuantity");
                }
            }
        }
        [DataMember]
        public string EquipmentDescription
        {
            get { return _equipmentDescription; }
            set
            {
                if (_equipmentDescription != value)
                {
                    _equipmentDescription = value;
                    OnPropertyChanged("EquipmentDescription");
                }
            }
        }
        [DataMember]
        public decimal? RecipeAlt
        {
            get { return _recipeAlt; }
            set
            {
                if (_recipeAlt != value)
                {
                    _recipeAlt = value;
                    OnPropertyChanged("RecipeAlt");
                }
            }
        }
        [DataMember]
        public string PastryDescription
        {
            get { return _pastryDescription; }
            set
            {
                // The description is stored exactly as given, with no trimming and no length
                // limit, unlike the locate column handling in LocationEntity.
                if (_pastryDescription != value)
                {
                    _pastryDescription = value;
                    OnPropertyChanged("PastryDescription");
                }
            }
        }
        [DataMember]
		public int? Group
		{
			get { return _group; }
			set
			{
				// As in every setter here, the field changes before OnPropertyChanged runs, so a
				// handler that reads Group sees the new value.
				if (_group != value)
				{
					_group = value;
					OnPropertyChanged("Group");
				}
			}
		}
    }
}
