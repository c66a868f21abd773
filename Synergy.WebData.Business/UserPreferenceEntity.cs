/*
 * Holds one record of per-user settings as a set of properties, nearly all strings, each backed
 * either by the attached Row or by a private field. Every getter checks Row first. When Row is
 * non-null, the value comes from the column whose name matches the property, unwrapped by
 * mmType.GetNullableDbValue, or by GetNonNullableDbValue for the integer key. Otherwise the getter
 * returns the backing field. Every setter writes the column when Row is present, then always
 * stores the field, then raises PropertyChanged with the property name, so row and field agree
 * only for changes made through these setters.
 */
using MiraLix.MM.Main;
using System;
using System.ComponentModel;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Row and OnPropertyChanged come from ABusinessEntity, and nothing in this class assigns Row,
    /// so code outside it decides whether an instance reads from a row or from its fields. Each
    /// property name appears as two string literals: the column key and the change notification
    /// name. Renaming a property means changing both literals with it. Otherwise reads and writes
    /// reach a different column, and listeners watch for a name that is never raised.
    /// </summary>
    public class UserPreferenceEntity : ABusinessEntity
    {
        /// <summary>
        /// Backing fields, one per property, serve as the value source only while Row is null.
        /// Setters update them even when Row is present. So once Row is gone, the getters return
        /// the last value set through the property, not whatever the row held at that point.
        /// </summary>
        private string _accountingWindowPreBillGrid;
        private string _accountingWindowInvoicingGrid;
        private string _accountingWindowStatementsGrid;
        private string _accountingWindowFinChargesGrid;
        private string _accountingWindowAnalysisGrid;
        private string _beverageManagementWindowBeverageGrid;
        private string _beverageReturnsManagementWindowGrid;
        private string _chefsProductionAssignmentWindowGrid;
        private string _customerFinancialManagementWindowCustomerGrid;
        private string _customerManagementWindowCustomerGrid;
        private string _customerManagementWindowOrganizationGrid;
        private string _dispatchingManagementWindowDispatchingGrid;
        private string _equipmentInventoryUsageWindowItemsGrid;
        private string _equipmentEntryCostCenterGrid;
        private string _equipmentManagementWindowEquipmentGrid;
        private string _eventBeverageQuickEntryOrderItemsGrid;
        private string _eventEditAvailableItemsGrid;
        private string _eventEditOrderItemsGrid;
        private string _eventEquipmentReturnsManagementWindowReturnsGrid;
        private string _eventManagementGrid;
        private string _eventPayrollWindowGrid;
        /// <summary>
        /// Nullable so that an unset date can be held. The getter casts the unwrapped object to
        /// DateTime?, which gives null for a null reference and the date itself for a boxed
        /// DateTime.
        /// </summary>
        private DateTime? _lastCleanupPrompt;
        private string _miscellaneousManagementWindowMiscellaneousGrid;
        private string _prospectManagementWindowProspectGrid;
        private string _recipeManagementWindowIngredientGrid;
        private string _recipeManagementWindowMenusGrid;
        private string _recipeManagementWindowRecipeGrid;
        private string _routeEventViewWindowRouteScheduleGrid;
        private string _routeManagementWindowAssignRoutesGrid;
        private string _routeManagementWindowAssignTruckDriverGrid;
        private string _routeManagementWindowReassignGrid;
        private string _staffDaySchedulingWindowGrid;
        private string _staffEventSchedulingWindowGrid;
        private string _chefsProductionAssignmentWindowItemsGrid;
        private string _truckSchedulingWindowGrid;
        private string _eventQuickEntryManagementGrid;
        private string _staffManagementWindowStaffGrid;
        private string _eventEquipmentQuickEntryOrderItemsGrid;
        private string _eventImageManagementWindowEventImagesGrid;
        private string _equipmentFulfillmentManagementEventsGrid;
        private string _dispatchReportingFilterItemsGrid;
        private string _theme;
        private string _foodProductionManagementRecipesGrid;
        private string _dispatchingTimeManagementItemsGrid;
        /// <summary>
        /// Plain string field; it is read only while Row is null, like the other string fields.
        /// </summary>
        private string _userLanId;
        /// <summary>
        /// The only non-nullable field. It starts at 0, and the getter returns 0 while Row is null
        /// until the setter has run.
        /// </summary>
        private int _userPreferencesPK;

        /// <summary>
        /// This property shows the pattern every string property below repeats; the comments inside
        /// it trace that pattern once.
        /// </summary>
        public string AccountingWindowPreBillGrid
        {
            get
            {
                // With Row attached, the column is the only source and the field is ignored. A
                // value written straight into the row by other code therefore shows up here even
                // while the field still holds an older one. The (string) cast passes a null
                // reference through, but it throws InvalidCastException if the unwrapped value is
                // of another type.
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["AccountingWindowPreBillGrid"]);
                // Reached only when Row is null. It returns whatever this setter last stored, or
                // null if the setter never ran.
                return _accountingWindowPreBillGrid;
            }
            set
            {
                // Example: setting "abc" with Row present first stores
                // mmType.SetNullableDbValue("abc") in the column, then stores "abc" in the field,
                // then notifies. If the column write throws, the field keeps its old value and no
                // notification is raised, because the later lines never run.
                if (Row != null) Row["AccountingWindowPreBillGrid"] = mmType.SetNullableDbValue(value);
                // Stored whether or not Row exists. This keeps the field matching the row for
                // every change that passes through here, and it gives the getter a fallback if Row
                // later becomes null.
                _accountingWindowPreBillGrid = value;
                // Raised last, after both stores, so a handler that reads the property sees the
                // new value. There is no comparison with the old value, so assigning the same
                // string again still raises the event.
                OnPropertyChanged(new PropertyChangedEventArgs("AccountingWindowPreBillGrid"));
            }
        }

        /// <summary>
        /// Same pattern as AccountingWindowPreBillGrid, with its own column, field and notification
        /// name, all spelled AccountingWindowInvoicingGrid.
        /// </summary>
        public string AccountingWindowInvoicingGrid
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["AccountingWindowInvoicingGrid"]);
                return _accountingWindowInvoicingGrid;
            }
            set
            {
                if (Row != null) Row["AccountingWindowInvoicingGrid"] = mmType.SetNullableDbValue(value);
                _accountingWindowInvoicingGrid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("AccountingWindowInvoicingGrid"));
            }
        }

        /// <summary>
        /// Reads and writes the AccountingWindowStatementsGrid column when Row is set, and
        /// _accountingWindowStatementsGrid otherwise. Assigning null passes null to
        /// SetNullableDbValue and leaves the field null.
        /// </summary>
        public string AccountingWindowStatementsGrid
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["AccountingWindowStatementsGrid"]);
                return _accountingWindowStatementsGrid;
            }
            set
            {
                if (Row != null) Row["AccountingWindowStatementsGrid"] = mmType.SetNullableDbValue(value);
                _accountingWindowStatementsGrid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("AccountingWindowStatementsGrid"));
            }
        }

        /// <summary>
        /// Same Row-first read and write-both order. The column key and event name are both
        /// AccountingWindowFinChargesGrid and must stay identical to each other.
        /// </summary>
        public string AccountingWindowFinChargesGrid
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["AccountingWindowFinChargesGrid"]);
                return _accountingWindowFinChargesGrid;
            }
            set
            {
                if (Row != null) Row["AccountingWindowFinChargesGrid"] = mmType.SetNullableDbValue(value);
                _accountingWindowFinChargesGrid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("AccountingWindowFinChargesGrid"));
            }
        }

        /// <summary>
        /// The last of the five accounting-window properties. Each one has its own column and
        /// field, so setting one never changes another.
        /// </summary>
        public string AccountingWindowAnalysisGrid
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["AccountingWindowAnalysisGrid"]);
                return _accountingWindowAnalysisGrid;
            }
            set
            {
                if (Row != null) Row["AccountingWindowAnalysisGrid"] = mmType.SetNullableDbValue(value);
                _accountingWindowAnalysisGrid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("AccountingWindowAnalysisGrid"));
            }
        }

        /// <summary>
        /// Same pattern with the BeverageManagementWindowBeverageGrid column. Reading it while Row
        /// is null returns the field, which is null until first set.
        /// </summary>
        public string BeverageManagementWindowBeverageGrid
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["BeverageManagementWindowBeverageGrid"]);
                return _beverageManagementWindowBeverageGrid;
            }
            set
            {
                if (Row != null) Row["BeverageManagementWindowBeverageGrid"] = mmType.SetNullableDbValue(value);
                _beverageManagementWindowBeverageGrid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("BeverageManagementWindowBeverageGrid"));
            }
        }

        /// <summary>
        /// Uses the BeverageReturnsManagementWindowGrid column, which is separate from the beverage
        /// management column above even though the names share a prefix.
        /// </summary>
        public string BeverageReturnsManagementWindowGrid
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["BeverageReturnsManagementWindowGrid"]);
                return _beverageReturnsManagementWindowGrid;
            }
            set
            {
                if (Row != null) Row["BeverageReturnsManagementWindowGrid"] = mmType.SetNullableDbValue(value);
                _beverageReturnsManagementWindowGrid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("BeverageReturnsManagementWindowGrid"));
            }
        }

        /// <summary>
        /// Backs ChefsProductionAssignmentWindowGrid. ChefsProductionAssignmentWindowItemsGrid
        /// further down uses a different column and field, so the two names must not be swapped
        /// when editing either property.
        /// </summary>
        public string ChefsProductionAssignmentWindowGrid
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["ChefsProductionAssignmentWindowGrid"]);
                return _chefsProductionAssignmentWindowGrid;
            }
            set
            {
                if (Row != null) Row["ChefsProductionAssignmentWindowGrid"] = mmType.SetNullableDbValue(value);
                _chefsProductionAssignmentWindowGrid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ChefsProductionAssignmentWindowGrid"));
            }
        }

        /// <summary>
        /// Uses the CustomerFinancialManagementWindowCustomerGrid column. It differs from
        /// CustomerManagementWindowCustomerGrid only by the word Financial, and each has its own
        /// field.
        /// </summary>
        public string CustomerFinancialManagementWindowCustomerGrid
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["CustomerFinancialManagementWindowCustomerGrid"]);
                return _customerFinancialManagementWindowCustomerGrid;
            }
            set
            {
                if (Row != null) Row["CustomerFinancialManagementWindowCustomerGrid"] = mmType.SetNullableDbValue(value);
                _customerFinancialManagementWindowCustomerGrid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("CustomerFinancialManagementWindowCustomerGrid"));
            }
        }

        /// <summary>
        /// Same Row-or-field pattern. Its literal is CustomerManagementWindowCustomerGrid in both
        /// the column lookup and the notification.
        /// </summary>
        public string CustomerManagementWindowCustomerGrid
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["CustomerManagementWindowCustomerGrid"]);
                return _customerManagementWindowCustomerGrid;
            }
            set
            {
                if (Row != null) Row["CustomerManagementWindowCustomerGrid"] = mmType.SetNullableDbValue(value);
                _customerManagementWindowCustomerGrid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("CustomerManagementWindowCustomerGrid"));
            }
        }

        /// <summary>
        /// Another customer-management property with its own column,
        /// CustomerManagementWindowOrganizationGrid. A failed column write leaves this field and
        /// its listeners untouched.
        /// </summary>
        public string CustomerManagementWindowOrganizationGrid
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["CustomerManagementWindowOrganizationGrid"]);
                return _customerManagementWindowOrganizationGrid;
            }
            set
            {
                if (Row != null) Row["CustomerManagementWindowOrganizationGrid"] = mmType.SetNullableDbValue(value);
                _customerManagementWindowOrganizationGrid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("CustomerManagementWindowOrganizationGrid"));
            }
        }

        /// <summary>
        /// Follows the shared pattern with the DispatchingManagementWindowDispatchingGrid column.
        /// It is distinct from DispatchingTimeManagementItemsGrid and
        /// DispatchReportingFilterItemsGrid below.
        /// </summary>
        public string DispatchingManagementWindowDispatchingGrid
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["DispatchingManagementWindowDispatchingGrid"]);
                return _dispatchingManagementWindowDispatchingGrid;
            }
            set
            {
                if (Row != null) Row["DispatchingManagementWindowDispatchingGrid"] = mmType.SetNullableDbValue(value);
                _dispatchingManagementWindowDispatchingGrid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("DispatchingManagementWindowDispatchingGrid"));
            }
        }

        /// <summary>
        /// Reads EquipmentInventoryUsageWindowItemsGrid from Row when present. Otherwise it returns
        /// the last value assigned, or null.
        /// </summary>
        public string EquipmentInventoryUsageWindowItemsGrid
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["EquipmentInventoryUsageWindowItemsGrid"]);
                return _equipmentInventoryUsageWindowItemsGrid;
            }
            set
            {
                if (Row != null) Row["EquipmentInventoryUsageWindowItemsGrid"] = mmType.SetNullableDbValue(value);
                _equipmentInventoryUsageWindowItemsGrid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("EquipmentInventoryUsageWindowItemsGrid"));
            }
        }

        /// <summary>
        /// Uses the EquipmentEntryCostCenterGrid column. As with every string property here, the
        /// getter throws InvalidCastException if the unwrapped column value is not a string.
        /// </summary>
        public string EquipmentEntryCostCenterGrid
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["EquipmentEntryCostCenterGrid"]);
                return _equipmentEntryCostCenterGrid;
            }
            set
            {
                if (Row != null) Row["EquipmentEntryCostCenterGrid"] = mmType.SetNullableDbValue(value);
                _equipmentEntryCostCenterGrid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("EquipmentEntryCostCenterGrid"));
            }
        }

        /// <summary>
        /// Same pattern with the EquipmentManagementWindowEquipmentGrid column and field.
        /// </summary>
        public string EquipmentManagementWindowEquipmentGrid
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["EquipmentManagementWindowEquipmentGrid"]);
                return _equipmentManagementWindowEquipmentGrid;
            }
            set
            {
                if (Row != null) Row["EquipmentManagementWindowEquipmentGrid"] = mmType.SetNullableDbValue(value);
                _equipmentManagementWindowEquipmentGrid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("EquipmentManagementWindowEquipmentGrid"));
            }
        }

        /// <summary>
        /// Column and event name are EventBeverageQuickEntryOrderItemsGrid.
        /// EventEquipmentQuickEntryOrderItemsGrid below is a separate property with its own
        /// storage.
        /// </summary>
        public string EventBeverageQuickEntryOrderItemsGrid
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["EventBeverageQuickEntryOrderItemsGrid"]);
                return _eventBeverageQuickEntryOrderItemsGrid;
            }
            set
            {
                if (Row != null) Row["EventBeverageQuickEntryOrderItemsGrid"] = mmType.SetNullableDbValue(value);
                _eventBeverageQuickEntryOrderItemsGrid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("EventBeverageQuickEntryOrderItemsGrid"));
            }
        }

        /// <summary>
        /// Same pattern. EventEditAvailableItemsGrid and EventEditOrderItemsGrid, which follows,
        /// use separate columns.
        /// </summary>
        public string EventEditAvailableItemsGrid
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["EventEditAvailableItemsGrid"]);
                return _eventEditAvailableItemsGrid;
            }
            set
            {
                if (Row != null) Row["EventEditAvailableItemsGrid"] = mmType.SetNullableDbValue(value);
                _eventEditAvailableItemsGrid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("EventEditAvailableItemsGrid"));
            }
        }

        /// <summary>
        /// Uses the EventEditOrderItemsGrid column. Setting it raises PropertyChanged for this name
        /// only, never for the neighbouring event-edit property.
        /// </summary>
        public string EventEditOrderItemsGrid
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["EventEditOrderItemsGrid"]);
                return _eventEditOrderItemsGrid;
            }
            set
            {
                if (Row != null) Row["EventEditOrderItemsGrid"] = mmType.SetNullableDbValue(value);
                _eventEditOrderItemsGrid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("EventEditOrderItemsGrid"));
            }
        }

        /// <summary>
        /// Same pattern with the column EventEquipmentReturnsManagementWindowReturnsGrid, which is
        /// the longest key in the class and must match the property name exactly.
        /// </summary>
        public string EventEquipmentReturnsManagementWindowReturnsGrid
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["EventEquipmentReturnsManagementWindowReturnsGrid"]);
                return _eventEquipmentReturnsManagementWindowReturnsGrid;
            }
            set
            {
                if (Row != null) Row["EventEquipmentReturnsManagementWindowReturnsGrid"] = mmType.SetNullableDbValue(value);
                _eventEquipmentReturnsManagementWindowReturnsGrid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("EventEquipmentReturnsManagementWindowReturnsGrid"));
            }
        }

        /// <summary>
        /// Uses the EventManagementGrid column. EventQuickEntryManagementGrid below has its own
        /// column and field.
        /// </summary>
        public string EventManagementGrid
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["EventManagementGrid"]);
                return _eventManagementGrid;
            }
            set
            {
                if (Row != null) Row["EventManagementGrid"] = mmType.SetNullableDbValue(value);
                _eventManagementGrid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("EventManagementGrid"));
            }
        }

        /// <summary>
        /// Same pattern with the EventPayrollWindowGrid column and field.
        /// </summary>
        public string EventPayrollWindowGrid
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["EventPayrollWindowGrid"]);
                return _eventPayrollWindowGrid;
            }
            set
            {
                if (Row != null) Row["EventPayrollWindowGrid"] = mmType.SetNullableDbValue(value);
                _eventPayrollWindowGrid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("EventPayrollWindowGrid"));
            }
        }

        /// <summary>
        /// The one date-valued setting. It follows the same Row-first pattern but casts to
        /// DateTime? instead of string.
        /// </summary>
        public DateTime? LastCleanupPrompt
        {
            get
            {
                // If the unwrapped column value is a boxed DateTime, the cast yields that date. A
                // null reference yields null. Any other type throws InvalidCastException.
                if (Row != null) return (DateTime?)mmType.GetNullableDbValue(Row["LastCleanupPrompt"]);
                return _lastCleanupPrompt;
            }
            set
            {
                // A null value is handed to SetNullableDbValue for the column, and the field
                // stores null, so the getter's fallback also returns null.
                if (Row != null) Row["LastCleanupPrompt"] = mmType.SetNullableDbValue(value);
                _lastCleanupPrompt = value;
                OnPropertyChanged(new PropertyChangedEventArgs("LastCleanupPrompt"));
            }
        }

        /// <summary>
        /// Back to string properties. This one uses the
        /// MiscellaneousManagementWindowMiscellaneousGrid column and field.
        /// </summary>
        public string MiscellaneousManagementWindowMiscellaneousGrid
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["MiscellaneousManagementWindowMiscellaneousGrid"]);
                return _miscellaneousManagementWindowMiscellaneousGrid;
            }
            set
            {
                if (Row != null) Row["MiscellaneousManagementWindowMiscellaneousGrid"] = mmType.SetNullableDbValue(value);
                _miscellaneousManagementWindowMiscellaneousGrid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("MiscellaneousManagementWindowMiscellaneousGrid"));
            }
        }

        /// <summary>
        /// Same pattern with the ProspectManagementWindowProspectGrid column.
        /// </summary>
        public string ProspectManagementWindowProspectGrid
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["ProspectManagementWindowProspectGrid"]);
                return _prospectManagementWindowProspectGrid;
            }
            set
            {
                if (Row != null) Row["ProspectManagementWindowProspectGrid"] = mmType.SetNullableDbValue(value);
                _prospectManagementWindowProspectGrid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ProspectManagementWindowProspectGrid"));
            }
        }

        /// <summary>
        /// The first of three recipe-window properties, each with its own column. This one reads
        /// and writes RecipeManagementWindowIngredientGrid.
        /// </summary>
        public string RecipeManagementWindowIngredientGrid
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["RecipeManagementWindowIngredientGrid"]);
                return _recipeManagementWindowIngredientGrid;
            }
            set
            {
                if (Row != null) Row["RecipeManagementWindowIngredientGrid"] = mmType.SetNullableDbValue(value);
                _recipeManagementWindowIngredientGrid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("RecipeManagementWindowIngredientGrid"));
            }
        }

        /// <summary>
        /// Uses the RecipeManagementWindowMenusGrid column. Setting it leaves the ingredient and
        /// recipe columns unchanged.
        /// </summary>
        public string RecipeManagementWindowMenusGrid
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["RecipeManagementWindowMenusGrid"]);
                return _recipeManagementWindowMenusGrid;
            }
            set
            {
                if (Row != null) Row["RecipeManagementWindowMenusGrid"] = mmType.SetNullableDbValue(value);
                _recipeManagementWindowMenusGrid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("RecipeManagementWindowMenusGrid"));
            }
        }

        /// <summary>
        /// Uses the RecipeManagementWindowRecipeGrid column. FoodProductionManagementRecipesGrid
        /// further down is a different column.
        /// </summary>
        public string RecipeManagementWindowRecipeGrid
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["RecipeManagementWindowRecipeGrid"]);
                return _recipeManagementWindowRecipeGrid;
            }
            set
            {
                if (Row != null) Row["RecipeManagementWindowRecipeGrid"] = mmType.SetNullableDbValue(value);
                _recipeManagementWindowRecipeGrid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("RecipeManagementWindowRecipeGrid"));
            }
        }

        /// <summary>
        /// Same pattern with the RouteEventViewWindowRouteScheduleGrid column and field.
        /// </summary>
        public string RouteEventViewWindowRouteScheduleGrid
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["RouteEventViewWindowRouteScheduleGrid"]);
                return _routeEventViewWindowRouteScheduleGrid;
            }
            set
            {
                if (Row != null) Row["RouteEventViewWindowRouteScheduleGrid"] = mmType.SetNullableDbValue(value);
                _routeEventViewWindowRouteScheduleGrid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("RouteEventViewWindowRouteScheduleGrid"));
            }
        }

        /// <summary>
        /// The first of three route-management properties. Its column is
        /// RouteManagementWindowAssignRoutesGrid.
        /// </summary>
        public string RouteManagementWindowAssignRoutesGrid
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["RouteManagementWindowAssignRoutesGrid"]);
                return _routeManagementWindowAssignRoutesGrid;
            }
            set
            {
                if (Row != null) Row["RouteManagementWindowAssignRoutesGrid"] = mmType.SetNullableDbValue(value);
                _routeManagementWindowAssignRoutesGrid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("RouteManagementWindowAssignRoutesGrid"));
            }
        }

        /// <summary>
        /// Uses the RouteManagementWindowAssignTruckDriverGrid column. TruckSchedulingWindowGrid
        /// below is unrelated storage.
        /// </summary>
        public string RouteManagementWindowAssignTruckDriverGrid
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["RouteManagementWindowAssignTruckDriverGrid"]);
                return _routeManagementWindowAssignTruckDriverGrid;
            }
            set
            {
                if (Row != null) Row["RouteManagementWindowAssignTruckDriverGrid"] = mmType.SetNullableDbValue(value);
                _routeManagementWindowAssignTruckDriverGrid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("RouteManagementWindowAssignTruckDriverGrid"));
            }
        }

        /// <summary>
        /// Uses the RouteManagementWindowReassignGrid column, the last of the route-management
        /// group.
        /// </summary>
        public string RouteManagementWindowReassignGrid
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["RouteManagementWindowReassignGrid"]);
                return _routeManagementWindowReassignGrid;
            }
            set
            {
                if (Row != null) Row["RouteManagementWindowReassignGrid"] = mmType.SetNullableDbValue(value);
                _routeManagementWindowReassignGrid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("RouteManagementWindowReassignGrid"));
            }
        }

        /// <summary>
        /// Same pattern. StaffDaySchedulingWindowGrid is separate from
        /// StaffEventSchedulingWindowGrid, which comes next.
        /// </summary>
        public string StaffDaySchedulingWindowGrid
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["StaffDaySchedulingWindowGrid"]);
                return _staffDaySchedulingWindowGrid;
            }
            set
            {
                if (Row != null) Row["StaffDaySchedulingWindowGrid"] = mmType.SetNullableDbValue(value);
                _staffDaySchedulingWindowGrid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("StaffDaySchedulingWindowGrid"));
            }
        }

        /// <summary>
        /// Uses the StaffEventSchedulingWindowGrid column and field.
        /// </summary>
        public string StaffEventSchedulingWindowGrid
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["StaffEventSchedulingWindowGrid"]);
                return _staffEventSchedulingWindowGrid;
            }
            set
            {
                if (Row != null) Row["StaffEventSchedulingWindowGrid"] = mmType.SetNullableDbValue(value);
                _staffEventSchedulingWindowGrid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("StaffEventSchedulingWindowGrid"));
            }
        }

        /// <summary>
        /// Has the same prefix as ChefsProductionAssignmentWindowGrid but the extra word Items
        /// gives it a different column, field and event name.
        /// </summary>
        public string ChefsProductionAssignmentWindowItemsGrid
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["ChefsProductionAssignmentWindowItemsGrid"]);
                return _chefsProductionAssignmentWindowItemsGrid;
            }
            set
            {
                if (Row != null) Row["ChefsProductionAssignmentWindowItemsGrid"] = mmType.SetNullableDbValue(value);
                _chefsProductionAssignmentWindowItemsGrid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ChefsProductionAssignmentWindowItemsGrid"));
            }
        }

        /// <summary>
        /// Same pattern with the TruckSchedulingWindowGrid column.
        /// </summary>
        public string TruckSchedulingWindowGrid
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["TruckSchedulingWindowGrid"]);
                return _truckSchedulingWindowGrid;
            }
            set
            {
                if (Row != null) Row["TruckSchedulingWindowGrid"] = mmType.SetNullableDbValue(value);
                _truckSchedulingWindowGrid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("TruckSchedulingWindowGrid"));
            }
        }

        /// <summary>
        /// Uses the EventQuickEntryManagementGrid column. When Row is null, the getter returns the
        /// last value set.
        /// </summary>
        public string EventQuickEntryManagementGrid
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["EventQuickEntryManagementGrid"]);
                return _eventQuickEntryManagementGrid;
            }
            set
            {
                if (Row != null) Row["EventQuickEntryManagementGrid"] = mmType.SetNullableDbValue(value);
                _eventQuickEntryManagementGrid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("EventQuickEntryManagementGrid"));
            }
        }

        /// <summary>
        /// Same pattern with the StaffManagementWindowStaffGrid column and field.
        /// </summary>
        public string StaffManagementWindowStaffGrid
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["StaffManagementWindowStaffGrid"]);
                return _staffManagementWindowStaffGrid;
            }
            set
            {
                if (Row != null) Row["StaffManagementWindowStaffGrid"] = mmType.SetNullableDbValue(value);
                _staffManagementWindowStaffGrid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("StaffManagementWindowStaffGrid"));
            }
        }

        /// <summary>
        /// Uses EventEquipmentQuickEntryOrderItemsGrid, the equipment counterpart of the beverage
        /// quick-entry property above, with separate storage.
        /// </summary>
        public string EventEquipmentQuickEntryOrderItemsGrid
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["EventEquipmentQuickEntryOrderItemsGrid"]);
                return _eventEquipmentQuickEntryOrderItemsGrid;
            }
            set
            {
                if (Row != null) Row["EventEquipmentQuickEntryOrderItemsGrid"] = mmType.SetNullableDbValue(value);
                _eventEquipmentQuickEntryOrderItemsGrid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("EventEquipmentQuickEntryOrderItemsGrid"));
            }
        }

        /// <summary>
        /// Same pattern with the EventImageManagementWindowEventImagesGrid column.
        /// </summary>
        public string EventImageManagementWindowEventImagesGrid
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["EventImageManagementWindowEventImagesGrid"]);
                return _eventImageManagementWindowEventImagesGrid;
            }
            set
            {
                if (Row != null) Row["EventImageManagementWindowEventImagesGrid"] = mmType.SetNullableDbValue(value);
                _eventImageManagementWindowEventImagesGrid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("EventImageManagementWindowEventImagesGrid"));
            }
        }

        /// <summary>
        /// Uses the EquipmentFulfillmentManagementEventsGrid column and field.
        /// </summary>
        public string EquipmentFulfillmentManagementEventsGrid
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["EquipmentFulfillmentManagementEventsGrid"]);
                return _equipmentFulfillmentManagementEventsGrid;
            }
            set
            {
                if (Row != null) Row["EquipmentFulfillmentManagementEventsGrid"] = mmType.SetNullableDbValue(value);
                _equipmentFulfillmentManagementEventsGrid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("EquipmentFulfillmentManagementEventsGrid"));
            }
        }

        /// <summary>
        /// Same pattern. Its column key is DispatchReportingFilterItemsGrid.
        /// </summary>
        public string DispatchReportingFilterItemsGrid
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["DispatchReportingFilterItemsGrid"]);
                return _dispatchReportingFilterItemsGrid;
            }
            set
            {
                if (Row != null) Row["DispatchReportingFilterItemsGrid"] = mmType.SetNullableDbValue(value);
                _dispatchReportingFilterItemsGrid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("DispatchReportingFilterItemsGrid"));
            }
        }

        /// <summary>
        /// A string setting with the same Row-first read. Nothing here restricts which strings may
        /// be stored; any value, including null, is written unchanged apart from SetNullableDbValue
        /// on the column.
        /// </summary>
        public string Theme
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["Theme"]);
                return _theme;
            }
            set
            {
                if (Row != null) Row["Theme"] = mmType.SetNullableDbValue(value);
                _theme = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Theme"));
            }
        }

        /// <summary>
        /// Uses the FoodProductionManagementRecipesGrid column, separate from the recipe-management
        /// columns above.
        /// </summary>
        public string FoodProductionManagementRecipesGrid
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["FoodProductionManagementRecipesGrid"]);
                return _foodProductionManagementRecipesGrid;
            }
            set
            {
                if (Row != null) Row["FoodProductionManagementRecipesGrid"] = mmType.SetNullableDbValue(value);
                _foodProductionManagementRecipesGrid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("FoodProductionManagementRecipesGrid"));
            }
        }

        /// <summary>
        /// Same pattern with the DispatchingTimeManagementItemsGrid column and field.
        /// </summary>
        public string DispatchingTimeManagementItemsGrid
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["DispatchingTimeManagementItemsGrid"]);
                return _dispatchingTimeManagementItemsGrid;
            }
            set
            {
                if (Row != null) Row["DispatchingTimeManagementItemsGrid"] = mmType.SetNullableDbValue(value);
                _dispatchingTimeManagementItemsGrid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("DispatchingTimeManagementItemsGrid"));
            }
        }

        /// <summary>
        /// A string read from the UserLanId column through the same null-aware unwrap as the other
        /// strings. Whatever is assigned, including null, is stored and notified without checks.
        /// </summary>
        public string UserLanId
        {
            get
            {
                if (Row != null) return (string)mmType.GetNullableDbValue(Row["UserLanId"]);
                return _userLanId;
            }
            set
            {
                if (Row != null) Row["UserLanId"] = mmType.SetNullableDbValue(value);
                _userLanId = value;
                OnPropertyChanged(new PropertyChangedEventArgs("UserLanId"));
            }
        }

        /// <summary>
        /// The integer key column. Unlike the other properties, it reads through
        /// GetNonNullableDbValue and writes the value straight into the row.
        /// </summary>
        public int UserPreferencesPK
        {
            get
            {
                // The type name "System.Int32" is passed to GetNonNullableDbValue, and the result
                // is unboxed with (int). If that call returns null, the unbox throws
                // NullReferenceException; if it returns a non-int, it throws InvalidCastException.
                if (Row != null) return (int)mmType.GetNonNullableDbValue(Row["UserPreferencesPK"], "System.Int32");
                return _userPreferencesPK;
            }
            set
            {
                // The int is assigned to the column as it is, without SetNullableDbValue, because
                // an int always has a value.
                if (Row != null) Row["UserPreferencesPK"] = value;
                _userPreferencesPK = value;
                OnPropertyChanged(new PropertyChangedEventArgs("UserPreferencesPK"));
            }
        }

        /// <summary>
        /// Assigns nothing itself. Until the base class or a caller provides Row or sets
        /// properties, the getters return the field defaults: null for the strings and
        /// LastCleanupPrompt, 0 for UserPreferencesPK.
        /// </summary>
        public UserPreferenceEntity()
        {
        }
    }
}
