/*
 * Recomputes the overbooked state of an event's equipment lines and reports the short ones.
 * Process walks every line of the event and keeps only those linked to an equipment master that is
 * inventory-tracked and neither purchasable nor consumable, then compares need against inventory
 * for the matching cost center. Lines with negative availability become need records, and each
 * record is written to overbooking history. Each examined line also has its stored overbooked flag
 * and quantity rewritten through UpdateOverbooking when they differ. Save failures accumulate in
 * Error, successful saves set ChangesMade, and both are copied into the returned view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    public class EquipmentOverbookedProcess : mmBusinessProcess 
    {
        #region Constructors
        public EquipmentOverbookedProcess(int eventId, string userLanId)
        {
            _equipment = new Equipment();
            _eventEquipmentItem = new EventEquipmentItem();
            _event = new Event();
            CommonConstructor(eventId, userLanId);
        }

        /// <summary>
        /// Takes the three controllers from the caller instead of creating them, so substitutes can
        /// be supplied.
        /// </summary>
        public EquipmentOverbookedProcess(int eventId, string userLanId, Equipment equipment,
            EventEquipmentItem eventEquipmentItem, Event eventController)
        {
            _equipment = equipment;
            _eventEquipmentItem = eventEquipmentItem;
            _event = eventController;
            CommonConstructor(eventId, userLanId);
        }
       
        private void CommonConstructor(int eventId, string userLanId)
        {
            _eventId = eventId;
            _userLanId = userLanId;
            // This uses _event, which is why both constructors assign the controllers before
            // calling here; the event's cost center is read once and reused for every line.
            _costCenter = _event.GetEventCostCenter(_eventId);
        }

        #endregion

        #region Public Properties
        public string Error
        {
            get { return _error; }

            private set
            {
                // Messages accumulate rather than overwrite: the first failure sets the text, and
                // each later one adds a newline followed by its own message.
                if (_error == null)
                    _error = value;
                else
                    _error += Environment.NewLine + value;
            }
        }
        /// <summary>
        /// Set once any save passes and never cleared, so it stays true across later Process calls
        /// on the same instance.
        /// </summary>
        public bool ChangesMade { get; private set; }
        #endregion
       
        #region Public Methods
        public EventEquipmentOverbookedView Process()
        {
            var r = new List<EquipmentNeedAndAvailability>();

            var ignoreCostCenter = Utility.GetBooleanAppSetting("IgnoreEquipmentInventoryCostCenter");
            foreach (var item in _eventEquipmentItem.GetByEvent(_eventId) )
            {
                if(!item.master_id.HasValue)
                    continue;

                var eq = _equipment.GetByPk(item.master_id.Value);
                // equipment items that can be overbooked
                if (eq.track_inv.IsTrue() && !eq.purchase.IsTrue() && !eq.consumable.IsTrue())
                {
                    // Rows are limited to the line's own trimmed cost center, and because the
                    // filter is lazy it is re-run by each enumeration below.
                    var data = _equipment.GetInventoryData(item.master_id.Value, _eventId, null).Where(e => e.CostCenter == item.costcenter.TrimOrDefault());
                    // if IgnoreEquipmentInventoryCostCenter is true then gather data for budgetcodes
                    if (ignoreCostCenter)
                    {
                        foreach (var i in data )
                        {
                            var need = PopulateEquipmentNeedAndAvailability(item, i);
                            if (need != null)
                                r.Add(need);
                        }
                        // Min over an empty sequence throws, so the update is made only when rows
                        // exist, and the lowest availability among them decides the flag.
                        if ( data.Any())
                            UpdateOverbooking(item, data.Select(i => i.Available).Min());
                    }
                    else
                    {
                        // Ordinal equality with the event cost center; if the line's cost center
                        // differs, no row matches and view stays null.
                        var view = data.FirstOrDefault(i => i.CostCenter.Equals(_costCenter));
                        var need = PopulateEquipmentNeedAndAvailability(item, view);
                        if (need != null)
                        {
                            r.Add(need);
                        }
                        // Items that are not short are passed here too, so a stale
                        // overbooked flag on them is cleared in this branch.
                        UpdateOverbooking(item, view == null ? 0 : view.Available);
                    }
                }
            }
            // Update history
            foreach(var i in r)
                _equipment.UpdateOverbookingHistory(_eventId, i);
            
            return new EventEquipmentOverbookedView 
                { OverbookedItems = r, ItemsChanged = ChangesMade, Error = Error };
        }

        private void UpdateOverbooking(EventEquipmentItemEntity item, int available)
        {
            var eei = new EventEquipmentItem();
            var eeie = eei.GetByPk(item.spe_pk);
            // Negative availability means a shortage: available -3 gives overbooked true and
            // quantity -3, while available 2 gives false and 0.
            var overbooked = available < 0;
            var overbookedQty = (decimal)(overbooked ? available : 0);
            // Saving only on a difference keeps unchanged lines from getting a new edit time and
            // user.
            if (eeie.overbooked != overbooked || eeie.pei_overbk != overbookedQty)
            {
                eeie.overbooked = overbooked;
                eeie.pei_overbk = overbookedQty;
                eeie.spe_edit = Utility.Now;
                eeie.spe_euser = _userLanId;
                if (eei.SaveEntity(eeie) == mmSaveDataResult.RulesPassed)
                    ChangesMade = true;
                else
                    Error = string.Format("Cannot update speitems record with ID = {0}", item.spe_pk);
            }
        }

        private EquipmentNeedAndAvailability PopulateEquipmentNeedAndAvailability(EventEquipmentItemEntity item, EquipmentInventoryByCostCenterView view)
        {
            if (view == null)
            {
                // A missing row is treated as all zeros under the event cost center, so it reports
                // Available 0 and yields no record.
                view = new EquipmentInventoryByCostCenterView
                {
                    Available = 0, Confirmed = 0, CostCenter = _costCenter, Pending = 0, Inventory = 0
                };
            }

            EquipmentNeedAndAvailability r = null;
            if (view.Available < 0)
            {
                r = new EquipmentNeedAndAvailability
                {
                    EquipmentPk = item.master_id.GetValueOrDefault(),
                    Description = item.equdesc,
                    Required = Convert.ToInt32(item.pei_qy),
                    Available = view.Available,
                    Confirmed = view.Confirmed,
                    Pending = view.Pending,
                    Inventory = view.Inventory,
                    IsConsumable = item.pei_consum.GetValueOrDefault(),
                    IsTracked = true,
                    CanPurchase = item.pei_purch.GetValueOrDefault(),
                    CanSubrent = item.pei_subrent.GetValueOrDefault(),
                    CostCenter = view.CostCenter
                };
            }
            return r;
        }

        #endregion

        #region Private Members
        private readonly Equipment _equipment;
        private readonly EventEquipmentItem _eventEquipmentItem;
        private readonly Event _event;
        private int _eventId;
        private string _userLanId;
        private string _costCenter;
        private string _error;
        #endregion
    }
}
