/*
 * Declares contracts and shared values for the business layer: an order line that can nest further
 * lines and copy from another line, a transaction processor with matching blocking and Task-based
 * calls, callback delegates, and enumerations for modules, output targets, priorities, lookups,
 * roles and similar choices. The interfaces hold no state themselves; implementers supply it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Each line can hold PackageItems of the same type, so a package forms a tree. Walking every
    /// level of it therefore needs recursion. The nullable keys allow a line with no linked record.
    /// </summary>
    public interface IOrderItem
    {
        DepartmentType Department { get; set; }
        int? SpItemsPk { get; set; }
        int ItemPk { get; set; }
        decimal Quantity { get; set; }
        string Description { get; set; }
        string Notes { get; set; }
        decimal Price { get; set; }
        decimal TotalPrice { get; set; }
        string Location { get; set; }
        string ContractNotes { get; set; }
        string ProductionNotes { get; set; }
        decimal Sequence { get; set; }
        bool IsTaxable { get; set; }
        string GroupName { get; set; }
        bool PrintItem { get; set; }
        bool PriceChange { get; set; }
        bool IsPackageItem { get; set; }
        int? PackageItemPk { get; set; }
        /// <summary>
        /// Being nullable, this holds null as a third state besides true and false.
        /// </summary>
        bool? PackageItemIsExploded { get; set; }
        int PackageNumber { get; set; }
        int PackageQuantity { get; set; }
        PropertyBag PropertyBag { get; set; }
        string DisplayColor { get; set; }
        bool PrintPhoto { get; set; }
        int? PhotoFk { get; set; }
        string PackageName { get; set; }
        bool IsDirty { get; set; }
        bool IsActive { get; set; }
        int? FinancialRollupFk { get; set; }
        string RevenueName { get; set; }


        List<IOrderItem> PackageItems { get; set; }
        void Copy(IOrderItem itemToBeCoied);
    }

    public interface IProcessCard
    {
        /// <summary>
        /// Takes an event and an input value set and returns a value set of the same type. The
        /// async form below has the same inputs and wraps its result in a Task.
        /// </summary>
        DTCConnReturnValues ProcessTransaction(EventEntity eventEntity, DTCConnReturnValues inputValues);
        Task<DTCConnReturnValues> ProcessTransactionAsync(EventEntity eventEntity, DTCConnReturnValues inputValues);
    }

    public enum ModuleType
    {
        Undefined,
        Equipment,
        Food
    }

    public enum OrganizationType
    {
        Customer,
        Prospect
    }

    public enum OutputType
    {
        Undefined,
        Printer,
        PreviewDrillDown,
        PreviewPrintLayout,
        PDF,
        Excel,
        Word,
        CSV
    }

    /// <summary>
    /// Numbers run opposite to importance: High is 1, Normal 5 and Low 9. An ascending sort by
    /// value therefore lists High first.
    /// </summary>
    public enum PriorityLevel
    {
        Normal = 5,
        High = 1,
        Low = 9
    }

    public enum PurchaseOrderType
    {
        [EnumDescription("Beverage")] Bev,
        [EnumDescription("Equipment")] Equip,
        [EnumDescription("Ingredient")] Ingred,
        [EnumDescription("Miscellaneous")] Misc
    }

    public enum RecipeServesQuantityChangeType
    {
        Serves,
        Portions,
        Yield
    }

    public delegate bool SetReportParameters(WebReportEntity entity);

    public enum SmsTextType
    {
        Sales = 0,
        Staff = 1,
        Event = 2
    }

    public enum StoredFileType
    {
        Unknown,
        Signature,
        Photograph,
        EventStaff,
        Report
    }

    /// <summary>
    /// Values are pinned at 0 to 3, so reordering the members keeps the stored numbers.
    /// </summary>
    public enum TeleCheckBankCustomerType
    {
        [EnumDescription("Driver''s License")] DriversLicense = 0,
        [EnumDescription("Social Security Number")] Ssn = 1,
        [EnumDescription("Tax ID")] TaxId = 2,
        [EnumDescription("Military ID")] MilitaryId = 3
    }


    /// <summary>
    /// Values rise with verbosity from Off (1) to All (7), so numeric comparison orders the levels.
    /// Unknown takes 0, the value of an unset field.
    /// </summary>
    public enum LogLevel
    {
        Unknown = 0,
        Off = 1,
        Fatal = 2,
        Error = 3,
        Warn = 4,
        Info = 5,
        Debug = 6,
        All = 7
    }

    /// <summary>
    /// Numbering starts at 1, so 0, the value of an unset field, matches no member.
    /// </summary>
    public enum LookupType
    {
        Features = 1,
        SeatingTypes = 2,
        DayOfWeek = 3,
        DateOccasionTypes = 4,
        GuestTableTypes = 5,
        ReasonsForNoShow = 6,
        Prefix = 7,
        Suffix = 8,
        GiftTypes = 9,
        SpecialCare = 10
    }

    /// <summary>
    /// Unknown is 0 and the others are 1 to 3. The two enums below use the same names and numbers,
    /// so a cast between them keeps each name.
    /// </summary>
    public enum MenuExplodeType
    {
        Unknown,
        Prompt = 1,
        Always = 2,
        Never = 3
    }

    public enum MiscellaneousExplodeType
    {
        Unknown,
        Prompt = 1,
        Always = 2,
        Never = 3
    }

    public enum StaffExplodeType
    {
        Unknown,
        Prompt = 1,
        Always = 2,
        Never = 3
    }

    public enum LocationDepartmentType
    {
        Beverage,
        Equipment,
        Ingredient,
        Miscellaneous,
        Recipe
    }

    public enum MobileRole
    {
        NonAuthorized = 0,
        PartySupervisor = 1,
        Administrator = 2,
        Individual = 3
    }

    /// <summary>
    /// Implements the strategy used for matching walkins to events
    /// </summary>
    public enum TimeStrategy
    {
        /// <summary>
        /// Plus Minus 1.5 hours
        /// </summary>
        PlusMinusOnePointFiveHours,
        /// <summary>
        /// Half Hours
        /// </summary>
        HalfHours,
        /// <summary>
        /// Plus Minus 1.0 hours
        /// </summary>
        PlusMinusOneHour,
        /// <summary>
        /// Minus 1.0 hours, plus 1.5 hours
        /// </summary>
        MinusOnePlusOnePointFive
    }

    public enum TraceType
    {
        Event,
        Equipment,
        Application
    }

    /// <summary>
    /// This delegate and the generic UpdateCallback&lt;T&gt; below can share a name because their
    /// type parameter counts differ.
    /// </summary>
    public delegate void UpdateCallback(int value, string which);

    public delegate Task UpdateCallbackAsync(int value, string which);

    public delegate void UpdateCallback<T>(T value, string which);
}
