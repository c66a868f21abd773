namespace MiraLix.MM.Main.Data
{
    /// <summary>
    /// Represents a Database Object in a database.
    /// </summary>
    public enum mmDatabaseObjectKind
    {
        /// <summary>
        /// Table is 0, so an unset value means Table.
        /// </summary>
        Table = 0,
        View = 1,
        StoredProcedure=2
    }
}
