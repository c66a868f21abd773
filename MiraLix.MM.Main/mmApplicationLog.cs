/*
 * Routes application log output to pluggable adapters. Exceptions, warnings and info messages go
 * to an event-log adapter and are filtered by LogErrorLevel, which the constructor reads from the
 * EventLog\Level setting. Trace messages go to an XML file adapter and transaction messages to a
 * second event-log adapter, and neither is filtered. Each adapter is built on first use by a
 * virtual Create method that assigns it through the property setter, so a subclass can replace one
 * by overriding that method or setting the property. Both adapter kinds swallow every failure, so
 * logging never disturbs the caller.
 */
using System;
using System.Diagnostics;
using MiraLix.MM;
using EventLog = System.Diagnostics.EventLog;

using XmlCarrier = System.Xml;

namespace MiraLix.MM.Main
{
    public class mmApplicationLog
    {
        public TraceLevel LogErrorLevel;
        protected string ApplicationName;

        private mmLogAdapterBase _eventLogAdapter = null;
        /// <summary>
        /// The getter builds the adapter while the field is null; CreateEventLogAdapter must assign
        /// through this setter, or the getter would return null.
        /// </summary>
        protected mmLogAdapterBase EventLogAdapter
        {
            get
            {
                if (_eventLogAdapter == null)
                    this.CreateEventLogAdapter();
                return _eventLogAdapter;
            }
            set { _eventLogAdapter = value; }
        }

        private mmLogAdapterBase _traceLogAdapter = null;
        protected mmLogAdapterBase TraceLogAdapter
        {
            get
            {
                if (_traceLogAdapter == null)
                    this.CreateTraceLogAdapter();
                return _traceLogAdapter;
            }
            set { _traceLogAdapter = value; }
        }

        private mmLogAdapterBase _transactionLogAdapter = null;
        protected virtual mmLogAdapterBase TransactionLogAdapter
        {
            get
            {
                if (_transactionLogAdapter == null)
                    this.CreateTransactionLogAdapter();
                return _transactionLogAdapter;
            }
            set { _transactionLogAdapter = value; }
        }

        public mmApplicationLog(string appName)
        {
            ApplicationName = appName;
            //set up the error logging
            string logLevel = mmAppBase.AppSettingsMgr.GetSetting("EventLog\\Level");
            // Matching is exact and case-sensitive. Any other text, including null, falls to
            // Verbose, the most permissive level, so everything is logged.
            switch (logLevel)
            {
                case "Error":
                    LogErrorLevel = TraceLevel.Error;
                    break;
                case "Warning":
                    LogErrorLevel = TraceLevel.Warning;
                    break;
                case "Info":
                    LogErrorLevel = TraceLevel.Info;
                    break;
                case "Verbose":
                    LogErrorLevel = TraceLevel.Verbose;
                    break;
                default:
                    LogErrorLevel = TraceLevel.Verbose;
                    break;
            }
        }

        protected virtual void CreateEventLogAdapter()
        {
            // The defaults are the Application log on the local machine, written as "."; the
            // adapter registers the event source on each write.
            string logName = mmAppBase.AppSettingsMgr.GetSetting("EventLog\\Name", "Application");
            string machine = mmAppBase.AppSettingsMgr.GetSetting("EventLog\\Machine", ".");
            this.EventLogAdapter = new mmLogAdapterEventLog(logName, machine);
        }

        protected virtual void CreateTraceLogAdapter()
        {
            string logName = mmAppBase.AppSettingsMgr.GetSetting("TraceLog\\Name", "Application");
            // The setting's value is used as the XML file path, so with the default the file is
            // named Application, with no extension, relative to the current directory.
            this.TraceLogAdapter = new mmLogAdapterXml(logName);
        }

        protected virtual void CreateTransactionLogAdapter()
        {
            string logName = mmAppBase.AppSettingsMgr.GetSetting("TransactionLog\\Name", "Application");
            string machine = mmAppBase.AppSettingsMgr.GetSetting("TransactionLog\\Machine", ".");
            this.TransactionLogAdapter = new mmLogAdapterEventLog(logName, machine);
        }

