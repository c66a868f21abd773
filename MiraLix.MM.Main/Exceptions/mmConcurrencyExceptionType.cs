namespace MiraLix.MM.Main.Exceptions
{
    /// <summary>
    /// Used in mmOptimisticConcurrencyException to specify what kind of error occurred
    /// </summary>
    public enum mmConcurrencyExceptionType
    {
        /// <summary>
        /// Two users are updating the same columns
        /// </summary>
        MultipleUpdateConflict = 1,

        /// <summary>
        /// One is changing while another deleted
        /// </summary>
        UpdateOnDeleteConflict = 2,

        /// <summary>
        /// One is deleting while another changed
        /// </summary>
        DeleteOnUpdateConflict = 3,

        /// <summary>
        /// One is deleting while another deleted
        /// </summary>
        DeleteOnDeleteConflict = 4
    }
}
