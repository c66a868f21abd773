/*
 * Enumerations used across the business layer for allergens, lookup code categories, card
 * processing, departments, equipment and event staffing. Most members take positional values from
 * zero. Their numeric values therefore depend on declaration order, and moving or inserting a
 * member renumbers every later one. A few enums set values explicitly, and EventStaffAcceptStatus
 * also carries Description attributes with readable text.
 */
using System.ComponentModel;

namespace Synergy.WebData.Business
{
    #region AllergenContainerType
    /// <summary>
    /// Values are explicit, so Ingredient is 0, Recipe is 1 and Menu is 2 no matter how the members
    /// are ordered.
    /// </summary>
    public enum AllergenContainerType
    {
        Ingredient = 0,
        Recipe = 1,
        Menu = 2
    }
    #endregion

    #region BeverageExplodeType
    /// <summary>
    /// Unknown comes first, so an unassigned field of this type reads as Unknown (0), not as one of
    /// the three real choices.
    /// </summary>
    public enum BeverageExplodeType
    {
        Unknown,
        Prompt,
        Always,
        Never
    }
    #endregion

    #region CallBackType
    public enum CallbackType
    {
        Event,
        Prospect,
        Customer
    }
    #endregion

    #region CodesType
    /// <summary>
    /// The members are not numbered, so each value is its position: Allergen is 0,
    /// AppSettingCategory is 1 and so on. Adding a member anywhere but the end shifts every value
    /// after it.
    /// </summary>
    public enum CodesType
    {
        Allergen,
        AppSettingCategory,
        AutoOptionValue,
        CallBackLogSource,
        CallBackLogType,
        CatalogPrimary,
        CatalogSecondary,
        CommissionCategory,
        CommissionMethod,
        ContactType,
        CostCenterArea,
        CustomerBusinessSect,
        CustomerBusinessType,
        CustomerCompanySize,
        CustomerDateType,
        CustomerFrequency,
        CustomerGeography,
        CustomerLocation,
        CustomerPaymentTerms,
        CustomerSpecialCare,
        CustomerTerms,
        CustomerTitle,
        CustomerWedding,
        DaysWebMessage,
        DiscountReasons,
        EmailPriority,
        EquipmentAttribute,
        EquipmentPreference,
        EquipmentType,
        EventGoals,
        FileType,
        FinancialRollup,
        MaintenanceType,
        Manufacture,
        MasterFilter,
        Munit,
        OrderSize,
        PaymentType,
        PeriodYear,
        ProspectCompanySize,
        ProspectFrequency,
        ProspectGeography,
        ProspectLocation,
        ProspectWedding,
        Punit,
        Punits,
        RecipeColor,
        RecipeCuisine,
        RecipeEquip,
        RecipeIunit,
        RecipePrepArea,
        RecipeTexture,
        RecipeTraits,
        Region,
        RewardCardType,
        SalesPhase,
        SalespersonTitle,
        ShippingType,
        SkillTypeGroup,
        SkillTypeUnit,
        SourceTable,
        StaffAutoScheduling,
        StaffDepartment,
        StaffDressCode,
        StaffEmployeeFlag,
        StaffLanguages,
        StaffLastAction,
        StaffMeals,
        StaffPaymentTerms,
        StaffRating,
        StaffReviewPeriod,
        StaffSecClearance,
        StaffTrainingCourse,
        StaffType,
        StaffUniformJacketSz,
        StaffUniformPantSz,
        StaffUniformShirtSz,
        StaffUniformShoeSz,
        StaffUniformVestSz,
        StartupWindow,
        TableType,
        Terms,
        TwilioPhoneNums,
        VendorContractType,
        VendorDiscType,
        VendorPaymentType,
        VendorTerms,
        VendorTitle,
        VendorType
    }
    #endregion

    #region ContactSourceType
    public enum ContactSourceType
    {
        Customer,
        Prospect,
        Staff
    }
    #endregion

