using System;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// The logger the business layer writes to (LogManager.GetLogger, this.Log()): a log4net log
    /// that can also open a named activity scope.
    /// </summary>
    public interface ILogger : log4net.ILog
    {
        /// <summary>
        /// Pushes the activity name on the thread's activity stack; disposing the result pops it.
        /// </summary>
        IDisposable PushActivity(string activityName);
    }
}
