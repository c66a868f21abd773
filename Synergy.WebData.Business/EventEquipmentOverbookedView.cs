/*
 * Bundles overbooked equipment items with a changed flag and error text; OverbookedItems stays
 * null until assigned.
 */
using System.Collections.Generic;

namespace Synergy.WebData.Business
{
    public class EventEquipmentOverbookedView
    {
        public List<EquipmentNeedAndAvailability> OverbookedItems { get; set; }
        public bool ItemsChanged { get; set; }
        public string Error { get; set;}
    }
}
