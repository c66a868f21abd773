/*
 * Groups the enumerations used with the Avalara tax service: document kinds, login schemes,
 * address boundary levels, jurisdiction codes and types, rate and tax categories, sourcing, and
 * tax rule and override kinds. None of these enums sets explicit values, so each member's number
 * is its position, starting at 0.
 */
namespace Synergy.WebData.Business.Avalara
{
    /// <summary>
    /// The kind of document a transaction is recorded as; an order is a quote that is not
    /// stored, an invoice is kept.
    /// </summary>
    public enum DocumentType
    {
        SalesOrder,
        SalesInvoice,
        ReturnOrder,
        ReturnInvoice
    }

    /// <summary>
    /// None is first, so an unset field of this type holds None.
    /// </summary>
    public enum AuthenticationTypeId
    {
        None,
        UsernamePassword,
        AccountIdLicenseKey,
        OpenIdBearerToken
    }

    public enum BoundaryLevel
    {
        Address,
        Zip9,
        Zip5
    }

    public enum JurisTypeId
    {
        STA,
        CTY,
        CIT,
        STJ,
        CNT
    }

    public enum JurisdictionType
    {
        Country,
        State,
        County,
        City,
        Special
    }

    public enum RateType
    {
        Food,
        General,
        IncreasedStandard,
        LinenRental,
        Medical,
        Parking,
        ReducedA,
        ReducedB,
        ReducedR,
        Standard,
        SuperReduced,
        Zero,
        Services
    }

    public enum Sourcing
    {
        Origin,
        Destination,
        Mixed
    }

    /// <summary>
    /// None is 0, so a newly created value of this type starts as None rather than any override
    /// kind.
    /// </summary>
    public enum TaxOverrideTypeId
    {
        None,
        TaxAmount,
        Exemption,
        TaxDate,
        AccruedTaxAmount,
        DeriveTaxable
    }

    public enum TaxRuleTypeId
    {
        RateRule,
        RateOverrideRule,
        BaseRule,
        ExemptEntityRule,
        ProductTaxabilityRule,
        NexusRule
    }

    public enum TaxType
    {
        Sales,
        Use,
        ConsumerUse,
        Output,
        Input,
        Nonrecoverable,
        Fee,
        Rental,
        Excise,
        Lodging,
        Bottle,
        EWaste,
        LandedCost
    }
}
