/*
 * Holds eighteen values for one detail row, each setter storing the value and calling the
 * inherited OnPropertyChanged with the property's exact name only when the new value differs.
 * EventDeliveryView subscribes to these rows and reads the changed value back by reflecting on the
 * property name carried by the change event. Each string passed here must therefore stay spelled
 * exactly like its property, or the value forwarded there comes out null.
 */
using System;
namespace Synergy.WebData.Business
{
    public class EventDeliveryDetailsView : SynergyViewBase
    {
        private int _eventId;
        private int? _photoPk;
        private decimal? _quantity;
        private int _equipmentPk;
        private String _description;
        private String _location;
        private String _rack;
        private String _row;
        private String _bin;
        /// <summary>
        /// Packed and Short are nullable ints, so null and 0 are distinct: going from null to 0
        /// notifies, but 0 to 0 does not.
        /// </summary>
        private int? _packed;
        private int? _short;
        /// <summary>
        /// DateTime? comparison looks only at ticks, not Kind, so replacing a local StartTime with
        /// a UTC value of the same ticks raises nothing and the old Kind stays. EndTime behaves the
        /// same way.
        /// </summary>
        private DateTime? _startTime;
        private DateTime? _endTime;
        private String _productionNotes;
        private int _spEitemsPk;
        private int? _timeRecordFk;
        private String _displayColor;
        /// <summary>
        /// IsDirty notifies like any other property. A DetailsChanged handler in EventDeliveryView
        /// that sets IsDirty to true therefore gets one further DetailsChanged for IsDirty; setting
        /// it to true again raises nothing, which ends the chain.
        /// </summary>
        private bool _isDirty;

        public int EventId
        {
            get { return _eventId; }
            set { if (_eventId != value) { _eventId = value; OnPropertyChanged("EventId"); } }
        }

        public int? PhotoPk
        {
            get { return _photoPk; }
            set { if (_photoPk != value) { _photoPk = value; OnPropertyChanged("PhotoPk"); } }
        }

        /// <summary>
        /// Decimal equality ignores scale, so 2 and 2.0 count as the same Quantity and the second
        /// assignment is dropped.
        /// </summary>
        public decimal? Quantity
        {
            get { return _quantity; }
            set { if (_quantity != value) { _quantity = value; OnPropertyChanged("Quantity"); } }
        }

        public int EquipmentPk
        {
            get { return _equipmentPk; }
            set { if (_equipmentPk != value) { _equipmentPk = value; OnPropertyChanged("EquipmentPk"); } }
        }

        public String Description
        {
            get { return _description; }
            set { if (_description != value) { _description = value; OnPropertyChanged("Description"); } }
        }

        public String Location
        {
            get { return _location; }
            set { if (_location != value) { _location = value; OnPropertyChanged("Location"); } }
        }

        public String Rack
        {
            get { return _rack; }
            set { if (_rack != value) { _rack = value; OnPropertyChanged("Rack"); } }
        }

        public String Row
        {
            get { return _row; }
            set { if (_row != value) { _row = value; OnPropertyChanged("Row"); } }
        }

        public String Bin
        {
            get { return _bin; }
            set { if (_bin != value) { _bin = value; OnPropertyChanged("Bin"); } }
        }

        public int? Packed
        {
            get { return _packed; }
            set { if (_packed != value) { _packed = value; OnPropertyChanged("Packed"); } }
        }

        public int? Short
        {
            get { return _short; }
            set { if (_short != value) { _short = value; OnPropertyChanged("Short"); } }
        }

        public DateTime? StartTime
        {
            get { return _startTime; }
            set { if (_startTime != value) { _startTime = value; OnPropertyChanged("StartTime"); } }
        }

        public DateTime? EndTime
        {
            get { return _endTime; }
            set { if (_endTime != value) { _endTime = value; OnPropertyChanged("EndTime"); } }
        }

        public String ProductionNotes
        {
            get { return _productionNotes; }
            set { if (_productionNotes != value) { _productionNotes = value; OnPropertyChanged("ProductionNotes"); } }
        }

        public int SpEitemsPk
        {
            get { return _spEitemsPk; }
            set { if (_spEitemsPk != value) { _spEitemsPk = value; OnPropertyChanged("SpEitemsPk"); } }
        }

        public int? TimeRecordFk
        {
            get { return _timeRecordFk; }
            set { if (_timeRecordFk != value) { _timeRecordFk = value; OnPropertyChanged("TimeRecordFk"); } }
        }

        public String DisplayColor
        {
            get { return _displayColor; }
            set { if (_displayColor != value) { _displayColor = value; OnPropertyChanged("DisplayColor"); } }
        }

        public bool IsDirty
        {
            get { return _isDirty; }
            set { if (_isDirty != value) { _isDirty = value; OnPropertyChanged("IsDirty"); } }
        }
    }
}
