/*
 * Explodes an equipment package order item into component order items and spreads the package's
 * price over the components. Construction reads two app settings, legacy mode and caterer mode
 * (Functionality containing FOOD), stores the package item, package entity and component list, and
 * computes a pricing factor from the package quantity. GetItem and GetOption each turn one
 * component or option view into an OrderItem priced at its list price times that factor, copying
 * most other fields from the package item. In caterer mode, quantities are divided by servings and
 * rounded up, and the unit price is adjusted so the line total is unchanged. SetPricingFactor can
 * be called again to change the factor used by later calls.
 */
using System;
using System.Linq;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// This class provides the process necessary to create order items from
    /// an Equipment Package.
    /// </summary>
    public class EquipmentPackageOrderItemProcess
    {
        /// <summary>
        /// Chooses between the legacy formulas and the scale-aware ones for quantities and the
        /// pricing factor. It is true only when UseLegacyEquipmentPackageFunctionality is Yes,
        /// compared case-insensitively.
        /// </summary>
        private readonly bool _useLegacyFunctionality;

        /// <summary>
        /// Gets a value indicating whether [caterer mode].
        /// </summary>
        /// <value><c>true</c> if [caterer mode]; otherwise, <c>false</c>.</value>
        public bool CatererMode { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="EquipmentPackageOrderItemProcess"/> class.
        /// </summary>
        private EquipmentPackageOrderItemProcess()
        {
             // Runs before the public constructor's body through this(), so both flags are set
             // before SetPricingFactor reads them.
             _useLegacyFunctionality = Utility.GetAppSetting("UseLegacyEquipmentPackageFunctionality").Equals("Yes", StringComparison.CurrentCultureIgnoreCase);
             CatererMode = Utility.GetAppSetting("Functionality").ToUpper().Contains("FOOD");
        }

        /// <summary>
        /// The package order item being exploded. Its Quantity drives component quantities, and in
        /// non-legacy mode its TotalPrice is spread over the components. Its PropertyBag must be an
        /// EquipmentPropertyBag, because GetItem and GetOption cast it.
        /// </summary>
        private readonly IOrderItem _orderItem;
        private readonly EquipmentPackageEntity _equipmentPackageEntity;
        private readonly EquipmentItem _equipmentItem;
        /// <summary>
        /// Multiplier from a component's peq_tsel to its unit price; it is 0 when the weighted
        /// component total is zero.
        /// </summary>
        private decimal _pricingFactor;

        /// <summary>
        /// Initializes a new instance of the <see cref="EquipmentPackageOrderItemProcess" /> class.
        /// </summary>
        /// <param name="orderItem">The order item.</param>
        /// <param name="equipmentPackageEntity">The equipment package entity.</param>
        /// <param name="equipmentItem">The equipment item.</param>
        public EquipmentPackageOrderItemProcess(IOrderItem orderItem, EquipmentPackageEntity equipmentPackageEntity, EquipmentItem equipmentItem)
            : this()
        {
            _orderItem = orderItem;
            _equipmentPackageEntity = equipmentPackageEntity;
            _equipmentItem = equipmentItem;

            // The package quantity is converted to int, which Convert.ToInt32 rounds to nearest
            // with ties to even, and is passed in as the guest count.
            SetPricingFactor(Convert.ToInt32(orderItem.Quantity));
        }
        /// <summary>
        /// Gets the item.
        /// </summary>
        /// <returns>OrderItem.</returns>
        public OrderItem GetItem(EquipmentItemOrderView itemView)
        {
            // Unit price before any quantity adjustment: the component's list price scaled by the
            // package factor.
            var newPrice = itemView.peq_tsel * this._pricingFactor;
            decimal quantity;

            if (this.CatererMode)
            {
                // peq_serv is the servings figure that the package quantity is divided by. Null or
                // 0 become 1.
                decimal beoQuantity = _equipmentPackageEntity.peq_serv ?? 1;
                if (beoQuantity == 0)
                    beoQuantity = 1;
                // Legacy mode scales every component. Otherwise only scaled components (pei_scale)
                // are multiplied by the package quantity, and fixed ones keep pei_qy. For example,
                // pei_qy 2 with package quantity 100 and peq_serv 10 gives 20.
                quantity = this._useLegacyFunctionality
                           ? (itemView.pei_qy * this._orderItem.Quantity) / beoQuantity
                           : (itemView.pei_scale
                                  ? (itemView.pei_qy * this._orderItem.Quantity) / beoQuantity
                                  : itemView.pei_qy);

                // The total is taken before rounding so that rounding the quantity up leaves the
                // line total unchanged; the price is then derived again from it. For example,
                // quantity 2.5 at price 10 gives total 25, then quantity 3 and price 8.3333.
                var total = newPrice * quantity;

                quantity = Math.Ceiling(quantity);

                newPrice = quantity != 0
                               ? total / quantity
                               : 0.0000M;
            }
            else
            {
                // Outside caterer mode, quantities are neither divided by peq_serv nor rounded,
                // and the price stays at the factored list price.
                quantity = this._useLegacyFunctionality
                           ? (itemView.pei_qy * this._orderItem.Quantity)
                           : itemView.pei_scale
                                 ? (itemView.pei_qy * this._orderItem.Quantity)
                                 : itemView.pei_qy;            //27-Apr-2023
            }

            // Component lines are exploded package items keyed to their package component
            // (pequid). They share the package's name, number, notes, location and cost center,
            // with rental factor 1 and sequence 0. PackageQuantity is the package quantity rounded
            // to an int.
            return new OrderItem
                   {
                       ContractNotes = _orderItem.ContractNotes,
                       Department = this._orderItem.Department,
                       Description = itemView.equdesc,
                       DisplayColor = this._orderItem.DisplayColor,
                       GroupName = this._orderItem.GroupName,
                       IsDirty = true,
                       IsPackageItem = true,
                       ItemPk = itemView.master_id,
                       Location = this._orderItem.Location,
                       Notes = this._orderItem.Notes,
                       PackageItemIsExploded = true,
                       PackageItemPk = itemView.pequid,
                       PackageName = this._orderItem.PackageName,
                       PackageNumber = this._orderItem.PackageNumber,
                       PackageQuantity = Convert.ToInt32(this._orderItem.Quantity),
                       Price = newPrice,
                       PriceChange = false,
                       PrintItem = itemView.print_prop.GetValueOrDefault(),
                       PrintPhoto = false,
                       ProductionNotes = itemView.cont_notes,
                       PropertyBag = new EquipmentPropertyBag
                                     {
                                         CostCenter = ((EquipmentPropertyBag)this._orderItem.PropertyBag).CostCenter,
                                         IsSubrental = false,
                                         RentalFactor = 1.0m,
                                         SubRentalQuantity = 0,
                                         Scale = itemView.pei_scale,
                                         Unit = itemView.pei_unit
                                     },
                       Quantity = quantity,
                       Sequence = 0.0m,
                       SpItemsPk = (int?)0,
                       TotalPrice = (newPrice * quantity)
                   };
        }

        /// <summary>
        /// Gets the option.
        /// </summary>
        /// <returns>OrderItem.</returns>
        public OrderItem GetOption(EquipmentItemOptionOrderView optionView)
        {
            // Same flow as GetItem, for an optional component. The option's tsel_delta is added to
            // the unit price after the caterer-mode adjustment, so it is not spread by the
            // rounding step.
            var newPrice = optionView.peq_tsel * this._pricingFactor;
            decimal quantity;

            if (this.CatererMode)
            {
                // Guard against divide by zero.
                decimal beoQuantity = _equipmentPackageEntity.peq_serv ?? 1;
                if (beoQuantity == 0)
                    beoQuantity = 1;
                quantity = this._useLegacyFunctionality
                           ? (optionView.pei_qy * this._orderItem.Quantity) / beoQuantity
                           : (optionView.pei_scale
                                  ? (optionView.pei_qy * this._orderItem.Quantity) / beoQuantity
                                  : optionView.pei_qy);          //27-Apr-2023

                // Issue 3916 - manage components within Food context BEO
                var total = newPrice * quantity;
                quantity = Math.Ceiling(quantity);

                newPrice = quantity != 0 
                               ? total / quantity 
                               : 0.0000M;
            }
            else
            {
                quantity = this._useLegacyFunctionality
                           ? (optionView.pei_qy * this._orderItem.Quantity)
                           : optionView.pei_scale
                                 ? (optionView.pei_qy * this._orderItem.Quantity)
                                 : optionView.pei_qy;       //27-Apr-2023
            }

            // Differs from GetItem in three ways: production notes come from the package item,
            // print_prop is used as given, and the bag records OptionalItemPk.
            return new OrderItem
                   {
                       ContractNotes = _orderItem.ContractNotes,
                       Department = this._orderItem.Department,
                       Description = optionView.equdesc,
                       DisplayColor = this._orderItem.DisplayColor,
                       GroupName = this._orderItem.GroupName,
                       IsDirty = true,
                       IsPackageItem = true,
                       ItemPk = optionView.master_id,
                       Location = this._orderItem.Location,
                       Notes = this._orderItem.Notes,
                       PackageItemIsExploded = true,
                       PackageItemPk = optionView.pequid,
                       PackageName = this._orderItem.PackageName,
                       PackageNumber = this._orderItem.PackageNumber,
                       PackageQuantity = Convert.ToInt32(this._orderItem.Quantity),
                       Price = (newPrice + optionView.tsel_delta),
                       PriceChange = false,
                       PrintItem = optionView.print_prop,
                       PrintPhoto = false,
                       ProductionNotes = this._orderItem.ProductionNotes,
                       PropertyBag = new EquipmentPropertyBag
                                     {
                                         CostCenter = ((EquipmentPropertyBag)this._orderItem.PropertyBag).CostCenter,
                                         IsSubrental = false,
                                         OptionalItemPk = optionView.optpei_pk,
                                         RentalFactor = 1.0m,
                                         SubRentalQuantity = 0,
                                         Scale = optionView.pei_scale,
                                         Unit = optionView.pei_unit
                                     },
                       Quantity = quantity,
                       Sequence = 0.0m,
                       SpItemsPk = (int?)0,
                       TotalPrice = ((newPrice + optionView.tsel_delta) * quantity)
                   };
        }

        /// <summary>
        /// Sets the pricing factor.
        /// </summary>
        /// <param name="numberOfGuests">The number of guests.</param>
        public void SetPricingFactor(int numberOfGuests)
        {
            // Legacy mode: the factor is the package price peq_tsel divided by the sum of each
            // component's peq_tsel times pei_qy, and the guest count is ignored. For example, a
            // package of 300 over components summing to 400 gives 0.75.
            if (this._useLegacyFunctionality)
            {
                var numerator = this._equipmentPackageEntity.peq_tsel;
                var denominator = this._equipmentItem.EntityList.Select(c => c.peq_tsel * c.pei_qy).Sum() ?? 0.0m;

                this._pricingFactor = denominator == 0 
                                      ? 0.0m
                                      : numerator / denominator;
            }
            else
            {
                // Scaled components are weighted by guests per serving; a null peq_serv makes that
                // ratio null and falls back to 1, and a zero peq_serv is treated as 1.
                decimal denominator = _equipmentItem.EntityList.Select(c => (c.peq_tsel * c.pei_qy) *
                                                                            (c.pei_scale ?? false
                                                                                 ? ((decimal)numberOfGuests / (_equipmentPackageEntity.peq_serv == 0 ? 1 : _equipmentPackageEntity.peq_serv)) ?? 1
                                                                                 : 1)).Sum() ?? 0.0m;
                // Non-legacy mode: the package item's TotalPrice is spread over the components.
                // Each component is weighted by peq_tsel times pei_qy, and scaled ones are also
                // weighted by guests divided by peq_serv. For example, TotalPrice 1000 with one
                // scaled component 5×2 (100 guests, peq_serv 10, weight 100) and one fixed
                // component 10×5 (weight 50) gives a factor of 1000/150.
                decimal numerator = _orderItem.TotalPrice;
                _pricingFactor = denominator == 0 
                                 ? 0.0m
                                 : numerator / denominator;
            }
        }
    }
}
