/*
 * Changes the stock count of one miscellaneous item in one cost center and records why. Both
 * constructors store the item key, cost center, event id and user, either creating the three
 * collaborators or taking supplied ones. When no user is given, the current user's LAN id from
 * mmAppBase.UserMgr is used. Purchase adds the quantity, and Sell subtracts it only for items
 * Miscellaneous reports as sellable. Both go through AdjustInventory, which saves the entity and
 * then updates inventory levels and writes an adjustment record. Each call returns success as a
 * bool and leaves a message in Error, or null after success.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    /// <inheritdoc />
    public class MiscellaneousSellItemInventoryProcess : MiraLix.MM.Main.Business.mmBusinessProcess
    {
        private readonly MiscellaneousCostCenter _miscellaneousCostCenter;
        private readonly Miscellaneous _miscellaneous;
        private readonly Adjustment _adjustment;

        private int _miscellaneousPk;
        private int _eventId;
        private string _costCenter;
        private string _userLanId;

        /// <summary>
        /// Each Sell or AdjustInventory outcome overwrites this, so read it right after the call
        /// whose failure you are handling.
        /// </summary>
        public string Error { get; private set; }

        public MiscellaneousSellItemInventoryProcess(int miscellaneousPk, string costCenter, int eventId = 0, string userLanId = null)
        {
            _miscellaneousCostCenter = new MiscellaneousCostCenter();
            _miscellaneous = new Miscellaneous();
            _adjustment = new Adjustment();

            CommonConstructor(miscellaneousPk, costCenter, eventId, userLanId);
        }

        public MiscellaneousSellItemInventoryProcess(MiscellaneousCostCenter miscellaneousCostCenter, Miscellaneous miscellaneous, Adjustment adjustment, int miscellaneousPk, string costCenter, int eventId = 0, string userLanId = null)
        {
            _miscellaneousCostCenter = miscellaneousCostCenter;
            _miscellaneous = miscellaneous;
            _adjustment = adjustment;

            CommonConstructor(miscellaneousPk, costCenter, eventId, userLanId);
        }

        private void CommonConstructor(int miscellaneousPk, string costCenter, int eventId, string userLanId)
        {
            _miscellaneousPk = miscellaneousPk;
            _eventId = eventId;
            _costCenter = costCenter;
            _userLanId = userLanId ?? mmAppBase.UserMgr.GetUserLanId();
        }

        public decimal GetInventory()
        {
            return _miscellaneousCostCenter.GetInventoryByCostCenter(_miscellaneousPk, _costCenter);
        }

        public bool Purchase(decimal quantity)
        {
            return AdjustInventory(quantity, "Purchase");
        }

        /// <summary>
        /// Sell negates the quantity before adjusting: Sell(3) on a stock of 10 stores 7 and logs
        /// an adjustment of -3 with reason "Sale".
        /// </summary>
        public bool Sell(decimal quantity)
        {
            if (_miscellaneous.IsSellItem(_miscellaneousPk))
            {
                return AdjustInventory(-quantity, "Sale");
            }

            Error = "This item is not for sale and/or is inactive";
            return false;
        }

        private bool AdjustInventory(decimal quantity, string reason)
        {
            MiscellaneousCostCenterEntity entity = _miscellaneousCostCenter.GetPrimaryMiscellaneousCostCenterEntity(_miscellaneousPk, _costCenter);
            if (entity.HasValues)
            {
                entity.mis_inve += quantity;
                // The inventory-level update and the adjustment record run only after the save
                // passes its rules. A rejected save leaves both untouched and copies the save's
                // error message into Error.
                mmSaveDataResult results = _miscellaneousCostCenter.SaveEntity(entity);
                if (results == mmSaveDataResult.RulesPassed)
                {
                    _miscellaneous.UpdateInventoryLevelsForUser(_miscellaneousPk, _userLanId);
                    _adjustment.InsertInventoryAdjustmentRecord(entity.mcs_pk, "Misc", quantity, reason, _userLanId, _eventId, false);
                    Error = null;
                    return true;
                }

                Error = _miscellaneousCostCenter.SaveErrorMessage;
                return false;
            }

            Error = "Cannot find miscellaneous cost center record";
            return false;
        }
    }
}
