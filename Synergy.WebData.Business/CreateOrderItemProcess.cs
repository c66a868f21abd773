/*
 * Builds a new, unsaved OrderItem from an AvailableItem chosen for the event held in
 * _currentEvent. CreateOrderItem copies the item's fields and fills in group name, price, default
 * quantity and sequence through the helper methods. It then attaches a property bag for the item's
 * department, looking up the rental factor, equipment data, skill taxability or event times as
 * needed. Sequence numbering is shared state: callers set the number and its department with
 * SetSequence and SetSequenceDepartment before calling CreateOrderItem, and the number is used
 * only when the item's department matches. GetDefaultQuantity is public and reads app settings and
 * the event's guest count.
 */
using System;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// This process places requested items onto the event menu/contract.
    /// </summary>
    public class CreateOrderItemProcess
    {
        /// <summary>
        /// Event the items are added to. It supplies the guest count, start and end times, cost
        /// center, and the keys used for equipment pricing and the rental factor.
        /// </summary>
        private readonly EventEntity _currentEvent;
        /// <summary>
        /// Sequence value given to the next created item, but only when that item's department
        /// equals _nextSequenceDepartment; every other item gets 0.
        /// </summary>
        private int _nextSequenceNumber;
        /// <summary>
        /// Department that _nextSequenceNumber applies to. It holds the enum's zero value until
        /// SetSequenceDepartment is called.
        /// </summary>
        private DepartmentType _nextSequenceDepartment;

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateOrderItemProcess" /> class.
        /// </summary>
        /// <param name="currentEvent">The current event.</param>
        public CreateOrderItemProcess(EventEntity currentEvent)
        {
            _currentEvent = currentEvent;
        }

        /// <summary>
        /// Creates the order item.
        /// </summary>
        /// <param name="availableItem">The selected item.</param>
        /// <returns>OrderItem.</returns>
        public OrderItem CreateOrderItem(AvailableItem availableItem)
        {
            // Package items are marked unexploded and reuse their own description and key as
            // package name and package key; non-package items leave those null. Equipment prices
            // come from GetEquipmentPrice, while other departments keep the catalog price.
            // TotalPrice starts at 0 here.
            var orderItem = new OrderItem
            {
                Department = availableItem.Department,
                Description = availableItem.Description,
                GroupName = GetGroupName(availableItem),
                IsDirty = true,
                IsPackageItem = availableItem.IsPackageItem,
                ItemPk = availableItem.ItemPk,
                Notes = availableItem.Notes,
                PackageItemIsExploded = availableItem.IsPackageItem ? (bool?)false : null,
                PackageName = availableItem.IsPackageItem ? availableItem.Description : null,
                PackageItemPk = availableItem.IsPackageItem ? (int?)availableItem.ItemPk : null,
                Price = (availableItem.Department == DepartmentType.Equipment) ? GetEquipmentPrice(availableItem) : availableItem.Price,
                PriceChange = false,
                PrintItem = availableItem.PrintItem,
                PrintPhoto = false,
                ProductionNotes = String.Empty,
                Quantity = GetDefaultQuantity(availableItem.Department, availableItem.IsPackageItem),
                Sequence = (_nextSequenceDepartment == availableItem.Department) ? _nextSequenceNumber : 0,
                SpItemsPk = null,
                TotalPrice = 0.0m
            };

            // Each department gets its own property bag. Menu items are left without one here.
            switch (availableItem.Department)
            {
                case DepartmentType.Recipe:
                    orderItem.PropertyBag = new RecipePropertyBag();
                    break;

                case DepartmentType.Beverage:
                    orderItem.PropertyBag = new BeveragePropertyBag();
                    break;

                case DepartmentType.Equipment:
                    var eventEquDepartment = new EventEquipmentDepartment();
                    // Loads the equipment department record named by the event's evx_spefk; it is
                    // read again below for RentalFactor.
                    EventEquipmentDepartmentEntity eventEquipmentDepartmentEntity = eventEquDepartment.GetByPk(_currentEvent.evx_spefk);
                    // When the event has such a record with values and a non-null rent_fact, the
                    // price set above is multiplied by it. For example, price 50 with rent_fact
                    // 1.5 becomes 75.
                    if (_currentEvent.evx_spefk > 0 && eventEquipmentDepartmentEntity.HasValues)
                    {
                        // This should be handled when the record is save
                        if (eventEquipmentDepartmentEntity.rent_fact != null)
                            orderItem.Price = orderItem.Price * eventEquipmentDepartmentEntity.rent_fact.Value;
                    }
                    // The equipment record supplies the assembly and scale flags; a null equ_scale
                    // is stored as false.
                    var equComponent = new Equipment();
                    EquipmentEntity equipmentEntity = equComponent.GetByPk(availableItem.ItemPk);
                    // RentalFactor records the same factor applied to Price above, or 1.0 when
                    // none applies. The bag therefore shows what the price already includes.
                    orderItem.PropertyBag = new EquipmentPropertyBag
                                            {
                                                Assembly = equipmentEntity.assembly,
                                                CostCenter = _currentEvent.costcenter,
                                                RentalFactor = (_currentEvent.evx_spefk > 0 && eventEquipmentDepartmentEntity != null && eventEquipmentDepartmentEntity.HasValues && eventEquipmentDepartmentEntity.rent_fact != null) ? (decimal)eventEquipmentDepartmentEntity.rent_fact : 1.0m,
                                                IsSubrental = false,
                                                Scale = equipmentEntity.equ_scale ?? false,
                                                SubRentalQuantity = 0
                                            };
                    break;

                case DepartmentType.Staff:
                    // This process sets taxable status based upon current skill type.  Skip if
                    // this is a package.
                    if (availableItem.IsPackageItem)
                        orderItem.IsTaxable = false;
                    else
                    {
                        var skillTypeController = new SkillType();
                        orderItem.IsTaxable = skillTypeController.IsTaxable(availableItem.ItemPk);
                    }

                    DateTime startTime;
                    DateTime endTime;

                    // If these fail, default value of DateTime (01-01-0001 00:00:00) will be used. 
                    DateTime.TryParse(_currentEvent.timestart, out startTime);
                    DateTime.TryParse(_currentEvent.timeend, out endTime);

                    // Only the time-of-day part of the event's start and end is kept, so an
                    // unparsable string gives 00:00. Dressed, Setup and Teardown start with fixed
                    // string defaults.
                    orderItem.PropertyBag = new StaffPropertyBag
                                            {
                                                Dressed = "N",
                                                End = endTime.TimeOfDay,
                                                Setup = "0",
                                                Start = startTime.TimeOfDay,
                                                Teardown = "0"
                                            };
                    break;

                case DepartmentType.Miscellaneous:
                    orderItem.PropertyBag = new MiscellaneousPropertyBag();
                    break;

                case DepartmentType.Menu:
                    break;
            }
            return orderItem;
        }

        /// <summary>
        /// Sets the sequence.
        /// </summary>
        /// <param name="nextSequence">The next sequence.</param>
        public void SetSequence(int nextSequence)
        {
            // Takes effect for later CreateOrderItem calls. The value is not advanced
            // automatically, so each item of the matching department gets this same number until
            // it is set again.
            _nextSequenceNumber = nextSequence;
        }

        /// <summary>
        /// Sets the sequence department.
        /// </summary>
        /// <param name="department">The department.</param>
        public void SetSequenceDepartment(DepartmentType department)
        {
            // Use together with SetSequence; only items of this department pick up the stored
            // number.
            _nextSequenceDepartment = department;
        }
 
        /// <summary>
        /// Gets the default quantity.
        /// </summary>
        /// <param name="department">The department.</param>
        /// <param name="isPackage">if set to <c>true</c> [is package].</param>
        /// <returns>System.Decimal.</returns>
        public decimal GetDefaultQuantity(DepartmentType department, bool isPackage = false)
        {
            // 1 remains the result for Staff, for Menu, for Miscellaneous when
            // Setup.Values.Misc_One is anything other than false, and for any department not
            // listed.
            var quantity = 1.0m;

            switch (department)
            {
                case DepartmentType.Recipe:
                    // Recipes default to the guest count, or 1 when the event has none.
                    quantity = _currentEvent.numguests ?? 1.0m;
                    break;
                case DepartmentType.Beverage:
                    // Beverage packages use the guest count only when
                    // BeveragePackageDefaultToGuestCount is Yes, whose default is No. Single
                    // beverages use the guest count unless SetBeverageQuantityDefaultToGuestCount
                    // is something other than Yes (default Yes), in which case they start at 0.
                    if (isPackage)
                    {
                        quantity = Utility.GetAppSetting("BeveragePackageDefaultToGuestCount", "No")
                                          .Equals("Yes", StringComparison.CurrentCultureIgnoreCase)
                                       ? _currentEvent.numguests ?? 1
                                       : 1;
                    }
                    else
                    {
                        // The default (minimum) beverage quantity is controlled by an app setting.
                        quantity = Utility.GetAppSetting("SetBeverageQuantityDefaultToGuestCount", "Yes")
                                            .Equals("Yes", StringComparison.CurrentCultureIgnoreCase)
                                           ? _currentEvent.numguests ?? 1.0m
                                           : 0;
                    }
                    break;

                case DepartmentType.Equipment:
                    // Equipment packages default to the guest count when the Functionality setting
                    // contains FOOD in any case, and to 1 otherwise. Single equipment items start
                    // at 0.
                    if (isPackage)
                    {
                        if (Utility.GetAppSetting("Functionality").ToUpper().Contains("FOOD"))
                            quantity = _currentEvent.numguests ?? 1.0m;
                        else
                            quantity = 1.0M;
                    }
                    else
                    {
                        quantity = 0;
                    }
                    break;

                case DepartmentType.Miscellaneous:
                    // When the first set of sliders show up, the "default" quantity should be
                    // number of guests
                    if (Setup.Values.Misc_One == false)
                       quantity = _currentEvent.numguests ?? 1.0m;
                    break;

                case DepartmentType.Menu:
                    break;
            }
            return quantity;
        }

        /// <summary>
        /// Gets the name of the group.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>System.String.</returns>
        private static string GetGroupName(AvailableItem item)
        {
            // Package items get no group. Other items get their group from the controller for
            // their department, keyed by ItemPk.
            if (item.IsPackageItem)
                return string.Empty;

            switch (item.Department)
            {
                case DepartmentType.Beverage:
                    var beverageController = new Beverage();
                    return beverageController.GetGroup(item.ItemPk);

                case DepartmentType.Equipment:
                    var equipmentController = new Equipment();
                    return equipmentController.GetGroup(item.ItemPk);

                case DepartmentType.Miscellaneous:
                    var miscellaneousController = new Miscellaneous();
                    return miscellaneousController.GetGroup(item.ItemPk);

                case DepartmentType.Recipe:
                    var recipeController = new Recipe();
                    return recipeController.GetGroup(item.ItemPk);

                // Staff and any unlisted department have no group.
                case DepartmentType.Staff:
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the equipment price.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>System.Decimal.</returns>
        private decimal GetEquipmentPrice(AvailableItem item)
        {
            // Package items and events whose eveprt_fk is null or 0 keep the catalog price.
            // Otherwise the price is looked up for this item and event id.
            if (item.IsPackageItem || _currentEvent.eveprt_fk.GetValueOrDefault() == 0)
                return item.Price;

            var equipment = new Equipment();
            return equipment.GetEquipmentPrice(item.ItemPk, _currentEvent.eveid);
        }
    }
}
