namespace MiraLix.MM.Main.Business
{
    /// <summary>
    /// Enum representing the state of a business object transaction.
    /// </summary>
    /// <remarks>
    /// The transaction states are: 
    /// <list type="table"> 
    /// <listheader><term>Item</term><description>Description</description></listheader>
    /// <item><term>Init</term><description>Business Object transaction has been initialized</description></item>
    /// <item><term>Begin</term><description>Business Object transaction has been started</description></item>
    /// <item><term>Commit</term><description>Business Object transaction has been committed</description></item>
    /// <item><term>Rollback</term><description>Business Object transaction has been rolled back</description></item>
    /// <item><term>PreCommit</term><description>Business Object transaction committal is pending</description></item>    
    /// </list>
    ///</remarks>
    public enum mmTransactionState
    {
        /// <summary>
        /// Init is 0, so default(mmTransactionState) is Init. PreCommit (4) comes after Commit (2),
        /// so numeric order does not follow the sequence in the remarks.
        /// </summary>
        Init = 0,
        Begin = 1,
        Commit = 2,
        Rollback = 3,
        PreCommit = 4
    }
}
