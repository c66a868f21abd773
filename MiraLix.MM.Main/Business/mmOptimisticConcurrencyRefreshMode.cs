namespace MiraLix.MM.Main.Business
{
    /// <summary>
    /// Value that specifies the type of update conflict between the store value for a property and the value in 
    /// an object context. The Entity Framework represents this value as the RefreshMode in the SqlClient provider.
    /// </summary>
    public enum mmOptimisticConcurrencyRefreshMode
    {
        /// <summary>
        /// Retains the value in the object context for properties with an update conflict. The object context is updated 
        /// with the value from the store for the remaining properties in that entity. The EntityKey values are updated with 
        /// any server-generated values returned from the store. OptimisticConcurrencyException is still thrown.
        /// </summary>
        None = 0,

        /// <summary>
        /// Retains the value in the object context for properties with an update conflict. The object context is updated 
        /// with the value from the store for the remaining properties in that entity. The EntityKey values are updated with 
        /// any server-generated values returned from the store. OptimisticConcurrencyException is not thrown.
        /// </summary>
        ClientWins = 1,

        /// <summary>
        /// Replaces the value in the object context for properties with an update conflict with the value from the store. 
        /// The object context is updated with the value from the store for the remaining properties in that entity. The 
        /// EntityKey values are updated with any server-generated values returned from the store. OptimisticConcurrencyException 
        /// is not thrown.
        /// </summary>
        StoreWins = 2
    }
}