        public virtual void WriteException(Exception e)
        {
            // TraceLevel orders Off below Error, Warning, Info and Verbose, so a message is
            // written when the configured level is at or above its own. The constructor never
            // picks Off, so exceptions are always written unless LogErrorLevel is later set to
            // Off.
            if (LogErrorLevel >= TraceLevel.Error)
            {
                string exText = e.Message +
                "\nSource: " + e.Source + "\nTarget Site: " +
                e.TargetSite + "\nStack Trace: " + e.StackTrace + "\n";
                EventLogAdapter.WriteLog(ApplicationName, exText, TraceLevel.Error);
            }
        }

        public virtual void WriteWarning(string warning)
        {
            if (LogErrorLevel >= TraceLevel.Warning)
            {
                EventLogAdapter.WriteLog(ApplicationName, warning, TraceLevel.Warning);
            }
        }

        /// <summary>
        /// Example: with the level set to Warning, WriteWarning writes but WriteInfo is skipped,
        /// since Info ranks above Warning.
        /// </summary>
        public virtual void WriteInfo(string info)
        {
            if (LogErrorLevel >= TraceLevel.Info)
            {
                EventLogAdapter.WriteLog(ApplicationName, info, TraceLevel.Info);
            }
        }

        public virtual void WriteTrace(string trace)
        {
            // Trace output ignores LogErrorLevel. It is tagged "(trace) " before the application
            // name, which becomes the Application element of the XML entry.
            TraceLogAdapter.WriteLog("(trace) " + ApplicationName, trace, TraceLevel.Verbose);
        }

        public virtual void WriteTransaction(string transaction)
        {
            // Transactions are also unfiltered. The "(trx) " prefix makes the source name differ
            // from the one used for errors, so the adapter registers it as a separate event
            // source.
            TransactionLogAdapter.WriteLog("(trx) " + ApplicationName, transaction, TraceLevel.Info);
        }
    }

    //****************************************************************
    // LogAdapterBase
    //****************************************************************
    public abstract class mmLogAdapterBase
    {
        public abstract void WriteLog(string appName, string message, TraceLevel level);
    }

    //****************************************************************
    // XMLLogAdapter
    //****************************************************************
    public class mmLogAdapterXml : mmLogAdapterBase
    {
        /// <summary>
        /// The constructor always replaces this default with its argument.
        /// </summary>
        private string _logFile = "EventLog.xml";
        public string LogFile { get { return _logFile; } set { _logFile = value; } }

        public mmLogAdapterXml(string logName)
        {
            this.LogFile = logName;
        }

        /// <summary>
        /// Writes an XML declaration, a comment with the creation time and an empty EventLog root,
        /// which WriteLog needs so it can append entries. Opening the writer overwrites any
        /// existing file.
        /// </summary>
        public virtual void CreateLogFile()
        {
            XmlCarrier.XmlTextWriter writer =
            new XmlCarrier.XmlTextWriter(LogFile, null);
            writer.WriteStartDocument();
            writer.WriteComment("Log file created: " + DateTime.Now);
            writer.WriteStartElement(@"EventLog");
            writer.WriteEndElement();
            writer.Close();
        }

