namespace MiraLix.MM.Main
{
    /// <summary>
    /// Mode used to access data.
    /// </summary>
    public enum mmDataAccessMode
    {
        /// <summary>
        /// Local is 0, so an unset value means Local.
        /// </summary>
        Local = 0,
        WebService = 1,
        WCF = 2
    }
}
