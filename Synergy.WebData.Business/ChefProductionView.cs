/*
 * Holds one chef production line, with its event and recipe details, as plain properties that
 * raise change notifications for bound views. Each setter compares the incoming value with the
 * stored one. Only when they differ does it store the value and call the inherited
 * OnPropertyChanged, passing the property's name as a string literal. Assigning an equal value
 * therefore changes nothing and raises nothing.
 */
using System;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// One chef production line of a recipe for an event, with the event and recipe details shown beside it.
    /// </summary>
    public class ChefProductionView : SynergyViewBase
    {
        private int _chefProductionPk;
        /// <summary>
        /// Each notification name is a hard-coded string, so renaming a property without renaming
        /// its literal leaves listeners watching a name that no longer fires.
        /// </summary>
        public int ChefProductionPk
        {
            get { return _chefProductionPk; }
            // The setter performs no validation, so any int, negatives included, is accepted.
            set { if (_chefProductionPk != value) { _chefProductionPk = value; OnPropertyChanged("ChefProductionPk"); } }
        }

        private string _equdesc;
        public string equdesc
        {
            get { return _equdesc; }
            // Strings are compared by value, so assigning an equal string built elsewhere raises
            // no event, while going from null to an empty string counts as a change and does
            // notify.
            set { if (_equdesc != value) { _equdesc = value; OnPropertyChanged("equdesc"); } }
        }

        private decimal _equipQty;
        public decimal EquipQty
        {
            get { return _equipQty; }
            // Decimal equality ignores scale: with 1.0 stored, assigning 1.00 compares equal, so
            // the field keeps 1.0 and no event fires, even though the two print differently.
            set { if (_equipQty != value) { _equipQty = value; OnPropertyChanged("EquipQty"); } }
        }

        private string _eve_stat;
        public string eve_stat
        {
            get { return _eve_stat; }
            set { if (_eve_stat != value) { _eve_stat = value; OnPropertyChanged("eve_stat"); } }
        }

        private int _eventId;
        public int EventId
        {
            get { return _eventId; }
            // An int defaults to 0, so setting EventId to 0 on a fresh object raises nothing.
            set { if (_eventId != value) { _eventId = value; OnPropertyChanged("EventId"); } }
        }

        private string _orderEnt;
        public string OrderEnt
        {
            get { return _orderEnt; }
            set { if (_orderEnt != value) { _orderEnt = value; OnPropertyChanged("OrderEnt"); } }
        }

        private string _prod_notes;
        public string prod_notes
        {
            get { return _prod_notes; }
            set { if (_prod_notes != value) { _prod_notes = value; OnPropertyChanged("prod_notes"); } }
        }

        private decimal _prod_qty;
        public decimal prod_qty
        {
            get { return _prod_qty; }
            set { if (_prod_qty != value) { _prod_qty = value; OnPropertyChanged("prod_qty"); } }
        }

        private decimal _quantity;
        public decimal Quantity
        {
            get { return _quantity; }
            // Quantity, prod_qty and EquipQty are separate decimals; none is derived from another
            // here, so each must be set on its own.
            set { if (_quantity != value) { _quantity = value; OnPropertyChanged("Quantity"); } }
        }

        private string _recipe;
        public string Recipe
        {
            get { return _recipe; }
            set { if (_recipe != value) { _recipe = value; OnPropertyChanged("Recipe"); } }
        }

        private int _recipeId;
        public int RecipeId
        {
            get { return _recipeId; }
            set { if (_recipeId != value) { _recipeId = value; OnPropertyChanged("RecipeId"); } }
        }

        private string _sfp_chef;
        public string sfp_chef
        {
            get { return _sfp_chef; }
            set { if (_sfp_chef != value) { _sfp_chef = value; OnPropertyChanged("sfp_chef"); } }
        }

        private string _sfp_daytxt;
        public string sfp_daytxt
        {
            get { return _sfp_daytxt; }
            set { if (_sfp_daytxt != value) { _sfp_daytxt = value; OnPropertyChanged("sfp_daytxt"); } }
        }

        private DateTime? _sfp_prddat;
        public DateTime? sfp_prddat
        {
            // For a nullable date, null equals null but differs from any date, so clearing a set
            // date notifies and clearing an empty one does not.
            get { return _sfp_prddat; }
            set { if (_sfp_prddat != value) { _sfp_prddat = value; OnPropertyChanged("sfp_prddat"); } }
        }

        private string _spf_prdnot;
        public string spf_prdnot
        {
            get { return _spf_prdnot; }
            set { if (_spf_prdnot != value) { _spf_prdnot = value; OnPropertyChanged("spf_prdnot"); } }
        }

        private int _spfItemsFk;
        public int SpfItemsFk
        {
            get { return _spfItemsFk; }
            set { if (_spfItemsFk != value) { _spfItemsFk = value; OnPropertyChanged("SpfItemsFk"); } }
        }

        private string _units;
        public string Units
        {
            get { return _units; }
            set { if (_units != value) { _units = value; OnPropertyChanged("Units"); } }
        }

        private string _recipeGroup;
        public string RecipeGroup
        {
            get { return _recipeGroup; }
            set { if (_recipeGroup != value) { _recipeGroup = value; OnPropertyChanged("RecipeGroup"); } }
        }

        private DateTime? _eventDate;
        public DateTime? EventDate
        {
            get { return _eventDate; }
            set { if (_eventDate != value) { _eventDate = value; OnPropertyChanged("EventDate"); } }
        }

        private string _altRecipeName;
        public string AltRecipeName
        {
            get { return _altRecipeName; }
            set { if (_altRecipeName != value) { _altRecipeName = value; OnPropertyChanged("AltRecipeName"); } }
        }

        private string _eventType;
        public string EventType
        {
            get { return _eventType; }
            set { if (_eventType != value) { _eventType = value; OnPropertyChanged("EventType"); } }
        }

        private string _eventName;
        public string EventName
        {
            get { return _eventName; }
            set { if (_eventName != value) { _eventName = value; OnPropertyChanged("EventName"); } }
        }

        private string _recipeType;
        public string RecipeType
        {
            get { return _recipeType; }
            set { if (_recipeType != value) { _recipeType = value; OnPropertyChanged("RecipeType"); } }
        }

        private string _setupTime;
        public string SetupTime
        {
            get { return _setupTime; }
            set { if (_setupTime != value) { _setupTime = value; OnPropertyChanged("SetupTime"); } }
        }

        private string _prepArea;
        public string PrepArea
        {
            get { return _prepArea; }
            // Like every setter here, this one stores the field before calling OnPropertyChanged,
            // so handlers that read PrepArea see the new value.
            set { if (_prepArea != value) { _prepArea = value; OnPropertyChanged("PrepArea"); } }
        }
    }
}
