using System.Data.Objects;

namespace Synergy.WebData.Business
{
    public interface IBusinessObjectGeneric
    {
        string DatabaseKey { get; set; }
    }

    /// <summary>
    /// specified if an object has an 'IsActive' field
    /// </summary>
    public interface IIsActive
    {
        bool IsActive { get; set; }
    }

    /// <summary>
    /// With no access modifier, this interface is internal to its assembly.
    /// </summary>
    interface ICreateEdit
    {
        /// <summary>
        /// Each member returns a field name as a string, not the field's value.
        /// </summary>
        string CreatedField { get; }
        string CreatedByField { get; }
        string EditedField { get; }
        string EditedByField { get; }
    }
}
