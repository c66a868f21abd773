namespace MiraLix.MM.Main.Security
{
    using System;

    /// <summary>
    /// Defines security access at the form level (not control level).
    /// </summary>
    [Flags]
    public enum mmSecurityAccessFormLevel
    {
        /// <summary>
        /// Only gives access to pre-existing records.
        /// If neither is set, user can only browse.
        /// </summary>
        Edit = 1,
        /// <summary>
        /// Can add a record.
        /// </summary>
        Add = 2,
        /// <summary>
        /// Can delete record.
        /// </summary>
        Delete = 4
    }

    /// <summary>
    /// Not a flags enum: levels are exclusive and compare by value, None lowest.
    /// </summary>
    public enum mmSecurityAccessLevel
    {
        None = 0,
        ReadOnly = 1,
        Full = 2,
        /// <summary>
        /// Unknown sits above Full numerically, so ordering comparisons must exclude it.
        /// </summary>
        Unknown = 3
    }

    /// <summary>
    /// ControlID identifies the control when registering security; SecuritySetup reports whether
    /// that was done.
    /// </summary>
    public interface ImmSecurityBase
    {
        Guid ControlID {get;set;}
        mmSecurityAccessLevel AccessLevel {get;set;}
        bool SecuritySetup {get;set;}

        void RegisterSecurity();
        void SetAccessFull();
        void SetAccessNone();
        void SetAccessReadOnly();
    }
}
