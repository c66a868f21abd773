namespace MiraLix.MM.Main
{
    /// <summary>
    /// Scope of an operation.
    /// </summary>
    public enum mmScope
    {
        /// <summary>
        /// No member is 0, so default(mmScope) matches no named scope.
        /// </summary>
        First = 1,
        Last = 2,
        Next1 = 3,
        All = 4
    }
}
