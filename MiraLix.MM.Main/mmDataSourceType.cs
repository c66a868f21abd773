namespace MiraLix.MM.Main
{
    /// <summary>
    /// Kind of data source.
    /// </summary>
    public enum mmDataSourceType
    {
        /// <summary>
        /// Access is 0, so an unset value means Access.
        /// </summary>
        Access = 0,
        MsSql = 1,
        Odbc = 2,
        OleDb = 3,
        Oracle = 4
    }
}
