namespace MiraLix.MM.Main.Business
{
    /// <summary>
    /// Type of rules to fire.
    /// </summary>
    /// <remarks>
    /// Either Save or Delete rules
    /// </remarks>
    public enum mmRulesType
    {
        /// <summary>
        /// Save is 0, so an unset mmRulesType field means Save rules.
        /// </summary>
        Save = 0,
        Delete = 1
    }
}
