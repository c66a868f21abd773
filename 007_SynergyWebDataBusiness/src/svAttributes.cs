using System;
using System.Data;
using MiraLix.MM.Main.Security;

namespace Synergy.WebData.Business
{
    // Descriptive attributes of the business classes: they record what a class, method or property
    // is (server type, domain category, REST verb, data column) for tools that read them.

    public enum mmServerTypes { DomainService, Domain }

    public enum mmDomainCategories { Application }

    public enum mmParameterDirection { InOut }

    public enum mmLevelOfDetail { None }

    public enum mmDataProviderTypes { SqlClient }

    public enum svRestResponseType { None, JsonObject }

    [AttributeUsage(AttributeTargets.Class)]
    public class svServerTypeAttribute : Attribute
    {
        public svServerTypeAttribute(mmServerTypes serverType)
        {
            ServerType = serverType;
        }

        public mmServerTypes ServerType { get; }
        public mmSecurityAccessLevel DefaultSecurityAccessLevel { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class svServerTypeDescAttribute : Attribute
    {
        public svServerTypeDescAttribute(string description)
        {
            Description = description;
        }

        public svServerTypeDescAttribute(string description, mmServerTypes serverType, bool isHighRisk = false) : this(description)
        {
            ServerType = serverType;
            IsHighRisk = isHighRisk;
        }

        public string Description { get; }
        public mmServerTypes? ServerType { get; }
        public bool IsHighRisk { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class svDomainCategoryAttribute : Attribute
    {
        public svDomainCategoryAttribute(string category)
        {
            Category = category;
        }

        public svDomainCategoryAttribute(string category, mmDomainCategories domainCategory) : this(category)
        {
            DomainCategory = domainCategory;
        }

        public string Category { get; }
        public mmDomainCategories? DomainCategory { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class svDataAccessServerTypeAttribute : Attribute
    {
        public svDataAccessServerTypeAttribute(string description)
        {
            Description = description;
        }

        public string Description { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class svDataAccessServerTypeDescAttribute : Attribute
    {
        public svDataAccessServerTypeDescAttribute(string description, mmDataProviderTypes dataProviderType)
        {
            Description = description;
            DataProviderType = dataProviderType;
        }

        public string Description { get; }
        public mmDataProviderTypes DataProviderType { get; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class svMethodAttribute : Attribute
    {
        public svMethodAttribute(string displayName, mmParameterDirection parameterDirection, bool isHighRisk = false)
        {
            DisplayName = displayName;
            ParameterDirection = parameterDirection;
            IsHighRisk = isHighRisk;
        }

        public string DisplayName { get; }
        public mmParameterDirection ParameterDirection { get; }
        public bool IsHighRisk { get; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class svRestMethodAttribute : Attribute
    {
        public svRestMethodAttribute(string httpMethod, svRestResponseType responseType = svRestResponseType.None)
        {
            HttpMethod = httpMethod;
            ResponseType = responseType;
        }

        public string HttpMethod { get; }
        public svRestResponseType ResponseType { get; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class svMethodDisplayAttribute : Attribute
    {
        public svMethodDisplayAttribute(mmLevelOfDetail levelOfDetail)
        {
            LevelOfDetail = levelOfDetail;
        }

        public mmLevelOfDetail LevelOfDetail { get; }
    }

    /// <summary>Marks a member passed by its short name.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method | AttributeTargets.Parameter)]
    public class svShortParameterAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class svDataColumnAttribute : Attribute
    {
        public svDataColumnAttribute(SqlDbType sqlDbType, int size, bool isNullable, byte precision, byte scale)
        {
            SqlDbType = sqlDbType;
            Size = size;
            IsNullable = isNullable;
            Precision = precision;
            Scale = scale;
        }

        public SqlDbType SqlDbType { get; }
        public int Size { get; }
        public bool IsNullable { get; }
        public byte Precision { get; }
        public byte Scale { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class XtpPropertyAttribute : Attribute
    {
        public string ModuleGroup { get; set; }
        public string Caption { get; set; }
        public bool ReadOnly { get; set; }
        public bool Required { get; set; }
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
