/*
 * Reads and writes the threshold of the appender named "AdoNetAppender" by editing log4net.config
 * as XML in the application base directory. The getter parses the threshold's value attribute into
 * a LogLevel. The setter saves the file and then calls LogManager.RefreshConfiguration, so the
 * running appenders are re-activated.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Synergy.WebData.Business
{
    public class LogUtilities
    {
        private const string ConfigFile = "log4net.config";
        private static string _configFileWithPath;

        /// <summary>
        /// Returns Unknown when the appender or its threshold element is absent; if the attribute
        /// text does not parse, TryParse leaves default(LogLevel) in val.
        /// </summary>
        public static LogLevel GetAdoLoggingThreshold()
        {
            var val = LogLevel.Unknown;
            var threNode = GetAdoNetAppenderThreshold(GetConfigDocument());
            if (threNode != null)
                Enum.TryParse(threNode.Attribute("value")?.Value, out val);

            return val;
        }

        public static void SetAdoLoggingThreshold(LogLevel level)
        {
            // Unknown is written to the file as Off; if the file has no threshold element, nothing
            // is saved and no refresh happens.
            if (level == LogLevel.Unknown) level = LogLevel.Off;
            var doc = GetConfigDocument();
            var threAttr = GetAdoNetAppenderThreshold(doc)?.Attribute("value");
            if (threAttr != null)
            {
                threAttr.Value = level.ToString();
                doc.Save(_configFileWithPath);
                LogManager.RefreshConfiguration();
            }
        }

        /// <summary>
        /// Also sets _configFileWithPath, which SetAdoLoggingThreshold uses to save, so it must run
        /// before doc.Save; throws ApplicationException if the file is missing.
        /// </summary>
        private static XElement GetConfigDocument()
        {
            _configFileWithPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigFile);
            if (!File.Exists(_configFileWithPath))
                throw new ApplicationException("Unable to find the log4Net config file");
            return XElement.Load(_configFileWithPath);
        }

        /// <summary>
        /// Looks only at direct children of the root element and takes the first matching appender
        /// and its first threshold.
        /// </summary>
        private static XElement GetAdoNetAppenderThreshold(XElement doc)
        {
            var app = doc.Elements("appender")
                .Where(a => (string) a.Attribute("name") == "AdoNetAppender").FirstOrDefault();
            if (app == null) return null;
            return app.Elements("threshold").FirstOrDefault();
        }
    }
}
