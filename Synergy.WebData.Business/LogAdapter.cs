/*
 * Logging helpers built around ILogger and log4net. CachingLogManager memoizes loggers per type
 * name in a static dictionary guarded by a lock. LogActivity and the Activity extension bracket a
 * block with enter and leave debug messages inside a pushed activity scope. LogAdapter extensions
 * set log4net thread context properties before writing a LogPropertyBag, and LoggerExtensions
 * defer building a message until its level is known to be enabled.
 */
using System;
using System.Runtime.CompilerServices;
using log4net.Util;

namespace Synergy.WebData.Business
{
    internal class CachingLogManager : ILogManager
    {
        /// <summary>
        /// Static, so all CachingLogManager instances share one cache; it is keyed by Type.Name,
        /// which carries no namespace.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<string, ILogger> _LoggerMap
            = new System.Collections.Generic.Dictionary<string, ILogger>();

        private readonly ILogManager _logManager;

        public CachingLogManager(ILogManager logManager)
        {
            _logManager = logManager;
        }

        public ILogger GetLogger(Type type)
        {
            ILogger logger;
            // The lock makes lookup and insert one step, so concurrent first calls for a type
            // create and store only one logger.
            lock (_LoggerMap)
            {
                if (!_LoggerMap.TryGetValue(type.Name, out logger))
                {
                    logger = _logManager.GetLogger(type);
                    _LoggerMap[type.Name] = logger;
                }
            }
            return logger;
        }

        public ILogger GetLogger<T>()
        {
            return GetLogger(typeof(T));
        }
    }

    public static class GenericLoggingExtensions
    {
        public static ILogger Log<T>(this T o)
        {
            // T is the static type at the call site, so calling this on a variable declared as a
            // base type returns the base type's logger; the receiver itself is not used.
            return LogManager.GetLogger<T>();
        }
    }

    public class LogActivity : IDisposable
    {
        private readonly string _activityName;
        private readonly ILogger _log;
        private readonly IDisposable _scope;


        /// <summary>
        /// activityName defaults to the calling member's name when omitted. The scope is pushed
        /// before the enter message, so that message is logged inside it.
        /// </summary>
        public LogActivity(ILogger log, [CallerMemberName] string activityName = null)
        {
            _log = log;
            _activityName = activityName;
            _scope = _log.PushActivity(activityName);

            log.DebugFormat(">> Entering activity [{0}]", activityName);
        }

        /// <summary>
        /// The leave message is written before the scope is disposed, so it carries the same
        /// activity; use this in a using block so enter and leave pair up.
        /// </summary>
        public void Dispose()
        {
            _log.DebugFormat("<< Leaving activity [{0}]", _activityName);
            _scope.Dispose();
        }
    }

    public static class LogActivityExtensions
    {
        public static IDisposable Activity(this ILogger log, string format, params object[] args)
        {
            // string.Format runs immediately, even when debug is off, and the formatted text
            // replaces the caller member name.
            return new LogActivity(log, string.Format(format, args));
        }
    }

    public static class LogAdapter
    {
        public static void WriteDebug(this log4net.ILog log, LogPropertyBag bag, [CallerMemberName] string method = "")
        {
            // SetProperties runs only when the level is enabled, so a disabled level touches
            // neither the user manager nor the thread context.
            if (log.IsDebugEnabled)
            {
                SetProperties(bag, method);
                log.Debug(bag.Message, bag.Exception);
            }
        }

        public static void WriteInfo(this log4net.ILog log, LogPropertyBag bag, [CallerMemberName] string method = "")
        {
            if (log.IsInfoEnabled)
            {
                SetProperties(bag, method);
                log.Info(bag.Message, bag.Exception);
            }
        }

        public static void WriteWarn(this log4net.ILog log, LogPropertyBag bag, [CallerMemberName] string method = "")
        {
            if (log.IsWarnEnabled)
            {
                SetProperties(bag, method);
                log.Warn(bag.Message, bag.Exception);
            }
        }

        public static void WriteError(this log4net.ILog log, LogPropertyBag bag, [CallerMemberName] string method = "")
        {
            if (log.IsErrorEnabled)
            {
                SetProperties(bag, method);
                log.Error(bag.Message, bag.Exception);
            }
        }

        public static void WriteFatal(this log4net.ILog log, LogPropertyBag bag, [CallerMemberName] string method = "")
        {
            if (log.IsFatalEnabled)
            {
                SetProperties(bag, method);
                log.Fatal(bag.Message, bag.Exception);
            }
        }

        private static void SetProperties(LogPropertyBag bag, string method)
        {
            // These ThreadContext values stay on the thread after the call until the next Write
            // call overwrites them, so other logging on that thread sees them too.
            log4net.ThreadContext.Properties["User"] = MiraLix.MM.Main.mmAppBase.UserMgr.GetUserLanId();
            log4net.ThreadContext.Properties["Method"] = method;
            log4net.ThreadContext.Properties["DataType"] = bag.DataType;
            log4net.ThreadContext.Properties["DataId"] = bag.DataId;
        }
    }

    public static class LoggerExtensions
    {
        public static void Debug(this ILogger log, Func<string> getMessage)
        {
            // The delegate is invoked only when the level is enabled, so building a costly message
            // is skipped otherwise.
            if (!log.IsDebugEnabled) return;

            var message = getMessage();
            log.Debug(message);
        }

        public static void Info(this ILogger log, Func<string> getMessage)
        {
            if (!log.IsInfoEnabled) return;

            var message = getMessage();
            log.Info(message);
        }

        public static void Warn(this ILogger log, Func<string> getMessage)
        {
            if (!log.IsWarnEnabled) return;

            var message = getMessage();
            log.Warn(message);
        }

        public static void Error(this ILogger log, Func<string> getMessage)
        {
            if (!log.IsErrorEnabled) return;

            var message = getMessage();
            log.Error(message);
        }

        public static void Fatal(this ILogger log, Func<string> getMessage)
        {
            if (!log.IsFatalEnabled) return;

            var message = getMessage();
            log.Fatal(message);
        }
    }
}
