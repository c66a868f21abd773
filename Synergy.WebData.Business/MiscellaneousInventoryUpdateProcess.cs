/*
 * Overwrites the inventory level of one miscellaneous cost-center row, found by miscellaneous key,
 * cost center and location, then refreshes that item's inventory levels and, when a reason is
 * given, records an adjustment. Process returns null on success and an error string otherwise.
 * Every exception inside it is caught and turned into that string, including its own not-found
 * exception, so callers must check the return value instead of catching. The three collaborators
 * are held for the life of the instance and reused by every call.
 */
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;

namespace Synergy.WebData.Business
{
    public class MiscellaneousInventoryUpdateProcess : mmBusinessProcess
    {
        private readonly Miscellaneous _miscellaneous;

        private readonly MiscellaneousCostCenter _miscellaneousCostCenter;

        private readonly Adjustment _adjustment;

        /// <summary>
        /// Builds its own collaborators; the other constructor lets a caller supply them.
        /// </summary>
        public MiscellaneousInventoryUpdateProcess()
        {
            _miscellaneous = new Miscellaneous();
            _miscellaneousCostCenter = new MiscellaneousCostCenter();
            _adjustment = new Adjustment();
        }

        public MiscellaneousInventoryUpdateProcess(Miscellaneous miscellaneous,
            MiscellaneousCostCenter miscellaneousCostCenter,
            Adjustment adjustment)
        {
            _miscellaneous = miscellaneous;
            _miscellaneousCostCenter = miscellaneousCostCenter;
            _adjustment = adjustment;
        }

        public string Process(int miscellaneousPk, string costCenter, string location, decimal inventory,
            string adjustmentReason, string adjuster = null)
        {
            try
            {
                // Only a null adjuster falls back to the signed-in user's LAN id; an empty string
                // is kept as given.
                if (adjuster == null)
                {
                    adjuster = SynergyExtensions.GetUserLanId(mmAppBase.UserMgr);
                }

                var entity = _miscellaneousCostCenter.GetByMiscellaneousCostCenterLocation
                    (miscellaneousPk, costCenter, location);

                // This throw lands in the catch below, so a missing row comes back as "Exception
                // while updating inventory: ..." text, not as the save-error form.
                if (entity == null || !entity.HasValues)
                {
                    throw new System.ApplicationException(
                        string.Format("Unable to find Miscellaneous with PK = {0}", miscellaneousPk));
                }

                entity.mis_inve = inventory;
                entity.mis_euser = adjuster;
                entity.mis_edit = Utility.Now;

                if (_miscellaneousCostCenter.SaveEntity(entity) != mmSaveDataResult.RulesPassed)
                {
                    return "Unable to save Miscellaneous Cost Center: " + _miscellaneousCostCenter.SaveErrorMessage;
                }

                // The save has already run by this point, so if this call or the adjustment insert
                // throws, the caller still receives exception text.
                _miscellaneous.UpdateInventoryLevelsForUser(miscellaneousPk, adjuster);

                if (SynergyExtensions.IsNotEmpty(adjustmentReason))
                {
                    // The new absolute level, not a difference, is passed as the amount, tagged
                    // "Misc" and keyed by the cost-center row's mcs_pk.
                    _adjustment.InsertInventoryAdjustmentRecord(entity.mcs_pk, "Misc", inventory, adjustmentReason,
                        adjuster);
                }

                return null;
            }
            catch (System.Exception exception)
            {
                return string.Format("Exception while updating inventory: {0}", exception);
            }
        }
    }
}
