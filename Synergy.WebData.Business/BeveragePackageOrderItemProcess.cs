/*
 * Expands a beverage package line on an order into separate priced order lines, one for each
 * beverage item of the package. The constructor reads two app settings and then sets a pricing
 * factor from the package line's quantity, which is used as the guest count. GetItem then uses
 * that factor to price each item the caller passes in. Both steps read the items from the
 * controller's EntityList, so that list must be loaded before construction. The factor is shared
 * state, so calling SetPricingFactor again changes the prices of later GetItem calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Synergy.WebData.Business
{
    public class BeveragePackageOrderItemProcess
    {
        private readonly OrderItem _orderItem;
        private readonly BeveragePackageEntity _beveragePackageEntity;
        private readonly BeverageItem _beverageItemController;
        /// <summary>
        /// Multiplier written by SetPricingFactor and read by GetItem for every price.
        /// </summary>
        private decimal _pricingFactor;
        private readonly bool _useLegacyPricing;

        public bool CatererMode { get; }

        private BeveragePackageOrderItemProcess()
        {
            // Upper-casing first makes the "FOOD" match case-insensitive.
            this.CatererMode = Utility.GetAppSetting("Functionality").ToUpper().Contains("FOOD");
            _useLegacyPricing = Utility.GetAppSetting("UseLegacyBeveragePackagePricing").Equals("Yes",StringComparison.CurrentCultureIgnoreCase);
        }

        public BeveragePackageOrderItemProcess(OrderItem orderItem, BeveragePackageEntity beveragePackageEntity, BeverageItem beverageItemController) : this()
        {
            _orderItem = orderItem;
            _beveragePackageEntity = beveragePackageEntity;
            _beverageItemController = beverageItemController;

            SetPricingFactor(Convert.ToInt32(orderItem.Quantity));
        }

        public OrderItem GetItem(BeverageItemDisplayView itemView)
        {
            // A null EntityList or an item with no matching pbi_pk both end in the exception
            // below.
            BeverageItemEntity beverageItem = _beverageItemController.EntityList?.FirstOrDefault(i => i.pbi_pk == itemView.pbi_pk);

            if (beverageItem == null)
            {
                throw new InvalidOperationException("EntityList does not contain the required entity");
            }

            // Scaled items grow with the guests per serving count pbe_serv, which defaults to 1.
            // For example, pbi_qy 2 with 50 guests and pbe_serv 10 gives 10. Unscaled items keep
            // pbi_qy.
            var qty = beverageItem.pbi_scale == true
                ? beverageItem.pbi_qy.GetValueOrDefault() * _orderItem.Quantity /
                  (_beveragePackageEntity.pbe_serv ?? 1)
                : beverageItem.pbi_qy.GetValueOrDefault();

            // Rounds to a whole number when rndbevqty is set, otherwise to 2 places, with
            // midpoints going away from zero, and never goes below 1. With whole rounding, 0.3
            // becomes 0 and is then raised to 1.
            qty = Math.Max(Math.Round(qty, Setup.Values.rndbevqty ? 0 : 2, MidpointRounding.AwayFromZero), 1);

            // Legacy mode spreads the factored sell price over the quantity. Otherwise the unit
            // price is pbe_tsel times the factor, and TotalPrice multiplies it by qty.
            var price = _useLegacyPricing 
                ? Math.Round(beverageItem.pbe_tsel.GetValueOrDefault() * _pricingFactor / qty, 2) 
                : Math.Round(beverageItem.pbe_tsel.GetValueOrDefault() * _pricingFactor, 2);

            return new OrderItem
            {
                ContractNotes = _orderItem.ContractNotes,
                Department = _orderItem.Department,
                Description = beverageItem.bevdesc,
                DisplayColor = _orderItem.DisplayColor,
                GroupName = _orderItem.GroupName,
                IsDirty = true,
                IsPackageItem = true,
                ItemPk = beverageItem.master_id.GetValueOrDefault(),
                Location = _orderItem.Location,
                Notes = beverageItem.descriptn,
                PackageItemIsExploded = true,
                PackageItemPk = beverageItem.pbevid,
                PackageName = _orderItem.PackageName,
                PackageNumber = _orderItem.PackageNumber,
                PackageQuantity = Convert.ToInt32(_orderItem.Quantity),
                PropertyBag = new BeveragePropertyBag
                    {
                        Scale = beverageItem.pbi_scale.GetValueOrDefault(), 
                        Unit = beverageItem.pbi_unit
                    },
                Price = price, 
                PriceChange = false,
                PrintItem = beverageItem.print_prop,
                PrintPhoto = false,
                ProductionNotes = _orderItem.ProductionNotes,
                Quantity = qty,
                Sequence = 0,
                SpItemsPk = 0,
                TotalPrice = price * qty 
            };
        }

        /// <summary>
        /// Legacy mode gives factor = guests × pbe_gsel ÷ sum of pbe_tsel, rounded to 2 places. For
        /// example, 100 guests, pbe_gsel 20 and a sum of 50 give 40. A zero sum gives a factor of 0
        /// in both modes.
        /// </summary>
        public void SetPricingFactor(int numberOfGuests)
        { 
            if (_useLegacyPricing)
            {
                decimal sumNumberGuestPrice = _beverageItemController.EntityList.Select(
                    c => c.pbe_tsel).Sum().GetValueOrDefault();

                _pricingFactor = decimal.Round(sumNumberGuestPrice == 0 
                    ? 0 
                    : numberOfGuests * _beveragePackageEntity.pbe_gsel / sumNumberGuestPrice,2);
            }
            else
            {
                // Here the sum weights each price by its item quantity and, for scaled items, by
                // guests ÷ pbe_serv. For example, pbe_gsel 10, 20 guests and one scaled item with
                // pbe_tsel 5, pbi_qy 1 and pbe_serv 10 give sum 10 and factor 20. GetItem then
                // gives a price of 100 and a qty of 2, so the total is 200, which is pbe_gsel ×
                // guests.
                var sumNumberGuestPrice = _beverageItemController.EntityList.Select(
                    c => c.pbe_tsel * c.pbi_qy  * (c.pbi_scale == true ? numberOfGuests / (_beveragePackageEntity.pbe_serv ?? 1) : 1)).Sum().GetValueOrDefault();

                _pricingFactor = sumNumberGuestPrice == 0
                    ? 0
                    : _beveragePackageEntity.pbe_gsel * numberOfGuests / sumNumberGuestPrice;
            }
        }
    }
}
