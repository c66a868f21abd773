/*
 * Recomputes the stored sell prices of one event's beverage, equipment, food and miscellaneous
 * line items, then asks the event controller to recalculate the event's financials. Process runs
 * one pass per category in a fixed order. Each pass loads the event's rows through its controller,
 * rewrites sellprice and sometimes the unit price according to the row's package flag and the
 * Setup.Values switches, and saves the whole list. A failed save adds that controller's
 * SaveErrorMessage to Error. GetPriceValue is the shared price lookup, and UpdateEquipmentPrices
 * is a separate entry point that reprices equipment unit prices and returns its message instead of
 * setting Error.
 */
using System;
using System.Text;
using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Holds one controller per line-item category plus the event controller. Every pass reads from
    /// and saves through these same instances.
    /// </summary>
    public class EventPriceUpdateProcess : mmBusinessProcess
    {
        private readonly Event _eventController;
        private readonly EventBeverageItem _eventBeverageItemController;
        private readonly EventEquipmentItem _eventEquipmentItemController;
        private readonly EventFoodItem _eventFoodItemController;
        private readonly EventMiscellaneousItem _eventMiscellaneousItemController;
        /// <summary>
        /// Only the injecting constructor assigns this field; the other two constructors leave it
        /// null.
        /// </summary>
        private EventStaffItem _eventStaffItemController;

        /// <summary>
        /// Process resets this to empty on each call, then adds one line, ending in
        /// Environment.NewLine, for each category whose save did not return RulesPassed.
        /// UpdateEquipmentPrices never touches it.
        /// </summary>
        public string Error { get; private set; }

        /// <summary>
        /// Builds its own five controllers with their default settings and never creates a staff
        /// controller.
        /// </summary>
        public EventPriceUpdateProcess()
        {
            _eventController = new Event();
            _eventBeverageItemController = new EventBeverageItem();
            _eventEquipmentItemController = new EventEquipmentItem();
            _eventFoodItemController = new EventFoodItem();
            _eventMiscellaneousItemController = new EventMiscellaneousItem();

            SetupBusinessObjects();
        }

        /// <summary>
        /// Runs the default constructor first, then points all five controllers at the same
        /// databaseKey. GetPriceValue takes its data access object from the event controller.
        /// </summary>
        public EventPriceUpdateProcess(string databaseKey) : this()
        {
            _eventController.DatabaseKey = databaseKey;
            _eventBeverageItemController.DatabaseKey = databaseKey;
            _eventEquipmentItemController.DatabaseKey = databaseKey;
            _eventFoodItemController.DatabaseKey = databaseKey;
            _eventMiscellaneousItemController.DatabaseKey = databaseKey;
        }

        /// <summary>
        /// Takes the controllers ready-made and leaves their DatabaseKey as the caller set it. No
        /// argument is checked, so a null controller throws NullReferenceException when its pass
        /// runs.
        /// </summary>
        public EventPriceUpdateProcess(
            Event eventController,
            EventBeverageItem eventBeverageItemController,
            EventEquipmentItem eventEquipmentItemController,
            EventFoodItem eventFoodItemController,
            EventMiscellaneousItem eventMiscellaneousItemController,
            EventStaffItem eventStaffItemController = null)
        {
            _eventController = eventController;
            _eventBeverageItemController = eventBeverageItemController;
            _eventEquipmentItemController = eventEquipmentItemController;
            _eventFoodItemController = eventFoodItemController;
            _eventMiscellaneousItemController = eventMiscellaneousItemController;
            _eventStaffItemController = eventStaffItemController;

            SetupBusinessObjects();
        }

        /// <summary>
        /// Registers nothing; the controllers are kept in fields instead.
        /// </summary>
        protected override void DefineParticipatingObjects()
        {
        }

        /// <summary>
        /// Both the default and the injecting constructors call this, but its body is empty, so the
        /// call has no effect.
        /// </summary>
        private void SetupBusinessObjects()
        {
        }

        /// <summary>
        /// Each category pass runs whether or not an earlier one failed. For example, if the
        /// beverage and food saves fail, Error becomes the beverage message, a newline, the food
        /// message and a newline, the equipment and miscellaneous passes still save, and the method
        /// returns false.
        /// </summary>
        public bool Process(int eventId)
        {
            Error = string.Empty;

            if (ProcessBeverage(eventId) != mmSaveDataResult.RulesPassed)
            {
                Error = Error + _eventBeverageItemController.SaveErrorMessage + Environment.NewLine;
            }

            if (ProcessEquipment(eventId) != mmSaveDataResult.RulesPassed)
            {
                Error = Error + _eventEquipmentItemController.SaveErrorMessage + Environment.NewLine;
            }

            if (ProcessMenu(eventId) != mmSaveDataResult.RulesPassed)
            {
                Error = Error + _eventFoodItemController.SaveErrorMessage + Environment.NewLine;
            }

            if (ProcessMiscellaneous(eventId) != mmSaveDataResult.RulesPassed)
            {
                Error = Error + _eventMiscellaneousItemController.SaveErrorMessage + Environment.NewLine;
            }

            // Its result is discarded; ProcessStaff returns RulesPassed without doing any work.
            ProcessStaff(eventId);

            // Runs after all four category saves, including failed ones, and is passed a second
            // argument of 0.
            _eventController.RecalculateFinancials(eventId, 0);

            return Error.IsEmpty();
        }

        /// <summary>
        /// Calls the GetPriceValues stored procedure with the master id, a type code and an
        /// optional price field name. The passes here use BEV, BEVPKG, EQUPKG, MENPKG, MISPKG and
        /// MISC. A null scalar result becomes 0, and callers pass 0 when an item has no master_id.
        /// </summary>
        public decimal GetPriceValue(string type, int itemId, string priceField = "")
        {
            var db = _eventController.GetDataAccessObject();

            return
                ((decimal?)db.ExecSprocScalar("GetPriceValues", new[] { db.CreateParameter("@lcMasterid", itemId),
                    db.CreateParameter("@tcType", type), db.CreateParameter("@tcpricefield", priceField) }).GetNullableDbValue()).GetValueOrDefault();
        }

        /// <summary>
        /// Sets each equipment row's unit price (peq_tsel) and line total, then saves the list. It
        /// returns an empty string on success or a failure message. Rows without a master_id are
        /// not repriced.
        /// </summary>
        public string UpdateEquipmentPrices(int eventId)
        {
            var outMsg = new StringBuilder();

            // When editing is allowed, the entered unit price is kept and only flagged. Otherwise
            // the price comes from the event's price type or from the rental price.
            var editPrices = Setup.Values.editeqpric;
            var priceType = 0;

            if (!editPrices)
            {
                // A price type of 0 sends rows to the rental-price branch below.
                priceType = _eventController.GetPriceTypePk(eventId);
            }

            var equipmentController = new Equipment();

            foreach (EventEquipmentItemEntity equipmentItem in _eventEquipmentItemController.GetByEvent(eventId))
            {
                if (equipmentItem.master_id.HasValue)
                {
                    var rentPrice = equipmentController.GetEquipmentRental(equipmentItem.master_id.Value);

                    decimal sellPrice;

                    if (editPrices)
                    {
                        sellPrice = equipmentItem.peq_tsel;

                        // For example, a unit price of 120 against a rental price of 100 sets
                        // price_chng to true and keeps 120.
                        equipmentItem.price_chng = sellPrice != rentPrice;
                    }
                    else if (priceType != 0)
                    {
                        var normalPrice = equipmentController.GetEquipmentPrice(equipmentItem.master_id.Value, eventId);

                        // A null rentfactor makes the product null, so the unit price falls back
                        // to 1. A normal price of 50 with a rentfactor of 1.5 gives 75.
                        sellPrice = (normalPrice * equipmentItem.rentfactor) ?? 1;
                    }
                    else
                    {
                        var normalPrice = rentPrice;

                        sellPrice = (normalPrice * equipmentItem.rentfactor) ?? 1;
                    }

                    equipmentItem.peq_tsel = sellPrice;
                    // The unit price is multiplied by quantity, and a null product becomes 0. A
                    // unit price of 75 with a quantity of 4 gives 300.
                    equipmentItem.sellprice = (sellPrice * equipmentItem.pei_qy) ?? 0;
                }
            }

            var equipmentResult = _eventEquipmentItemController.SaveEntityList();

            if (equipmentResult != mmSaveDataResult.RulesPassed)
            {
                outMsg.AppendFormat("Cannot update prices for event: " + _eventEquipmentItemController.SaveErrorMessage);
            }

            return outMsg.ToString();
        }

        /// <summary>
        /// There are four outcomes. In recalc mode, package and non-package rows both use stored
        /// unit price times quantity. Package rows outside recalc mode use the looked-up BEVPKG
        /// price without storing it. Non-package rows with no pbicode, when price editing is off,
        /// get a fresh BEV unit price stored. Any other row keeps its sellprice.
        /// </summary>
        private mmSaveDataResult ProcessBeverage(int eventId)
        {
            var eventBeverages = _eventBeverageItemController.GetByEvent(eventId);

            foreach (var beverage in eventBeverages)
            {
                // The package flag matches "Y" ignoring case, so "y" also counts as a package.
                if (beverage.pbi_subpkg.TrimOrDefault().Equals("Y", StringComparison.CurrentCultureIgnoreCase))
                {
                    if (Setup.Values.bev_recalc.IsTrue())
                    {
                        beverage.sellprice = beverage.pbe_tsel * beverage.pbi_qy;
                    }
                    else
                    {
                        beverage.sellprice = GetPriceValue("BEVPKG", beverage.master_id ?? 0) * beverage.pbi_qy;
                    }
                }
                else
                {
                    if (Setup.Values.bev_recalc.IsTrue())
                    {
                        beverage.sellprice = beverage.pbe_tsel * beverage.pbi_qy;
                    }
                    else if (!Setup.Values.edtbevpric.IsTrue() && beverage.pbicode.IsEmpty())
                    {
                        beverage.pbe_tsel = GetPriceValue("BEV", beverage.master_id ?? 0);
                        beverage.sellprice = beverage.pbe_tsel * beverage.pbi_qy;
                    }
                }
            }

            return _eventBeverageItemController.SaveEntityList(eventBeverages);
        }

        /// <summary>
        /// Package rows are repriced only in recalc mode. A zero sellprice is rebuilt from the
        /// stored unit price, and a nonzero one from the EQUPKG lookup. Non-package rows are only
        /// rounded.
        /// </summary>
        private mmSaveDataResult ProcessEquipment(int eventId)
        {
            var eventEquipment = _eventEquipmentItemController.GetByEvent(eventId);

            foreach (var equipmentItem in eventEquipment)
            {
                if (equipmentItem.pei_subpkg.TrimOrDefault().Equals("Y", StringComparison.CurrentCultureIgnoreCase))
                {
                    if (Setup.Values.equ_recalc.IsTrue())
                    {
                        if (equipmentItem.sellprice == 0)
                        {
                            // The product is rounded to 2 places before quantity is applied. With
                            // a unit price of 33.333, a rentfactor of 1 and a quantity of 3, the
                            // result is 33.33 and then 99.99. A null rentfactor yields 0.
                            var packageValue = Math.Round((equipmentItem.peq_tsel * equipmentItem.rentfactor) ?? 0, 2);

                            equipmentItem.sellprice = (packageValue * equipmentItem.pei_qy) ?? 0;
                        }
                        else
                        {
                            var packageValue = Math.Round((GetPriceValue("EQUPKG", equipmentItem.master_id ?? 0)
                                * equipmentItem.rentfactor) ?? 0, 2);

                            equipmentItem.sellprice = (packageValue * equipmentItem.pei_qy) ?? 0;
                        }
                    }
                }
                else
                {
                    // Math.Round on a decimal rounds half to even, so 12.345 becomes 12.34.
                    equipmentItem.sellprice = Math.Round(equipmentItem.sellprice, 2);
                }
            }

            return _eventEquipmentItemController.SaveEntityList(eventEquipment);
        }

        /// <summary>
        /// The local named eventEquipment holds food rows. Package rows multiply by pfi_qy, while
        /// every other branch multiplies by pfi_serv.
        /// </summary>
        private mmSaveDataResult ProcessMenu(int eventId)
        {
            var eventEquipment = _eventFoodItemController.GetByEventId(eventId);

            foreach (var foodItem in eventEquipment)
            {
                if (foodItem.pfi_subpkg.TrimOrDefault().Equals("Y", StringComparison.CurrentCultureIgnoreCase))
                {
                    if (Setup.Values.men_recalc.IsTrue())
                    {
                        // In recalc mode, a package row's existing nonzero sellprice is kept; only
                        // a null or zero value is filled in.
                        if (foodItem.sellprice.GetValueOrDefault() == 0)
                        {
                            foodItem.sellprice = foodItem.pfi_qy * foodItem.rec_tsel;
                        }
                    }
                    else
                    {
                        foodItem.sellprice = GetPriceValue("MENPKG", foodItem.master_id ?? 0) * foodItem.pfi_qy;
                    }
                }
                else if (foodItem.pficode.IsNotEmpty())
                {
                    if (Setup.Values.lckpkgselp)
                    {
                        if (foodItem.sellprice != null && foodItem.sellprice != 0)
                        {
                            // The row is still part of the list saved below; it is just left
                            // unchanged.
                            continue;
                        }

                        // The multiplication binds before ??, so a null product becomes 0 before
                        // rounding to 4 places. For example, 3 × 12.34567 gives 37.03701, which
                        // rounds to 37.0370.
                        foodItem.sellprice = Math.Round(foodItem.pfi_serv * foodItem.rec_tsel ?? 0, 4);
                    }
                    else
                    {
                        foodItem.sellprice = Math.Round(foodItem.pfi_serv * foodItem.rec_tsel ?? 0, 4);
                    }
                }
                else if (Setup.Values.men_recalc.IsTrue() || foodItem.price_chng.IsTrue())
                {
                    foodItem.sellprice = foodItem.pfi_serv * foodItem.rec_tsel;
                }
                else
                {
                    // Outside recalc mode, rows whose price was not marked changed get a fresh
                    // unit price from GetFoodSellPrice before the line total is computed.
                    foodItem.rec_tsel = _eventFoodItemController.GetFoodSellPrice(foodItem.master_id ?? 0, eventId, false);
                    foodItem.sellprice = foodItem.pfi_serv * foodItem.rec_tsel;
                }
            }

            return _eventFoodItemController.SaveEntityList(eventEquipment);
        }

        private mmSaveDataResult ProcessMiscellaneous(int eventId)
        {
            // This is the sell price given to non-standard rows that have no unit price.
            var finalMiscFun = 1m;

            var eventMisc = _eventMiscellaneousItemController.GetByEvent(eventId);

            // If the setting is missing or not an integer, TryParse leaves the value at 0, and
            // then rows whose master_id is 0 are skipped instead.
            int.TryParse(Utility.GetAppSetting("CreditCardFinanceChargeMiscPk"), out var financeChargePk);

            foreach (var miscItem in eventMisc)
            {
                if (miscItem.master_id == financeChargePk)
                {
                    // Finance-charge rows keep their prices but are still saved with the list.
                    continue;
                }

                if (miscItem.pmi_subpkg.TrimOrDefault().Equals("Y", StringComparison.CurrentCultureIgnoreCase))
                {
                    if (Setup.Values.mis_recalc.IsTrue())
                    {
                        if (miscItem.sellprice.GetValueOrDefault() == 0)
                        {
                            miscItem.sellprice = miscItem.pmi_tsel * miscItem.pmi_qy;
                        }
                    }
                    else
                    {
                        miscItem.sellprice = GetPriceValue("MISPKG", miscItem.master_id ?? 0) * miscItem.pmi_qy;
                    }
                }
                else if (Setup.Values.nonstd_mis && miscItem.standard.TrimOrDefault().Equals("N", StringComparison.CurrentCultureIgnoreCase))
                {
                    if (miscItem.pmi_tsel.GetValueOrDefault() != 0)
                    {
                        miscItem.sellprice = miscItem.pmi_tsel * miscItem.pmi_qy;
                    }
                    else
                    {
                        miscItem.sellprice = finalMiscFun;
                    }
                }
                else if (Setup.Values.mis_recalc.IsTrue())
                {
                    miscItem.sellprice = miscItem.pmi_tsel * miscItem.pmi_qy;
                }
                else
                {
                    // The looked-up MISC price replaces the stored unit price before the line
                    // total is computed.
                    miscItem.pmi_tsel = GetPriceValue("MISC", miscItem.master_id ?? 0);
                    miscItem.sellprice = miscItem.pmi_tsel * miscItem.pmi_qy;
                }
            }

            return _eventMiscellaneousItemController.SaveEntityList(eventMisc);
        }

        /// <summary>
        /// Loads and saves nothing and always reports RulesPassed.
        /// </summary>
        private mmSaveDataResult ProcessStaff(int eventId)
        {
            return mmSaveDataResult.RulesPassed;
        }
    }
}
