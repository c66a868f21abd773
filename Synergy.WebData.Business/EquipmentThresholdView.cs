/*
 * Holds a per-item equipment threshold summary and the event lines behind it, both as objects that
 * raise change notifications through SynergyViewBase. EquipmentThresholdView carries the item's
 * threshold, inventory, required and available figures, an overbook date range, a report string
 * and a list of EquipmentThresholdDetailView rows. Each row carries one event's customer,
 * quantity, location and dates. Every setter stores the value and notifies only when it differs
 * from the current one. Nothing here computes or checks the figures, so their consistency depends
 * on whoever fills them.
 */
using System;
using System.Collections.Generic;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// The four decimal figures are non-nullable and start at 0, so an unset figure cannot be told
    /// apart from a real zero.
    /// </summary>
    public class EquipmentThresholdView : SynergyViewBase
    {
        private int _equipmentPk;
        public int EquipmentPk
        {
            get { return _equipmentPk; }
            set { if (_equipmentPk != value) { _equipmentPk = value; OnPropertyChanged("EquipmentPk"); } }
        }

        private string _description;
        public string Description
        {
            get { return _description; }
            set { if (_description != value) { _description = value; OnPropertyChanged("Description"); } }
        }

        private decimal _threshold;
        public decimal Threshold
        {
            get { return _threshold; }
            set { if (_threshold != value) { _threshold = value; OnPropertyChanged("Threshold"); } }
        }

        private decimal _inventory;
        public decimal Inventory
        {
            get { return _inventory; }
            set { if (_inventory != value) { _inventory = value; OnPropertyChanged("Inventory"); } }
        }

        private decimal _required;
        public decimal Required
        {
            get { return _required; }
            set { if (_required != value) { _required = value; OnPropertyChanged("Required"); } }
        }

        private decimal _available;
        public decimal Available
        {
            get { return _available; }
            set { if (_available != value) { _available = value; OnPropertyChanged("Available"); } }
        }

        /// <summary>
        /// Both ends of the overbook range are nullable and set independently; nothing here
        /// requires OverbookFrom to precede OverbookTo or both to be present.
        /// </summary>
        private DateTime? _overbookFrom;
        public DateTime? OverbookFrom
        {
            get { return _overbookFrom; }
            set { if(_overbookFrom != value) { _overbookFrom = value; OnPropertyChanged("OverbookFrom"); } }
        }

        private DateTime? _overbookTo;
        public DateTime? OverbookTo
        {
            get { return _overbookTo; }
            set { if(_overbookTo != value) { _overbookTo = value; OnPropertyChanged("OverbookTo"); } }
        }

        /// <summary>
        /// The comparison is by list reference, so adding or removing rows in the existing list
        /// raises no notification; only assigning a different list instance does.
        /// </summary>
        private List<EquipmentThresholdDetailView> _details;
        public List<EquipmentThresholdDetailView> Details
        {
            get { return _details; }
            set { if(_details != value) { _details = value; OnPropertyChanged("Details"); } }
        }

        private string _report;
        public string Report
        {
            get { return _report; }
            set { if(_report != value) { _report = value; OnPropertyChanged("Report"); } }
        }
    }

    /// <summary>
    /// Describes one event line contributing to a threshold, with nullable dates that stay null
    /// until set and a decimal quantity that starts at 0.
    /// </summary>
    public class EquipmentThresholdDetailView : SynergyViewBase
    {
        private string _customerName;
        public string CustomerName
        {
            get { return _customerName; }
            set { if (_customerName != value) { _customerName = value; OnPropertyChanged("CustomerName"); } }
        }

        private string _eventName;
        public string EventName
        {
            get { return _eventName; }
            set { if (_eventName != value) { _eventName = value; OnPropertyChanged("EventName"); } }
        }

        private DateTime? _removeDate;
        public DateTime? RemoveDate
        {
            get { return _removeDate; }
            // Nullable date comparison treats two nulls as equal and null versus a date as
            // different, so clearing a date set earlier notifies once.
            set { if (_removeDate != value) { _removeDate = value; OnPropertyChanged("RemoveDate"); } }
        }

        private DateTime? _returnDate;
        public DateTime? ReturnDate
        {
            get { return _returnDate; }
            set { if (_returnDate != value) { _returnDate = value; OnPropertyChanged("ReturnDate"); } }
        }

        /// <summary>
        /// EventId is a non-nullable int, so an unset row reports event 0.
        /// </summary>
        private int _eventId;
        public int EventId
        {
            get { return _eventId; }
            set { if (_eventId != value) { _eventId = value; OnPropertyChanged("EventId"); } }
        }

        private decimal _quantity;
        /// <summary>
        /// Quantity is decimal, allowing fractional amounts, and compares by value, so 2.0 and 2.00
        /// are equal.
        /// </summary>
        public decimal Quantity
        {
            get { return _quantity; }
            set { if (_quantity != value) { _quantity = value; OnPropertyChanged("Quantity"); } }
        }

        private DateTime? _eventDate;
        public DateTime? EventDate
        {
            get { return _eventDate; }
            set { if (_eventDate != value) { _eventDate = value; OnPropertyChanged("EventDate"); } }
        }

        private string _deliveryLocation;
        public string DeliveryLocation
        {
            get { return _deliveryLocation; }
            set { if (_deliveryLocation != value) { _deliveryLocation = value; OnPropertyChanged("DeliveryLocation"); } }
        }

        private DateTime? _deliveryDate;
        public DateTime? DeliveryDate
        {
            get { return _deliveryDate; }
            set { if (_deliveryDate != value) { _deliveryDate = value; OnPropertyChanged("DeliveryDate"); } }
        }

        private DateTime? _pickupDate;
        public DateTime? PickupDate
        {
            get { return _pickupDate; }
            set { if (_pickupDate != value) { _pickupDate = value; OnPropertyChanged("PickupDate"); } }
        }

        private DateTime? _addDate;
        public DateTime? AddDate
        {
            get { return _addDate; }
            set { if (_addDate != value) { _addDate = value; OnPropertyChanged("AddDate"); } }
        }
    }
}
