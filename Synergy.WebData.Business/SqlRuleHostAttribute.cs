using System;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Marks the property of a business object that gives its business rules object.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class SqlRuleHostAttribute : Attribute
    {
    }
}
