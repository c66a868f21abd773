namespace MiraLix.MM.Main
{
    /// <summary>
    /// State of the application.
    /// </summary>
    public enum mmApplicationState
    {
        /// <summary>
        /// Stopped is 0, so an unset value means Stopped.
        /// </summary>
        Stopped = 0,
        Running = 1,
        Shutdown = 2,
        ShutdownCanceled = 3,
        ShutdownForced = 4
    }
}
