/*
 * Sets the stored inventory for one beverage at a cost center and location, then refreshes the
 * beverage's inventory levels for the adjuster. If a reason is given, it also writes an adjustment
 * record. Failures come back as a message string and success returns null, so callers must test
 * for null rather than catch exceptions.
 */
using System;

namespace Synergy.WebData.Business
{
    public class BeverageInventoryUpdateProcess : MiraLix.MM.Main.Business.mmBusinessProcess
    {
        private readonly Beverage _beverage;
        private readonly BeverageCostCenter _beverageCostCenter;
        private readonly Adjustment _adjustment;

        public BeverageInventoryUpdateProcess()
        {
            _beverage = new Beverage();
            _beverageCostCenter = new BeverageCostCenter();
            _adjustment = new Adjustment();
        }

        /// <summary>
        /// Lets a caller supply the three collaborators. The parameterless constructor instead
        /// creates a fresh instance of each.
        /// </summary>
        public BeverageInventoryUpdateProcess(Beverage beverage, BeverageCostCenter beverageCostCenter, Adjustment adjustment)
        {
            _beverage = beverage;
            _beverageCostCenter = beverageCostCenter;
            _adjustment = adjustment;

        }

        public string Process(int beveragePk, string costCenter, string location, decimal inventory, string adjustmentReason, string adjuster = null)
        {
            try
            {

                // With no adjuster passed, the current user's LAN id is used, so the edit user and
                // adjustment record always carry a name.
                if (adjuster == null)
                {
                    adjuster = MiraLix.MM.Main.mmAppBase.UserMgr.GetUserLanId();
                }

                var beverageCostCenterEntity = _beverageCostCenter.GetByBeverageCostCenterLocation(beveragePk, costCenter, location);

                // A missing row throws here, but the catch below turns it into a returned message,
                // so the caller still receives a string.
                if (beverageCostCenterEntity == null || !beverageCostCenterEntity.HasValues)
                {
                    throw new ApplicationException(String.Format("Unable to find Beverage with PK = {0}", beveragePk));
                }

                beverageCostCenterEntity.bev_inve = inventory;
                beverageCostCenterEntity.bev_euser = adjuster;
                beverageCostCenterEntity.bev_edit = Utility.Now;

                var saveResult = _beverageCostCenter.SaveEntity(beverageCostCenterEntity);

                if (saveResult != MiraLix.MM.Main.Business.mmSaveDataResult.RulesPassed)
                {
                    return "Unable to save Beverage Cost Center: " + _beverageCostCenter.SaveErrorMessage;
                }

                // This runs only after the cost-center save passes. A failed save returns early
                // and skips this refresh and the adjustment record.
                _beverage.UpdateInventoryLevelsForUser(beveragePk, adjuster);

                // The adjustment record is keyed by the cost-center row's bcs_pk, not by
                // beveragePk, and stores the new inventory value.
                if (adjustmentReason.IsNotEmpty())
                {
                    _adjustment.InsertInventoryAdjustmentRecord(beverageCostCenterEntity.bcs_pk, "Beverage", inventory, adjustmentReason, adjuster);
                }

                return null;
            }
            catch (Exception ex)
            {
                // Formatting the exception with {0} uses its ToString, so the message holds the
                // type, text and stack trace.
                return String.Format("Exception while updating inventory: {0}", ex);
            }
        }
    }
}
