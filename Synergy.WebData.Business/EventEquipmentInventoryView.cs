/*
 * Carries one event-equipment row as plain auto-properties with no base class and no change
 * notification, so setting a value just stores it. EquipmentId and the two dates are nullable;
 * Quantity defaults to 0 and RequireInventory to false.
 */
using System;

namespace Synergy.WebData.Business
{
    public class EventEquipmentInventoryView
    {
        public int EventId { get; set; }
        public DateTime? EventDate { get; set; }
        public string CustomerName { get; set; }
        public string EventLocation { get; set; }
        public string EventStatus { get; set; }
        public DateTime? EquipmentDeliveryDate { get; set; }
        public DateTime? PickupDate { get; set; }
        public int? EquipmentId { get; set; }
        public string Description { get; set; }
        public string CostCenter { get; set; }
        public string WarehouseLocation { get; set; }
        public bool RequireInventory { get; set; }
        public int Quantity { get; set; }
    }
}