        public override void WriteLog(string appName, string message, TraceLevel level)
        {
            try
            {
                // Load needs an existing file with a root element, so a missing file is first
                // created empty.
                if (!System.IO.File.Exists(LogFile))
                    CreateLogFile();

                //write the log entry
                XmlCarrier.XmlDocument doc = new XmlCarrier.XmlDocument();
                // A null resolver stops the loader from fetching external DTDs or entities named
                // in the file.
                doc.XmlResolver = null;
                doc.Load(LogFile);

                //create the <Entry> Element
                XmlCarrier.XmlElement entry = doc.CreateElement("Entry");

                //Create the <DateTime> child element
                XmlCarrier.XmlElement entryTime = doc.CreateElement("DateTime");
                // The time is formatted with the current culture, so entries written under
                // different cultures differ in layout.
                entryTime.InnerText = DateTime.Now.ToString();
                entry.AppendChild(entryTime);

                //Create the <Application> child element
                XmlCarrier.XmlElement entryApp = doc.CreateElement("Application");
                entryApp.InnerText = appName;
                entry.AppendChild(entryApp);

                //Create the <Message> child element
                XmlCarrier.XmlElement entryMessage = doc.CreateElement("Message");
                entryMessage.InnerText = message;
                entry.AppendChild(entryMessage);

                // write the node
                doc.DocumentElement.AppendChild(entry);

                // re-save the xml file
                XmlCarrier.XmlTextWriter writer = new XmlCarrier.XmlTextWriter(LogFile, null);
                // The whole document is read and rewritten on every call, so each write costs time
                // in proportion to the file's size.
                writer.Formatting = XmlCarrier.Formatting.Indented;
                doc.WriteContentTo(writer);
                writer.Close();
            }
            catch
            {
                //do nothing, if logging fails, fail quitely
            }
        }
    }

    //****************************************************************
    // EventLogAdapter
    //****************************************************************
    public class mmLogAdapterEventLog : mmLogAdapterBase
    {
        #region Declarations
        protected string LogName;
        protected string Machine;
        protected EventLog EventLogObj;
        #endregion

        #region Constructor
        public mmLogAdapterEventLog(string logName, string machine)
        {
            this.LogName = logName;
            // Only an empty string is mapped to ".", the name EventLog uses for the local machine.
            this.Machine = machine == string.Empty ? "." : machine;
            this.EventLogObj = new EventLog();
        }
        #endregion

        #region Implementation
        public override void WriteLog(string appName, string message, TraceLevel level)
        {
            //**** if this function fails, fail quitely so as not to disrupt the application
            try
            {
                // A source is bound to exactly one log. It is created when missing, and deleted
                // and recreated when bound to a log other than LogName, so an application name can
                // move between logs through configuration. These registry changes usually need
                // administrative rights; if they fail, the failure is swallowed and nothing is
                // written.
                bool createEventSource = false;
                //  make sure an event source exists for this application
                if (!EventLog.SourceExists(appName, this.Machine))
                {
                    //*** the source is no found, so create it
                    createEventSource = true;
                }
                else
                {
                    //*** the source exists; see if it is mapped to the correct log,
                    //   otherwise delete and recreate it
                    string eventDirName = EventLog.LogNameFromSourceName(appName, this.Machine);
                    if (eventDirName != this.LogName)
                    {
                        EventLog.DeleteEventSource(appName, this.Machine);
                        createEventSource = true;
                    }
                }

                // The source is created on Machine, the same machine that was checked above.
                if (createEventSource)
                {
                    EventSourceCreationData sourceData = new EventSourceCreationData(appName, this.LogName);
                    sourceData.MachineName = this.Machine;
                    EventLog.CreateEventSource(sourceData);
                }

                // set the machine and source name for writing log entries
                this.EventLogObj.MachineName = this.Machine;
                // The EventLog object is pointed at the machine and source again on every call, so
                // one adapter can write under several source names.
                this.EventLogObj.Source = appName;

                EventLogEntryType entryType;
                // Verbose and any unlisted level are written as SuccessAudit entries, since
                // EventLogEntryType has no verbose type.
                switch (level)
                {
                    case TraceLevel.Error:
                        entryType = EventLogEntryType.Error;
                        break;
                    case TraceLevel.Warning:
                        entryType = EventLogEntryType.Warning;
                        break;
                    case TraceLevel.Info:
                        entryType = EventLogEntryType.Information;
                        break;
                    case TraceLevel.Verbose:
                        entryType = EventLogEntryType.SuccessAudit;
                        break;
                    default:
                        entryType = EventLogEntryType.SuccessAudit;
                        break;
                }
                // write the entry to the event log
                this.EventLogObj.WriteEntry(message, entryType);
            }
            catch
            {
            }
            finally
            {
                //Do Nothing
            }
        }
        #endregion Implemetation
    }
}
