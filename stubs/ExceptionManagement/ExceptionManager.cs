// Stand-in for the Exception Management Application Block (Microsoft.ApplicationBlocks.ExceptionManagement),
// which no package registry serves. Only the members the program calls: ExceptionManager.Publish hands the
// exception to every publisher registered in the "exceptionManagement" configuration section
// (<publisher assembly="..." type="..." mode="on|off" .../>, read by ExceptionManagerSectionHandler); with
// none registered it writes the exception to System.Diagnostics.Trace.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Diagnostics;
using System.Reflection;
using System.Xml;

namespace Microsoft.ApplicationBlocks.ExceptionManagement
{
    /// <summary>A publisher of exceptions, registered in the exceptionManagement section.</summary>
    public interface IExceptionPublisher
    {
        void Publish(Exception exception, NameValueCollection additionalInfo, NameValueCollection configSettings);
    }

    /// <summary>Reads the publishers of the exceptionManagement section: one settings collection per publisher.</summary>
    public class ExceptionManagerSectionHandler : IConfigurationSectionHandler
    {
        public object Create(object parent, object configContext, XmlNode section)
        {
            var publishers = new List<NameValueCollection>();
            if (section.Attributes?["mode"]?.Value == "off")
                return publishers;
            foreach (XmlNode node in section.SelectNodes("publisher"))
            {
                var settings = new NameValueCollection();
                foreach (XmlAttribute attribute in node.Attributes)
                    settings.Add(attribute.Name, attribute.Value);
                if (settings["mode"] != "off")
                    publishers.Add(settings);
            }
            return publishers;
        }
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

            var publishers = ConfigurationManager.GetSection("exceptionManagement") as List<NameValueCollection>;
            if (publishers == null || publishers.Count == 0)
            {
                TracePublish(exception, additionalInfo);
                return;
            }

            foreach (var settings in publishers)
            {
                try
                {
                    var type = Assembly.Load(settings["assembly"]).GetType(settings["type"], true);
                    var publisher = (IExceptionPublisher)Activator.CreateInstance(type);
                    publisher.Publish(exception, additionalInfo, settings);
                }
                catch (Exception publishFailure)
                {
                    // A failing publisher must not hide the exception it was given.
                    TracePublish(publishFailure, new NameValueCollection { { "Publisher", settings["type"] } });
                    TracePublish(exception, additionalInfo);
                }
            }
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