    #region CreditCardActionType
    /// <summary>
    /// Member names are upper case, and PRE_AUTHORIZATION keeps its underscore, so ToString or
    /// Enum.Parse works with these exact spellings.
    /// </summary>
    public enum CreditCardActionType
    {
        AUTHORIZEONLINE,
        AUTHORIZEOFFLINE,
        CREDITTRANSACTION,
        ADDGRATUITY,
        VOIDTRANSACTION,
        AUTHORIZEHOLD,
        RETRIEVETRANSACTION,
        SETTLE,
        RETRIEVEBATCH,
        GETHOSTMESSAGES,
        PRE_AUTHORIZATION
    }
    #endregion

    #region CreditCardDataSourceType
    /// <summary>
    /// POS is 0 and is the default for an unassigned field.
    /// </summary>
    public enum CreditCardDataSourceType
    {
        POS,
        ECOM,
        MOTO
    }
    #endregion

    #region CreditCardProcessorType
    /// <summary>
    /// None is last, with the value 6. An unassigned field therefore reads as Privalin, not None.
    /// </summary>
    public enum CreditCardProcessorType
    {
        Privalin,
        PrivalinToken,
        FirstData,
        OpenEdge,
        FirstDataRest,
        FakeIProcessCard,
        None
    }
    #endregion

    #region CreditCardSourceType
    public enum CreditCardSourceType
    {
        Swiped,
        Stored,
        Manual
    }
    #endregion

    #region DeliveryChargeType
    public enum DeliveryChargeType
    {
        Normal,
        DistanceBasedCharge
    }
    #endregion

    #region DepartmentType
    /// <summary>
    /// Recipe is 0, so an unassigned department reads as Recipe.
    /// </summary>
    public enum DepartmentType
    {
        Recipe,

        Beverage,

        Equipment,

        Staff,

        Miscellaneous,

        Menu,

        Ingredient,

        /// <summary>
        /// LastDepartment is 7, the number of members before it, and comes after all of them.
        /// </summary>
        LastDepartment
    }
    #endregion

    #region EquipExplodeType
    /// <summary>
    /// Same member names and values (0 to 3) as EquipExplodeType. The two are still distinct types,
    /// so moving a value from one to the other needs a cast.
    /// </summary>
    public enum EquipmentExplodeType
    {
        Unknown,
        Prompt,
        Always,
        Never
    }


    /// <summary>
    /// Mirrors EquipmentExplodeType member for member. A cast keeps the meaning only while both
    /// keep the same order.
    /// </summary>
    public enum EquipExplodeType
    {
        Unknown,
        Prompt,
        Always,
        Never
    }
    #endregion

    #region EquipmentPhotoType
    public enum EquipmentPhotoType
    {
        Default,
        Thumbnail,
        Large,
        HiRes
    }
    #endregion

    #region EquipmentSerialStatusType
    public enum EquipmentSerialStatusType
    {
        Available,
        InService,
        Damaged,
        Lost
    }
    #endregion

    #region AccountingExportType
    public enum AccountingExportType
    {
        Sales,
        CashReceipts,
        Customer,
        CreditMemo
    }
    #endregion

    #region EventFilterType
    public enum EventFilterType
    {
        Customer,
        Room,
        Salesperson,
        EdiNum


    }
    #endregion

    #region EventGuestCountType
    public enum EventGuestCountType
    {
        Adult,
        Child
    }
    #endregion

    #region EventStaffAcceptStatus
    /// <summary>
    /// Values are set explicitly from 0 to 6. The default of an unassigned field is NotAvailable
    /// (0), not Undefined.
    /// </summary>
    public enum EventStaffAcceptStatus
    {
        /// <summary>
        /// The Description text gives a readable label, with spaces, that the member name cannot
        /// hold.
        /// </summary>
        [Description("Not Available")]
        NotAvailable = 0,
        [Description("Accepted")]
        Accepted = 1,
        [Description("Pending")]
        Pending = 2,
        /// <summary>
        /// The label "Wait Listed" differs from the member name WaitList, so code that looks up by
        /// label must use the description text.
        /// </summary>
        [Description("Wait Listed")]
        WaitList = 3,
        [Description("Not Available Fusion")]
        NotAvailableFusion = 4,
        [Description("Assigned")]
        Assigned = 5,
        /// <summary>
        /// Undefined is 6 and has to be set explicitly. It is never the default value.
        /// </summary>
        [Description("Undefined")]
        Undefined = 6,
    }
    #endregion
}
