/*
 * Lists business object state changes, mostly as consecutively numbered pairs of an in-progress
 * value followed by its completed value.
 */
namespace MiraLix.MM.Main.Business
{
    /// <summary>
    /// StateChange mode
    /// </summary>
    public enum mmBusinessState
    {
        /// <summary>
        /// Numbering starts at 1, so default(mmBusinessState), which is 0, matches no named member.
        /// </summary>
        Adding = 1,
        Added = 2,
        Canceling = 3,
        Canceled = 4,
        Deleting = 5,
        Deleted = 6,
        Navigating = 7,
        Navigated = 8,
        Retrieving = 9,
        Retrieved = 10,
        PreSaving = 11,
        Saving = 12,
        Saved = 13,
        Bind = 14,
        BrokenRulesWarnings = 15,
        ReSyncing = 16,
        ReSynced = 17,
        UpdatingPKValue = 18,
        UpdatedPKValue = 19
    }
}
