/*
 * Plain property bags, each derived from SynergyViewBase and holding the saved settings of one
 * window. They carry no logic, so what a value means is decided by the code that fills and reads
 * them. Each grid setting is kept as a string, one property per grid of the window, while the main
 * window keeps a nullable date instead. Because every window has its own class, grids with the
 * same name, such as OrderItemsGrid, are stored apart.
 */
using System;

namespace Synergy.WebData.Business
{
    // The saved window layouts of the current user, one view per window (UserPreference.Get*/Save*).

    public class PreferencesMainWindowView : SynergyViewBase
    {
        /// <summary>
        /// Null when no prompt time has been stored; this is the only setting in these classes that
        /// is not a string.
        /// </summary>
        public DateTime? LastCleanupPrompt { get; set; }
    }

    /// <summary>
    /// Three grids in one window, each with its own property, so each keeps its own saved setting.
    /// </summary>
    public class PreferencesRecipeManagementWindowView : SynergyViewBase
    {
        public string IngredientGrid { get; set; }
        public string MenusGrid { get; set; }
        public string RecipeGrid { get; set; }
    }

    public class PreferencesEventManagementWindowView : SynergyViewBase
    {
        public string EventGrid { get; set; }
    }

    public class PreferencesEventQuickEntryManagementWindowView : SynergyViewBase
    {
        public string EventQuickEntryGrid { get; set; }
    }

    /// <summary>
    /// The event edit window keeps two grid settings, one for each of its grids.
    /// </summary>
    public class PreferencesEventEditWindowView : SynergyViewBase
    {
        public string AvailableItemsGrid { get; set; }
        public string OrderItemsGrid { get; set; }
    }

    public class PreferencesCustomerManagementWindowView : SynergyViewBase
    {
        public string CustomerGrid { get; set; }
        public string OrganizationGrid { get; set; }
    }

    public class PreferencesCustomerFinancialManagementWindowView : SynergyViewBase
    {
        public string CustomerFinancialGrid { get; set; }
    }

    public class PreferencesEquipmentManagementWindowView : SynergyViewBase
    {
        public string EquipmentGrid { get; set; }
    }

    public class PreferencesBeverageManagementWindowView : SynergyViewBase
    {
        public string BeverageGrid { get; set; }
    }

    public class PreferencesMiscellaneousManagementWindowView : SynergyViewBase
    {
        public string MiscellaneousGrid { get; set; }
    }

    public class PreferencesStaffManagementWindowView : SynergyViewBase
    {
        public string StaffGrid { get; set; }
    }

    public class PreferencesProspectManagementWindowView : SynergyViewBase
    {
        public string ProspectGrid { get; set; }
    }

    public class PreferencesEventPayrollWindowView : SynergyViewBase
    {
        public string PayrollGrid { get; set; }
    }

    public class PreferencesStaffEventSchedulingWindowView : SynergyViewBase
    {
        public string StaffEventGrid { get; set; }
    }

    public class PreferencesTruckSchedulingWindowView : SynergyViewBase
    {
        public string SchedulingGrid { get; set; }
    }

    /// <summary>
    /// The property name matches the event edit and beverage quick-entry views, but the class is
    /// separate, so saving this window leaves theirs unchanged.
    /// </summary>
    public class PreferencesEventEquipmentQuickEntryWindowView : SynergyViewBase
    {
        public string OrderItemsGrid { get; set; }
    }

    public class PreferencesEventBeverageQuickEntryWindowView : SynergyViewBase
    {
        public string OrderItemsGrid { get; set; }
    }

    public class PreferencesEquipmentEntryWindowView : SynergyViewBase
    {
        public string CostCenterGrid { get; set; }
    }

    public class PreferencesEventImageManagementWindowView : SynergyViewBase
    {
        public string ImagesGrid { get; set; }
    }

    public class PreferencesEquipmentFulfillmentManagementWindowView : SynergyViewBase
    {
        public string EventsGrid { get; set; }
    }

    public class PreferencesDispatchReportingWindowView : SynergyViewBase
    {
        public string FilterItemsGrid { get; set; }
    }

    public class PreferencesFoodProductionManagementWindowView : SynergyViewBase
    {
        public string RecipesGrid { get; set; }
    }

    public class PreferencesDispatchingTimeManagementWindowView : SynergyViewBase
    {
        public string ItemsGrid { get; set; }
    }
}
