// Stand-in for the Exception Management Application Block (Microsoft.ApplicationBlocks.ExceptionManagement),
// which no package registry serves. Only the members the program calls: ExceptionManager.Publish writes the
// exception with its additional information (machine, time, application domain and the caller's own) to
// System.Diagnostics.Trace.
using System;
using System.Collections.Specialized;
using System.Diagnostics;

namespace Microsoft.ApplicationBlocks.ExceptionManagement
{
    /// <summary>A publisher of exceptions (the program's own e-mail and SQL publishers implement it).</summary>
    public interface IExceptionPublisher
    {
        void Publish(Exception exception, NameValueCollection additionalInfo, NameValueCollection configSettings);
    }

    public static class ExceptionManager
    {
        public static void Publish(Exception exception)
        {
            Publish(exception, null);
        }

        public static void Publish(Exception exception, NameValueCollection additionalInfo)
        {
            if (exception == null)
                throw new ArgumentNullException(nameof(exception));
            additionalInfo = additionalInfo ?? new NameValueCollection();
            additionalInfo["ExceptionManager.MachineName"] = Environment.MachineName;
            additionalInfo["ExceptionManager.TimeStamp"] = DateTime.Now.ToString("o");
            additionalInfo["ExceptionManager.AppDomainName"] = AppDomain.CurrentDomain.FriendlyName;
            TracePublish(exception, additionalInfo);
        }

        private static void TracePublish(Exception exception, NameValueCollection additionalInfo)
        {
            var text = new System.Text.StringBuilder();
            foreach (string key in additionalInfo.AllKeys)
                text.AppendLine(key + ": " + additionalInfo[key]);
            text.Append(exception);
            Trace.TraceError(text.ToString());
        }
    }
}
