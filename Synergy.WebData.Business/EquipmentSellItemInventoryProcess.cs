/*
 * Changes the stock count of one equipment item in one cost center and records each successful
 * change. Either constructor stores the three data objects plus the item key, cost center, event
 * id and user id. Purchase and Sell both route into AdjustInventory, and Sell does so only after
 * IsSellItem confirms the item. AdjustInventory loads the primary cost-center record, adds the
 * signed quantity and saves it. It then inserts an adjustment row, re-reads the cost-center
 * inventory and copies it into the equipment record. Each public operation returns a bool and
 * leaves its outcome message in Error.
 */
using System.Collections.Generic;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    public class EquipmentSellItemInventoryProcess: mmBusinessProcess
    {
        private readonly EquipmentCostCenter _equipmentCostCenter;
        private readonly Equipment _equipment;
        private readonly Adjustment _adjustment;
        private int _equipmentPk;
        private int _eventId;
        private string _costCenter;
        private int? _inventory;
        private string _userLanId;
        /// <summary>
        /// Set to null after a successful adjustment and to a message on each failure path;
        /// GetInventory leaves it untouched.
        /// </summary>
        public string Error { get; private set; }

        /// <summary>
        /// Creates its own data objects. When userLanId is null, the current user's id from
        /// mmAppBase.UserMgr is used instead; eventId defaults to 0 and is passed through to the
        /// adjustment row.
        /// </summary>
        public EquipmentSellItemInventoryProcess(int equipmentPk, string costCenter, int eventId = 0, string userLanId = null)
        {
            _equipmentCostCenter = new EquipmentCostCenter();
            _equipment = new Equipment();
            _adjustment = new Adjustment();
            CommonConstructor(equipmentPk, costCenter, eventId, userLanId);
        }

        public EquipmentSellItemInventoryProcess(EquipmentCostCenter equipmentCostCenter, Equipment equipment, Adjustment adjustment, int equipmentPk, string costCenter, int eventId = 0, string userLanId = null)
        {
            _equipmentCostCenter = equipmentCostCenter;
            _equipment = equipment;
            _adjustment = adjustment;
            CommonConstructor(equipmentPk, costCenter, eventId, userLanId);
        }

        //private, common data initilization code
        private void CommonConstructor(int equipmentPk, string costCenter, int eventId, string userLanId)
        {
            _equipmentPk = equipmentPk;
            _eventId = eventId;
            _costCenter = costCenter;
            // Only null falls back to the current user; an empty string is kept as given.
            _userLanId = userLanId ?? mmAppBase.UserMgr.GetUserLanId();
        }

        /// <summary>
        /// Positive integer
        /// </summary>
        /// <returns></returns>
        public int GetInventory()
        {
            // The result is cached in _inventory, and AdjustInventory refreshes it after each
            // change. A null result is returned as 0.
            _inventory = _equipmentCostCenter.GetInventoryByCostCenter(_equipmentPk, _costCenter);
            return _inventory.GetValueOrDefault();
        }


        /// <summary>
        /// Positive integer
        /// </summary>
        /// <returns></returns>
        public bool Purchase(int quantity)
        {
            // The quantity is passed unchanged, so its sign alone decides whether stock goes up or
            // down.
            return AdjustInventory(quantity, "Purchase");
        }

        /// <summary>
        /// Negative integer
        /// </summary>
        /// <returns></returns>
        public bool Sell(int quantity)
        {
            if(_equipment.IsSellItem(_equipmentPk))
            {
                // The quantity is negated here, so Sell(3) stores 10 - 3 = 7 on a record holding
                // 10 and logs -3 with reason "Sale".
                return AdjustInventory(-quantity, "Sale");
            }
            else
            {
                Error = "This item is not for sale and/or is inactive";
                return false;
            }
        }

        /// <summary>
        /// Adjust inventory positively or negatively.
        /// EquipmentCostCenter record must exist.
        /// Synergy_Inventory_Adjustment record is created.
        /// Equipment table inventory field is updated with overall inventory
        /// </summary>
        /// <param name="quantity"></param>
        /// <param name="reason"></param>
        private bool AdjustInventory(int quantity, string reason)
        {
            EquipmentCostCenterEntity equipmentCostCenterEntity = _equipmentCostCenter.GetPrimaryEquipmentCostCenterEntity(_equipmentPk, _costCenter);
            if (equipmentCostCenterEntity.HasValues)
            {
                // A null count stays null instead of becoming the quantity, so an item with no
                // count recorded gets none from an adjustment.
                equipmentCostCenterEntity.equ_inve = equipmentCostCenterEntity.equ_inve.HasValue ? equipmentCostCenterEntity.equ_inve + quantity : (int?)null;
                // The adjustment row and the equipment update happen only when the save passes its
                // rules; otherwise nothing is logged and the save's message is returned through
                // Error.
                if (_equipmentCostCenter.SaveEntity(equipmentCostCenterEntity) == mmSaveDataResult.RulesPassed)
                {
                    _adjustment.InsertInventoryAdjustmentRecord(equipmentCostCenterEntity.ecs_pk, "Equipment", quantity, reason, _userLanId, _eventId);

                    // The method returns true once the cost-center save has passed, whether or not
                    // an equipment record is found; the chained assignment below also refreshes
                    // the cached _inventory.
                    EquipmentEntity equipmentEntity = _equipment.GetByPk(_equipmentPk);
                    if (equipmentEntity.HasValues)
                    {
                        //spec says this field is populated primarily for the "list" type view, so no adjustments are made to it by this process.
                        equipmentEntity.equ_inve = _inventory = _equipmentCostCenter.GetInventoryByCostCenter(_equipmentPk, _costCenter);
                        _equipment.SaveEntity(equipmentEntity);
                    }


                    Error = null;
                    return true;
                }
                else
                {
                    Error = _equipmentCostCenter.SaveErrorMessage;
                    return false;
                }
            }
            else
            {
                Error = "Cannot find Equipment cost center record";
                return false;
            }
        }


    }
}
