namespace MiraLix.MM.Main.Reflection
{
    /// <summary>
    /// Helper enumeration for accessing Type properties easily.
    /// </summary>
    public enum mmTypeProperty
    {
        /// <summary>
        /// The fully qualified path name of the Type reference
        /// including path and assembly name.
        /// </summary>
        FullName = 0,

        /// <summary>
        /// The name of the type only without assembly and path.
        /// </summary>
        Name,

        /// <summary>
        /// The root namespace of the type.
        /// </summary>
        Namespace,

        /// <summary>
        /// The base type (parent) of the current type reference
        /// </summary>
        BaseType,

        /// <summary>
        /// Indicates whether this is a class type
        /// </summary>
        IsClass,

        /// <summary>
        /// Indicates whether the current type represents an enum
        /// </summary>
        IsEnum,
        /// <summary>
        /// Indicates whether the current type represents an interface
        /// </summary>
        IsInterface,

        /// <summary>
        /// Indicates whether the current type represents a value type.       
        /// </summary>
        IsValueType,
        /// <summary>
        /// If true indicates that the type represents an abstract class
        /// </summary>
        IsAbstract

    };
}
