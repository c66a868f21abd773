namespace MiraLix.MM.Main.Business
{
    /// <summary>
    /// Result of a SaveData operation.
    /// </summary>
    public enum mmSaveDataResult
    {        
        /// <summary>
        /// No member is 0, so default(mmSaveDataResult) matches no named result.
        /// </summary>
        RulesBroken = 1,
        RulesPassed = 2,
        RuleWarnings = 3,
        SaveCanceled = 4,
        Exception = 5
    }
}
