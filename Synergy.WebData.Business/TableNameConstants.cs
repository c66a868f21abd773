namespace Synergy.WebData.Business
{
    /// <summary>
    /// Table names business objects give as their TableName and PhysicalDbcObjectName.
    /// </summary>
    public static class TableNameConstants
    {
        public const string SkillTypesTableName = "sktypes";
        public const string SkillTypes = "dbo.sktypes";
    }
}
