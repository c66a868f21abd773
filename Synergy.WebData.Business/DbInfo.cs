namespace Synergy.WebData.Business
{
    /// <summary>
    /// Database naming shared by the business objects.
    /// </summary>
    public static class DbInfo
    {
        /// <summary>The schema prefix of the application's tables.</summary>
        public const string DbSchema = "dbo.";
    }
}
