/*
 * Declares marker attributes for business classes, their methods and their properties, plus enums
 * that supply the values their constructors take. The constructors accept arguments but keep none
 * of them. The only data an instance can hold is in settable properties: svServerTypeAttribute's
 * DefaultSecurityAccessLevel and the properties of XtpPropertyAttribute and
 * MmEntityPropertyMapAttribute.
 */
using System;
using System.Data;
using MiraLix.MM.Main.Security;

namespace Synergy.WebData.Business
{
    // Descriptive attributes of the business classes (server type, domain category, REST verb,
    // data column); nothing in the program reads them.

    public enum mmServerTypes { DomainService, Domain }

    /// <summary>
    /// This enum and the three below each have a single member, which sits at zero, so a default
    /// value of the type already equals that member.
    /// </summary>
    public enum mmDomainCategories { Application }

    public enum mmParameterDirection { InOut }

    public enum mmLevelOfDetail { None }

    public enum mmDataProviderTypes { SqlClient }

    /// <summary>
    /// None is zero and is the default response type in svRestMethodAttribute's constructor, so
    /// leaving out that argument picks None.
    /// </summary>
    public enum svRestResponseType { None, JsonObject }

    /// <summary>
    /// No AttributeUsage in this file sets AllowMultiple or Inherited. So each attribute may appear
    /// at most once per target and is inherited by derived classes or overriding members.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class svServerTypeAttribute : Attribute
    {
        public svServerTypeAttribute(mmServerTypes serverType)
        {
        }

        /// <summary>
        /// Set as a named argument where the attribute is applied; when omitted it holds
        /// mmSecurityAccessLevel's zero value.
        /// </summary>
        public mmSecurityAccessLevel DefaultSecurityAccessLevel { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class svServerTypeDescAttribute : Attribute
    {
        public svServerTypeDescAttribute(string description)
        {
        }

        /// <summary>
        /// Chains to the one-argument constructor, so both overloads run the same body; isHighRisk
        /// is false unless given.
        /// </summary>
        public svServerTypeDescAttribute(string description, mmServerTypes serverType, bool isHighRisk = false) : this(description)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class svDomainCategoryAttribute : Attribute
    {
        public svDomainCategoryAttribute(string category)
        {
        }

        public svDomainCategoryAttribute(string category, mmDomainCategories domainCategory) : this(category)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class svDataAccessServerTypeAttribute : Attribute
    {
        public svDataAccessServerTypeAttribute(string description)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class svDataAccessServerTypeDescAttribute : Attribute
    {
        public svDataAccessServerTypeDescAttribute(string description, mmDataProviderTypes dataProviderType)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class svMethodAttribute : Attribute
    {
        public svMethodAttribute(string displayName, mmParameterDirection parameterDirection, bool isHighRisk = false)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class svRestMethodAttribute : Attribute
    {
        public svRestMethodAttribute(string httpMethod, svRestResponseType responseType = svRestResponseType.None)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class svMethodDisplayAttribute : Attribute
    {
        public svMethodDisplayAttribute(mmLevelOfDetail levelOfDetail)
        {
        }
    }

    /// <summary>Marks a member passed by its short name.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method | AttributeTargets.Parameter)]
    public class svShortParameterAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class svDataColumnAttribute : Attribute
    {
        /// <summary>
        /// Attribute arguments must be compile-time constants, so a use site passes a SqlDbType
        /// member and literal values; typing precision and scale as byte limits them to 0 through
        /// 255.
        /// </summary>
        public svDataColumnAttribute(SqlDbType sqlDbType, int size, bool isNullable, byte precision, byte scale)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class XtpPropertyAttribute : Attribute
    {
        public string ModuleGroup { get; set; }
        public string Caption { get; set; }
        public bool ReadOnly { get; set; }
        public bool Required { get; set; }
        /// <summary>
        /// An int property here or in MmEntityPropertyMapAttribute that is not named where the
        /// attribute is applied reads as 0, and a bool property reads as false.
        /// </summary>
        public int MaxLength { get; set; }
        public bool UpperCase { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class MmEntityPropertyMapAttribute : Attribute
    {
        public string SqlColumnName { get; set; }
        public string SqlTargetTable { get; set; }
        public bool DataReadOnly { get; set; }
        public bool DataRequired { get; set; }
        public int MaxLength { get; set; }
        public bool MetaDataReadOnly { get; set; }
        public bool IsPrimaryKey { get; set; }
    }

    /// <summary>Marks an entity property that maps to a column of the same name.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class mmPropertyMappingAttribute : Attribute
    {
    }
}
