using System;
using log4net;
using log4net.Core;

namespace Synergy.WebData.Business
{
    /// <summary>
    /// Wraps a log4net log as an ILogger; activities go on the log4net thread context stack
    /// "Activity", so layouts can print them with %property{Activity}.
    /// </summary>
    public class LoggerAdapter : LogImpl, ILogger
    {
        public LoggerAdapter(ILog log) : base(log.Logger)
        {
        }

        public IDisposable PushActivity(string activityName)
        {
            return ThreadContext.Stacks["Activity"].Push(activityName);
        }
    }
}
