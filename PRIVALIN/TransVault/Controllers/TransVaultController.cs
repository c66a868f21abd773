/*
 * Exposes a COM-visible controller through which a host program sets and reads named properties
 * and issues commands. Until a core assembly is loaded, names are checked against lists fetched
 * once from a gateway and values are kept in a per-instance dictionary; after loading, each Get,
 * Set and Send is forwarded to the core through AssemblyManager. A Send whose CommandType is Login
 * reads the core from encrypted files on disk or downloads it as gzip data, pushes the collected
 * login properties into it, and then forwards the send. All gateway requests pass through
 * SerializeToPrivalinGateway under one static lock, and replies may carry HostCommand strings that
 * change logging, hash-checking and file-writing flags or start a core refresh. The property
 * lists, flags and parent version string are static and shared by every instance; the first
 * constructor fills the lists on a background thread that IsProperty joins before any lookup.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Threading;
using System.Net.Sockets;
using System.Reflection;
using System.ComponentModel.Design;
using System.Linq;
using PRIVALIN.Debug;
using System.IO;
using System.IO.Compression;
using PRIVALIN.TransVault.Models;
using System.Xml;
using System.Globalization;
using System.Security.Cryptography;
using PRIVALIN.TransVault.Communicator.PRIVALINGateways;

namespace PRIVALIN.TransVault.Controllers
{
    /// <summary>
    /// OnlineGateway 
    /// This class handles defining the interface entry points.
    /// </summary>
    [ComVisible(true)]
    [Guid("E5A29153-73CB-4840-A786-686C02B5C235")]
    [ProgId("TransVaultApiController")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComDefaultInterface(typeof(ITransVaultController))]
    [ComSourceInterfaces(typeof(ITransVaultControllerEvents))]
    public class TransVaultController : ITransVaultController, IObjectSafety, IDisposable
    {
        /// <summary>
        /// Bit flags reported through the IObjectSafety methods below; S_OK is the COM success
        /// HRESULT of zero.
        /// </summary>
        private const int INTERFACESAFE_FOR_UNTRUSTED_CALLER = 1;
        private const int INTERFACESAFE_FOR_UNTRUSTED_DATA = 2;
        private const int S_OK = 0;

        public static Socket socket;

        /// <summary>
        /// Reports both bits (1 | 2 = 3) as supported and as enabled for whatever interface id is
        /// asked about, and returns S_OK in every case.
        /// </summary>
        public int GetInterfaceSafetyOptions(ref Guid riid, out int pdwSupportedOptions, out int pdwEnabledOptions)
        {
            pdwSupportedOptions = INTERFACESAFE_FOR_UNTRUSTED_CALLER | INTERFACESAFE_FOR_UNTRUSTED_DATA;
            pdwEnabledOptions = INTERFACESAFE_FOR_UNTRUSTED_CALLER | INTERFACESAFE_FOR_UNTRUSTED_DATA;
            return S_OK;
        }

        /// <summary>
        /// Accepts any requested mask without storing it, so later calls to
        /// GetInterfaceSafetyOptions still report 3.
        /// </summary>
        public int SetInterfaceSafetyOptions(ref Guid riid, int dwOptionSetMask, int dwEnabledOptions)
        {
            return S_OK;
        }

        /// <summary>
        /// Raised by SendThread with the command type and Send's return code, and by MonitorThread
        /// with "TransVaultEvent" and the index of the signalled core handle; the first argument is
        /// always this instance's Id.
        /// </summary>
        public event TransVaultEventHandler TransVaultEvent;

        /// <summary>
        /// The setter ignores the assigned value. Any assignment made while the backing field is
        /// empty builds the string once from the executing assembly's name, its file version, and
        /// the CPU and CLR that AssemblyDetails reports, and caches CPU and CLR for the
        /// compatibility check in ReadAssemblyFromDisk. Once the field is filled, further
        /// assignments do nothing.
        /// </summary>
        internal static string TransVaultParentVersion
        {
            get
            {
                return _transVaultParentVersion;
            }
            set
            {
                if (String.IsNullOrEmpty(_transVaultParentVersion))
                {
                    Assembly assembly = Assembly.GetExecutingAssembly();
                    String path = assembly.Location;
                    string cpu = "";
                    string clr = "";
                    AssemblyDetails assemblyDetails = new AssemblyDetails();
                    assemblyDetails.GetDetails(path, ref cpu, ref clr);
                    FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(path);
                    TransVaultParentCpu = cpu;
                    TransVaultParentClr = clr;
                    _transVaultParentVersion = String.Format("[Name={0};Version={1};CPU={2};CLR={3}]",
                        assembly.GetName().Name,
                        fileVersionInfo.FileVersion,
                        cpu,
                        clr);
                }
            }
        }

        /// <summary>
        /// Ends in a backslash so callers can append a bare file name, as ProcessHostCommand does
        /// for GLS.dat.
        /// </summary>
        internal static string DefaultDir
        {
            get
            {
                return String.Format("{0}\\PRIVALIN\\TransVault\\", Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData));
            }
        }

        /// <summary>
        /// _syncRootXML makes every gateway round trip across all instances run one at a time;
        /// _syncRootAsync keeps concurrent Login sends from loading the core twice; _syncRoot
        /// guards writes to Collection in AddToCollection.
        /// </summary>
        private static object _syncRootXML = new object();
        private static object _syncRootAsync = new object();

        /// <summary>
        /// Add the sync root.
        /// </summary>
        private static object _syncRoot = new object();

        /// <summary>
        /// Pool of fallback delimiter characters, rebuilt on each read of AvailableProperties and
        /// consumed by UpdateDelimiter as collisions are found.
        /// </summary>
        private List<String> _currentDelimiters = null;
        /// <summary>
        /// Per-instance store of properties set while no core is loaded, keyed by the gateway's
        /// spelling of each name; it also receives OperationResult and ResultDescription after each
        /// Send and is replayed into the core by SetLoginProperties.
        /// </summary>
        internal Dictionary<string, string> Collection = new Dictionary<string, string>();
        /// <summary>
        /// The command, direct, property and read-only lists are static, so every instance shares
        /// what GetInitialProperties appended; each entry holds a lower-case key in Property and
        /// the gateway's spelling in Value.
        /// </summary>
        private static List<TransVaultProperty> Commands = new List<TransVaultProperty>();
        private static List<TransVaultProperty> DirectProperties = new List<TransVaultProperty>();
        /// <summary>
        /// Separates a name from its value in the AvailableProperties string; UniqueDelimiter swaps
        /// it through a ref to the backing field, which is why the field is reachable directly.
        /// </summary>
        internal string _propertyDelimiter = ",";
        internal string PropertyDelimiter
        {
            get { return _propertyDelimiter; }
            set { _propertyDelimiter = value; }
        }

        /// <summary>
        /// Separates one name/value pair from the next in the same string.
        /// </summary>
        internal string _valueDelimiter = ";";
        internal string ValueDelimiter
        {
            get { return _valueDelimiter; }
            set { _valueDelimiter = value; }
        }

        private static List<TransVaultProperty> Properties = new List<TransVaultProperty>();
        private static List<TransVaultProperty> ReadOnlyProperties = new List<TransVaultProperty>();
        /// <summary>
        /// Holds the background thread started by the first constructor; IsProperty joins it so
        /// lookups wait until the name lists are filled.
        /// </summary>
        private static Thread _initialPropertiesThread = null;
        /// <summary>
        /// These flags are changed by host commands in ProcessHostCommand; VerifyCoreHash starts
        /// false, so IsVaildHash accepts any hash until a host turns checking on.
        /// </summary>
        private static bool VerifyCoreHash = false;
        internal static bool WriteCore = true;
        internal static bool WriteGLS = true;
        internal static bool WriteLogs = true;

        /// <summary>
        /// Upper-case GUID assigned in Initialize and passed to the core as the instance key on
        /// every forwarded call.
        /// </summary>
        private string _guid = "";
        public string Id { get { return _guid; } }

        #region Public

        private static string _transVaultParentVersion = "";
        internal static string TransVaultParentCpu = "";
        internal static string TransVaultParentClr = "";

        /// <summary>
        /// _controller is reassigned to whichever instance last ran Initialize, Send, Get or Set;
        /// DefaultController is the instance that started the initial property request.
        /// </summary>
        internal static TransVaultController _controller = null;
        internal static TransVaultController DefaultController = null;

        // Api Parameters
        internal static string PosVendorId = "";
        internal static string PosVendorName = "";
        internal static string PosVendorProduct = "";
        internal static string PosVendorVersion = "";

        #endregion

        #region Internal Members

        // Etsgateway Connection
        internal PrivalinNetwork PrivalinNetwork = null;

        // Logger
        internal PrivalinLogger PrivalinLogger = null;

        // Api Parameters
        internal String ClientId = "";
        /// <summary>
        /// Filled by SetApiProperty and written into every gateway request by
        /// SerializeToPrivalinGatewayXML; CoreType may be replaced by LoadAssembly from the
        /// GET_CORE_TYPE reply.
        /// </summary>
        internal String MasterKey = "";
        internal String CoreType = "TransVaultCore";
        internal String TerminalId = "";
        internal ManualResetEvent connectEvent = new ManualResetEvent(false);
        /// <summary>
        /// Overwritten by both constructors with a two-letter region code.
        /// </summary>
        internal String Region = "US";

        // Request
        internal String PrivalinGatewayMerchantInfoXML = "";

        #endregion

        /// <summary>
        /// Uses the two-letter ISO code of the machine's current region, such as "US" or "CA",
        /// before initializing.
        /// </summary>
        public TransVaultController()
        {
            // determine the Apis Region
            Region = RegionInfo.CurrentRegion.TwoLetterISORegionName;
            Initialize();
        }
        /// <summary>
        /// A null or empty region falls back to the machine's current region, as in the
        /// parameterless constructor.
        /// </summary>
        public TransVaultController(string region)
        {
            // manually stet the Region
            if (!String.IsNullOrEmpty(region))
                Region = region;
            else
                Region = RegionInfo.CurrentRegion.TwoLetterISORegionName;
            Initialize();
        }
        /// <summary>
        /// The logger and network objects are created before anything can log or send, and _guid is
        /// set before the initial request because the serialized request includes Id.
        /// </summary>
        private void Initialize()
        {
            // Itialize the PrivalinLogger
            PrivalinLogger = new PrivalinLogger(this);

            // Initialize the Etsgateway Connection
            PrivalinNetwork = new PrivalinNetwork(this);
            PrivalinNetwork.Initialize();

            // set the current controller
            _controller = this;

            // set the api instance
            _guid = Guid.NewGuid().ToString("D").ToUpper();

            // Start the callers initial request
            if (String.IsNullOrEmpty(_transVaultParentVersion))
            {
                // Runs only while the parent version is empty, that is for the first instance or
                // after GetInitialProperties found no properties and cleared it. Assigning ""
                // makes the setter compute the version string, and the property lists are then
                // fetched on a background thread so construction does not wait on the network.
                DefaultController = this;
                TransVaultParentVersion = "";
                Thread thread = new Thread(() => GetInitialProperties());
                thread.IsBackground = true;
                thread.Start();
                _initialPropertiesThread = thread;
            }
        }

        /// <summary>
        /// The finalizer passes false, so it releases nothing; connectEvent and the network object
        /// are released only by an explicit Dispose.
        /// </summary>
        ~TransVaultController()
        {
            Dispose(false);
        }

        /// <summary>
        /// Only the disposing path closes the wait handle and disposes the network object.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (connectEvent != null)
                    connectEvent.Close();
                if (PrivalinNetwork != null)
                    PrivalinNetwork.Dispose();
            }
        }

        /// <summary>
        /// Finalization is suppressed after releasing because the finalizer path has nothing
        /// further to do.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Writes the identity block of a gateway request: instance id, credentials, terminal, core
        /// type, region, vendor fields, parent version and each known child version. A null writer
        /// or any exception, which is logged, returns false.
        /// </summary>
        internal bool SerializeToPrivalinGatewayXML(ref XmlTextWriter xmlWriter)
        {
            try
            {
                if (xmlWriter == null)
                    return false;

                xmlWriter.WriteElementString("Guid", Id);
                Utils.WriteXmlNode(ref xmlWriter, "ClientID", ClientId);
                Utils.WriteXmlNode(ref xmlWriter, "MasterKey", MasterKey);
                Utils.WriteXmlNode(ref xmlWriter, "TerminalID", TerminalId);
                Utils.WriteXmlNode(ref xmlWriter, "CoreType", CoreType);
                // A region of "CA" is sent as the network's DefaultRegion; any other value is sent
                // unchanged.
                Utils.WriteXmlNode(ref xmlWriter, "Region", (Region == "CA" ? PrivalinNetwork.DefaultRegion : Region));
                Utils.WriteXmlNode(ref xmlWriter, "VendorID", PosVendorId);
                Utils.WriteXmlNode(ref xmlWriter, "VendorName", PosVendorName);
                Utils.WriteXmlNode(ref xmlWriter, "VendorProduct", PosVendorProduct);
                Utils.WriteXmlNode(ref xmlWriter, "VendorVersion", PosVendorVersion);
                Utils.WriteXmlNode(ref xmlWriter, "Parent", TransVaultParentVersion);
                Utils.WriteXmlNode(ref xmlWriter, "Child", AssemblyManager.Instance().TransVaultChildVersion);
                // Children are numbered from 1, so a list of two entries writes Child1 and Child2
                // after the single Child element.
                for (int i = 0; i < AssemblyManager.Instance().TransVaultChildVersionList.Count; i++)
                    Utils.WriteXmlNode(ref xmlWriter, $"Child{i + 1}", AssemblyManager.Instance().TransVaultChildVersionList[i]);
            }
            catch (Exception e)
            {
                PrivalinLogger.WriteLineIf(TraceLevel.Error, e.ToString());
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns at once; Send runs on a background STA thread and its result arrives through
        /// TransVaultEvent.
        /// </summary>
        public void SendAsync()
        {
            PrivalinLogger.WriteLineIf(TraceLevel.Info, "Starting Send Thread..");
            Thread thread = new Thread(() => SendThread());
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// Starts the monitor first so core events are relayed while Send runs, then stops it with
        /// Abort once Send has returned.
        /// </summary>
        internal void SendThread()
        {
            Thread thread;
            try
            {
                thread = new Thread(() => MonitorThread());
                thread.SetApartmentState(ApartmentState.STA);
                thread.IsBackground = true;
                thread.Start();
                // Read before Send because Send clears CommandType in its finally block.
                string commandType = Get("CommandType");
                int returnCode = Send();
                TransVaultEvent(_guid, commandType, returnCode);
                thread.Abort();
            }
            catch (ThreadAbortException)
            {
                // do nothing
            }
            catch (Exception e)
            {
                PrivalinLogger.WriteLineIf(TraceLevel.Error, e.ToString());
            }
        }

        /// <summary>
        /// Asks the loaded core, by reflection, for its TransVaultEvent member and expects an array
        /// of ManualResetEvent handles back. All are reset, then the loop blocks on WaitAny, resets
        /// the handle that fired and raises TransVaultEvent with its index, so the third handle
        /// raises index 2. The loop has no exit of its own; it ends when SendThread aborts it, and
        /// the abort is swallowed.
        /// </summary>
        internal void MonitorThread()
        {
            try
            {
                // get the core instance
                if (AssemblyManager.CoreInstance != null)
                {
                    object value = AssemblyManager.CoreInstance.GetType().InvokeMember("TransVaultEvent", BindingFlags.InvokeMethod, null, AssemblyManager.CoreInstance, null);
                    if (value != null)
                    {
                        WaitHandle[] waitHandle = (WaitHandle[])value;
                        foreach (ManualResetEvent wait in waitHandle)
                            wait.Reset();
                        int waitHandleIndex = 0;
                        while (true)
                        {
                            waitHandleIndex = WaitHandle.WaitAny(waitHandle);
                            ((ManualResetEvent)waitHandle[waitHandleIndex]).Reset();
                            TransVaultEvent(_guid, "TransVaultEvent", waitHandleIndex);
                        }
                    }
                    // Reached when a core is loaded but its TransVaultEvent member returned null.
                    PrivalinLogger.WriteLineIf(TraceLevel.Error, "No TransVaultCore event handles available..");
                }
            }
            catch (ThreadAbortException)
            {
                // do nothing
            }
            catch (Exception e)
            {
                PrivalinLogger.WriteLineIf(TraceLevel.Error, "MonitorThread() " + e.ToString());
            }
        }

        /// <summary>
        /// Send the data to the Transvault engine
        /// </summary>
        /// <returns></returns>

        [ComVisible(true)]
        public int Send()
        {
            // Marks this instance as the current controller for code that reads _controller.
            _controller = this;
            // assume authorization approved
            int returnCode = (int)OperationResultType.Success;
            string commandType = "";
            try
            {
                returnCode = (int)OperationResultType.Success;
                try
                {
                    // CommandType comes from the core when one is loaded, otherwise from
                    // Collection through GetApiProperty.
                    commandType = Get("CommandType");
                    // TransVaultCore control
                    if (commandType == "Login")
                    {
                        // Login loads a core only if none is loaded yet; the lock makes a second
                        // concurrent Login wait and then find the core present. When LoadAssembly
                        // fails its returnCode is kept and nothing is forwarded.
                        lock (_syncRootAsync)
                        {
                            if (AssemblyManager.CoreInstance == null)
                            {
                                if (LoadAssembly(ref returnCode))
                                    SetLoginProperties(ref returnCode);
                            }
                        }
                    }
                    else if ((commandType == "Logoff") && (AssemblyManager.CoreInstance != null))
                    {
                        // Logoff is set on the core as a property here so that the Send below
                        // carries it.
                        returnCode = AssemblyManager.Instance().Set(_guid, "CommandType", "Logoff");
                    }

                    // Forwarding happens only while returnCode is still Success and a core exists;
                    // with no core, returnCode stays Success and nothing is sent, so for example a
                    // Send without a prior Login returns Success.
                    if ((returnCode == (int)OperationResultType.Success) && (AssemblyManager.CoreInstance != null))
                        returnCode = AssemblyManager.Instance().Send(_guid, false);

                    // After a Logoff from a terminal whose id starts with "TV_", the manager is
                    // reset.
                    if ((AssemblyManager.CoreInstance != null) && (commandType == "Logoff") && (Get("TerminalId").StartsWith("TV_")))
                        AssemblyManager.Instance().ResetManager();
                }
                catch (Exception e)
                {
                    returnCode = (int)OperationResultType.Error;
                    PrivalinLogger.WriteLineIf(TraceLevel.Error, e.ToString());
                }
            }
            finally
            {
                try
                {
                    // CommandType is blanked in Collection after each send, so the next Send needs
                    // it set again.
                    AddToCollection("CommandType", "");
                    if (AssemblyManager.CoreInstance != null)
                        ProcessHostCommand(AssemblyManager.Instance().Get(_guid, "HostCommand"));
                    try
                    {
                        // The indexer throws KeyNotFoundException when ResultDescription was never
                        // added, and the catch fills it the same way; a return code of
                        // UnableToInitializeTransVault gives "Unable To Initialize TransVault".
                        if (Collection["ResultDescription"] == "")
                            AddToCollection("ResultDescription", ReturnCodeToString(Enum.GetName(typeof(OperationResultType), returnCode)));
                    }
                    catch
                    {
                        AddToCollection("ResultDescription", ReturnCodeToString(Enum.GetName(typeof(OperationResultType), returnCode)));
                    }
                }
                catch
                {
                    // do nothing
                }
            }
            // Written after the finally block, so the name of the final return code is the last
            // OperationResult stored by this method.
            AddToCollection("OperationResult", Enum.GetName(typeof(OperationResultType), returnCode));
            return returnCode;
        }
        /// <summary>
        /// Takes a packed string whose first character splits a name from its value and whose
        /// second splits pairs. For ",;ClientId,12;TerminalId,34" the remainder splits on ';' into
        /// two pieces, each split on ',' and passed to Set; pieces without exactly two non-empty
        /// parts are skipped. Send then runs and the AvailableProperties string is returned.
        /// </summary>
        public string Send(string properties)
        {
            string value = "";
            try
            {
                // A string shorter than two characters throws here and is logged, leaving value
                // empty.
                char property_delimiter = properties.Substring(0, 1)[0];
                char value_delimiter = properties.Substring(1, 1)[0];
                properties = properties.Substring(2);
                List<string> propertyList = properties
                    .Split(new char[] { value_delimiter }, StringSplitOptions.RemoveEmptyEntries).ToList();

                foreach (var data in propertyList)
                {
                    List<string> pairs = data
                        .Split(new char[] { property_delimiter }, StringSplitOptions.RemoveEmptyEntries).ToList();
                    if (pairs.Count == 2)
                        Set(pairs[0], pairs[1]);
                }

                // send the properities to the Core
                Send();

                // return all available properities
                value = Get("AvailableProperties");
            }
            catch (Exception e)
            {
                PrivalinLogger.WriteLineIf(TraceLevel.Error, e.ToString());
            }
            // An empty result, from an exception or an empty AvailableProperties, overwrites the
            // OperationResult that Send stored with Error.
            if (String.IsNullOrEmpty(value))
                AddToCollection("OperationResult", OperationResultType.Error.ToString());

            return value;
        }

        /// <summary>
        /// Null values are dropped without touching the key; any other value is stored as its
        /// ToString(), replacing an existing entry.
        /// </summary>
        internal void AddToCollection(string property, object value)
        {
            try
            {
                if (value != null)
                {
                    lock (_syncRoot)
                    {
                        if (Collection.ContainsKey(property))
                            Collection[property] = value.ToString();
                        else
                            Collection.Add(property, value.ToString());
                    }
                }
            }
            catch (Exception e)
            {
                PrivalinLogger.WriteLineIf(TraceLevel.Error, String.Format("[property = {0}, object value = {1}]: {2}", property, (value == null ? "<null>" : value), e.ToString()));
            }
        }

        /// <summary>
        /// This method parses a valid HostCommand and is conditioned on "HostOverride".
        /// </summary>
        /// /// <param name="responseXML">Response XML contains a HostCommand</param> 
        internal void ProcessHostCommand(string HostCommand)
        {
            // Spaces are removed and the string split on ';', then each piece on '='; only pieces
            // with exactly one '=' are acted on. For "COMMAND=GET_CORE; WRITE_LOGS=false" this
            // starts a core download on a background thread, then turns logging off and deletes
            // the logs. Keys and COMMAND values are compared upper-cased, and flag values go
            // through Convert.ToBoolean, so only "true" or "false" in any case parse; anything
            // else is logged as a failed command.
            try
            {
                if (!String.IsNullOrEmpty(HostCommand))
                {
                    // Split the HostCommand 
                    string[] hostCommands = HostCommand.Replace(" ", "").Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string hostCommand in hostCommands)
                    {
                        try
                        {
                            string[] cmd = hostCommand.Split('=');
                            if ((cmd.Length.Equals(2)))
                            {
                                try
                                {
                                    //  commands
                                    if (cmd[0].ToUpper().Equals("COMMAND"))
                                    {
                                        //  update logger
                                        if (cmd[1].ToUpper().Equals("UPDATE_LOGGER"))
                                            PrivalinLogger.GetLoggerComands(null);
                                        //  update core
                                        else if (cmd[1].ToUpper().Equals("GET_CORE"))
                                            StartGetCoreThread();
                                        //  update gls
                                        else if (cmd[1].ToUpper().Equals("GET_GLS"))
                                            PrivalinNetwork._timer.Change(0, Timeout.Infinite);
                                    }
                                    // action commmands
                                    else if (cmd[0].ToUpper().Equals("UPDATE_LOGGER"))
                                        PrivalinLogger.GetLoggerComands(null);
                                    else if (cmd[0].ToUpper().Equals("VERIFY_CORE_HASH"))
                                        VerifyCoreHash = Convert.ToBoolean(cmd[1]);
                                    else if (cmd[0].ToUpper().Equals("WRITE_CORE"))
                                        WriteCore = Convert.ToBoolean(cmd[1]);
                                    else if (cmd[0].ToUpper().Equals("WRITE_GLS"))
                                    {
                                        // Turning WRITE_GLS off also clears GLS.dat under
                                        // DefaultDir.
                                        WriteGLS = Convert.ToBoolean(cmd[1]);
                                        if (!WriteGLS)
                                            Utils.ClearFile(String.Format("{0}GLS.dat", DefaultDir), 0, "");
                                    }
                                    else if (cmd[0].ToUpper().Equals("WRITE_LOGS"))
                                    {
                                        // Turning WRITE_LOGS off also deletes existing logs
                                        // through the logger.
                                        WriteLogs = Convert.ToBoolean(cmd[1]);
                                        if (!WriteLogs)
                                            PrivalinLogger.DeleteLogs();
                                    }
                                    //  no break due to long lagacy property names.
                                    else if (cmd[0].ToUpper().Contains("DEBUGMODE") ||
                                        cmd[0].ToUpper().Contains("LOGSIZE") ||
                                        cmd[0].ToUpper().Equals("GETLOGFILE"))
                                    {
                                        // Older key forms that merely contain DEBUGMODE or LOGSIZE
                                        // are handed to the logger as the whole original piece.
                                        PrivalinLogger.GetLoggerComands(new string[] { hostCommand });
                                    }
                                    //  no break due to conversion to underscore.
                                    else if (cmd[0].ToUpper().Contains("DEBUG_MODE") ||
                                        cmd[0].ToUpper().Contains("LOG_SIZE") ||
                                        cmd[0].ToUpper().Equals("GET_LOG_FILE"))
                                    {
                                        // Underscore forms are rewritten before reaching the
                                        // logger, so "DEBUG_MODE=1" becomes "DEBUGMODE=1";
                                        // "DEBUG_MODE" does not contain "DEBUGMODE", so this
                                        // branch and the one above never match the same key.
                                        PrivalinLogger.GetLoggerComands(new string[] { cmd[0].Replace("_", "") + "=" + cmd[1] });
                                    }
                                    else
                                        throw new ArgumentException();
                                }
                                catch (Exception e)
                                {
                                    // An unknown key throws ArgumentException, which this catch
                                    // logs along with any conversion error.
                                    PrivalinLogger.WriteLineIf(TraceLevel.Error,
                                        String.Format("Host Command Failed[cmd = {0}, value = {1}]: {2}", (cmd[0] == null ? "<null>" : cmd[0]), (cmd[1] == null ? "<null>" : cmd[1]), e.ToString()));
                                }
                            }
                        }
                        catch (ArgumentException)
                        {
                            // The string does not contain a delimiter.
                            PrivalinLogger.WriteLineIf(TraceLevel.Error, String.Format("Invalid Host Command: [cmd = {0}]", hostCommand));
                        }
                    }
                }
            }
            catch (Exception e)
            {
                PrivalinLogger.WriteLineIf(TraceLevel.Error, String.Format("[HostCommand = {0}]: {1}", HostCommand, e.ToString()));
            }
        }
        /// <summary>
        /// Returns "" for a null or empty name or on error. "TransVaultVersion" in any case returns
        /// the parent version plus a trailing space; any other name is answered by GetApiProperty
        /// until a core is loaded and by the core after that.
        /// </summary>
        [ComVisible(true)]
        public string Get(string property)
        {
            _controller = this;
            string value = "";
            try
            {
                if (!String.IsNullOrEmpty(property))
                {
                    if (property.ToLower() == "transvaultversion")
                        value = TransVaultParentVersion + " ";
                    else if (AssemblyManager.CoreInstance == null)
                        value += GetApiProperty(property);
                    else
                        value += AssemblyManager.Instance().Get(_guid, property);
                }
            }
            catch (Exception e)
            {
                PrivalinLogger.WriteLineIf(TraceLevel.Error, String.Format("[property = {0}]: {1}", property, e.ToString()));
            }
            return value;
        }
        /// <summary>
        /// The name is first mapped through IsProperty to the gateway's spelling, so an unknown
        /// name returns "". Names with a local answer are served by the switch; any other name is
        /// looked up in Collection and, if missing or empty, requested from the gateway with
        /// API_GET_PROPERTY.
        /// </summary>
        private string GetApiProperty(string property)
        {
            string value = "";
            try
            {
                property = IsProperty(property);
                if (!(String.IsNullOrEmpty(property)))
                {
                    switch (property)
                    {
                        case "AvailableProperties":
                            // Each read starts from the default delimiters and a fresh pool, so
                            // swaps made during an earlier read do not carry over.
                            _currentDelimiters = new List<string>() { "`", "~", "!", "@", "#", "$", "%", "^", "&", "*", "(", ")", "_", "-", "=", "+", "[", "{", "]", "}", ":", "<", ">", "?" };
                            PropertyDelimiter = ",";
                            ValueDelimiter = ";";
                            // LoginStatus is written first as FALSE because this path runs only
                            // with no core loaded. With only ClientId=12 in Collection and no
                            // delimiter clash, the result is "LoginStatus,FALSE;ClientId,12;".
                            UniqueDelimiter(ref value, "LoginStatus", "FALSE");
                            foreach (KeyValuePair<string, string> collectionKeyValue in Collection)
                                UniqueDelimiter(ref value, collectionKeyValue.Key, collectionKeyValue.Value);
                            break;
                        case "LoginStatus":
                            value = "FALSE";
                            break;
                        case "PosVendorId":
                            value = PosVendorId;
                            break;
                        case "PosVendorName":
                            value = PosVendorName;
                            break;
                        case "PosVendorProduct":
                            value = PosVendorProduct;
                            break;
                        case "PosVendorVersion":
                            value = PosVendorVersion;
                            break;
                        case "PropertyDelimiter":
                            value = PropertyDelimiter;
                            break;
                        case "Region":
                            value = Region;
                            break;
                        // List entries are joined with a trailing comma, so two commands A and B
                        // give "A,B,".
                        case "TransVaultCommands":
                            foreach (TransVaultProperty command in Commands)
                                value += command.Value + ",";
                            break;
                        case "TransVaultProperties":
                            foreach (TransVaultProperty transvaultProperty in Properties)
                                value += transvaultProperty.Value + ",";
                            break;
                        case "TransVaultReadOnlyProperties":
                            foreach (TransVaultProperty transVaultReadOnlyPropery in ReadOnlyProperties)
                                value += transVaultReadOnlyPropery.Value + ",";
                            break;
                        // Each result code contributes its name and a two-digit number, so a
                        // member with value 5 gives "Name,05;".
                        case "TransVaultReturnCodes":
                            foreach (OperationResultType enumType in Enum.GetValues(typeof(OperationResultType)))
                                value += String.Format("{0},{1:00};", enumType, (int)enumType);
                            break;
                        case "ValueDelimiter":
                            value = ValueDelimiter;
                            break;
                        default:
                            {
                                value = "";
                                // TryGetValue sets value to null when the key is absent, which
                                // IsNullOrEmpty treats like an empty entry.
                                Collection.TryGetValue(property, out value);
                                if (String.IsNullOrEmpty(value))
                                {
                                    // get the property from the host
                                    PrivalinCommunicator privalinCommunicator = new PrivalinCommunicator(this);

                                    // A failed request leaves value empty or null; Get then
                                    // appends it to "".
                                    if (SerializeToPrivalinGateway(ref privalinCommunicator, "API_GET_PROPERTY", new List<string>() { "Property=" + property }))
                                        value = DeserializePropertyFromPRIVALINGateway(privalinCommunicator.ResponseXML);
                                }
                            }
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                PrivalinLogger.WriteLineIf(TraceLevel.Error, String.Format("[property = {0}]: {1}", property, e.ToString()));
            }
            return value;
        }
        /// <summary>
        /// Names are lower-cased before use and an empty name returns PropertyNotDefined. Without a
        /// core, SetApiProperty validates and stores locally; with one, the core's return code is
        /// passed back unchanged.
        /// </summary>
        [ComVisible(true)]
        public int Set(string property, string value)
        {
            _controller = this;
            int returnCode = (int)OperationResultType.Success;
            try
            {
                if (String.IsNullOrEmpty(property))
                    returnCode = (int)OperationResultType.PropertyNotDefined;
                else
                {
                    property = property.ToLower();
                    if (AssemblyManager.CoreInstance == null)
                        SetApiProperty(property, value, ref returnCode);
                    else
                        returnCode = AssemblyManager.Instance().Set(_guid, property, value);
                }
            }
            catch (Exception e)
            {
                returnCode = (int)OperationResultType.Error;
                PrivalinLogger.WriteLineIf(TraceLevel.Error, e.ToString());
            }
            return returnCode;
        }
        /// <summary>
        /// The lower-cased name is mapped back to the gateway spelling by IsProperty; unknown names
        /// give PropertyNotDefined and read-only names PropertyIsReadOnly, both without storing
        /// anything. An empty value is refused before any field changes.
        /// </summary>
        internal void SetApiProperty(string property, string value, ref int returnCode)
        {
            try
            {
                property = IsProperty(property);
                if (String.IsNullOrEmpty(property))
                    returnCode = (int)OperationResultType.PropertyNotDefined;
                else if (IsReadOnly(property))
                    returnCode = (int)OperationResultType.PropertyIsReadOnly;
                else
                {
                    if (String.IsNullOrEmpty(value))
                    {
                        returnCode = (int)OperationResultType.InvalidValueNullOrEmpty;
                        return;
                    }
                    // ClientId, MasterKey and TerminalId are copied to their fields as well as
                    // stored in Collection below.
                    if (property == "ClientId")
                        ClientId = value;
                    else if (property == "CommandType")
                    {
                        // CommandType values must appear in the command list and are replaced by
                        // its spelling, so "login" is stored as "Login" when the gateway listed it
                        // that way.
                        value = IsValidCommand(value);
                        if (String.IsNullOrEmpty(value))
                        {
                            returnCode = (int)OperationResultType.InvalidCommandType;
                            return;
                        }
                    }
                    else if (property == "MasterKey")
                        MasterKey = value;
                    else if (property == "Region")
                    {
                        string region = "";
                        // A region missing from GLSSupportedRegions leaves the Region field and
                        // the loaded gateways as they were, though the value still reaches
                        // Collection below.
                        if (PrivalinNetwork.GLSSupportedRegions.TryGetValue(value, out region))// US or CA
                        {
                            Region = region;
                            PrivalinNetwork.LoadDefaultGlsGateways(Region);
                        }
                    }
                    else if (property == "TerminalId")
                        TerminalId = value;
                    else if (property == "XML")
                    {
                        try
                        {
                            // XML values are three ';'-separated Base64 parts: gateway type name,
                            // query string and request XML. The request is forwarded and the value
                            // replaced by the Base64 of the response, so the AddToCollection at
                            // the end stores the response under XML for a later Get.
                            string[] data = value.Split(';');
                            GatewayType type = GatewayType.Authorization;
                            if ((data.Length == 3) 
                                && IsValidGateway(data[0], ref type))
                            {
                                PrivalinCommunicator privalinCommunicator = new PrivalinCommunicator(this);
                                privalinCommunicator.TypeOfPrivalinGateway = type;
                                privalinCommunicator.QueryString = Encoding.UTF8.GetString(Convert.FromBase64String(data[1]));
                                privalinCommunicator.RequestXML = Encoding.UTF8.GetString(Convert.FromBase64String(data[2]));
                                if (privalinCommunicator.ProcessRequest())
                                    value = Convert.ToBase64String(Encoding.UTF8.GetBytes(privalinCommunicator.ResponseXML));
                                else
                                    throw new Exception();
                            }
                            else
                            {
                                // A wrong part count or an unknown gateway type stores an empty
                                // value and returns InvalidXmlFormat.
                                value = "";
                                returnCode = (int)OperationResultType.InvalidXmlFormat;
                            }
                        }
                        catch (Exception e)
                        {
                            // Input string was not in a correct format
                            value = "";
                            // Bad Base64 or a failed request, which throws, stores an empty value
                            // and returns InvalidXmlData.
                            returnCode = (int)OperationResultType.InvalidXmlData;
                            PrivalinLogger.WriteLineIf(TraceLevel.Error, e.ToString());
                        }
                    }

                    // process a direct property
                    if (IsDirect(property))
                    {
                        // clear the respone
                        AddToCollection(property.Replace("Request", "Response"), "");

                        // send a direct property to the host
                        string response = SendDirectProperty(property, value);
                        // For a direct property the matching Response entry was blanked and the
                        // name and value sent to the gateway. A reply of the form name=value
                        // replaces both: "FooResponse=a=b" splits into three parts, so the name
                        // becomes "FooResponse" and the value "a=b". A reply without '=' leaves
                        // the request's name and value in place.
                        if (!String.IsNullOrEmpty(response))
                        {
                            string[] args = response.Split(new string[] { "=" }, StringSplitOptions.RemoveEmptyEntries);
                            if (args.Length > 1)
                            {
                                property = args[0];
                                value = response.Replace(property + "=", "");
                            }
                        }

                    }
                    // add the property
                    AddToCollection(property, value);
                }
            }
            catch (Exception e)
            {
                returnCode = (int)OperationResultType.Error;
                // MasterKey values are logged as "<hidden>".
                PrivalinLogger.WriteLineIf(TraceLevel.Error, String.Format("[property = {0}..value = {1}]: {2}", property, (String.Equals(property, "MasterKey", StringComparison.OrdinalIgnoreCase) ? "<hidden>" : value), e.ToString()));
            }
        }

        /// <summary>
        /// The name arrives Base64-encoded and is parsed as a GatewayType ignoring case after
        /// decoding; bad Base64 or an unparsable name returns false and leaves type unchanged.
        /// </summary>
        private bool IsValidGateway(string gateway, ref GatewayType type)
        {
            try
            {
                gateway = Encoding.UTF8.GetString(Convert.FromBase64String(gateway));
                type = (GatewayType)Enum.Parse(typeof(GatewayType), gateway, true);
                return true;
            }
            catch
            {
                // do nothing
            }
            return false;
        }

        /// <summary>
        /// This method sets the properties for TransVaultCore when the Login method is called
        /// </summary>
        /// <param name="returnCode">Return code to indicate problems with the Set</param>

        private void SetLoginProperties(ref int returnCode)
        {
            // Order of calls into the core: ClearTransactionProperties first when its value starts
            // with "T" in any case, then CommandType Login, Region and MerchantInfo, then every
            // other non-empty Collection entry. returnCode ends as the code of the last Set made.
            string clearTransactionProperties = "";
            try
            {
                if (Collection.TryGetValue("ClearTransactionProperties", out clearTransactionProperties))
                {
                    if (clearTransactionProperties.ToUpper().StartsWith("T"))
                        returnCode = AssemblyManager.Instance().Set(_guid, "ClearTransactionProperties", "TRUE");
                }

                // CommandType is blanked locally before the loop, so the replay skips it and the
                // core keeps the Login just set.
                AddToCollection("CommandType", "");

                // Clear out old data
                returnCode = AssemblyManager.Instance().Set(_guid, "CommandType", "Login");

                // Set the region;
                returnCode = AssemblyManager.Instance().Set(_guid, "Region", Region);

                // Set the Merchant Info
                returnCode = AssemblyManager.Instance().Set(_guid, "MerchantInfo", PrivalinGatewayMerchantInfoXML);

                // Set all Login parameters from the calling class
                foreach (KeyValuePair<string, string> kvp in Collection)
                {
                    // Result fields and the already-handled ClearTransactionProperties are not
                    // replayed into the core.
                    if ((kvp.Key == "OperationResult") ||
                        (kvp.Key == "ResultDescription") ||
                        (kvp.Key == "ClearTransactionProperties"))
                        continue;

                    if (!String.IsNullOrEmpty(kvp.Value))
                        returnCode = AssemblyManager.Instance().Set(_guid, kvp.Key, kvp.Value);
                }
            }
            catch (Exception e)
            {
                PrivalinLogger.WriteLineIf(TraceLevel.Error, e.ToString());
            }
        }

        /// <summary>
        /// Converts the return code to a string
        /// </summary>
        /// <param name="code">returncode</param>
        /// <returns>string</returns>

        private string ReturnCodeToString(String code)
        {
            string value = "";
            try
            {
                // "TransVault" is lowered to "Transvault" so the split sees one capital, then
                // restored; "InvalidXmlData" becomes "Invalid Xml Data". A null code throws on
                // Replace and is logged, returning "".
                code = code.Replace("TransVault", "Transvault");
                foreach (char c in code.ToCharArray())
                {
                    if (Char.IsUpper(c))
                    {
                        if (!String.IsNullOrEmpty(value))
                            value += " ";
                    }
                    value += c.ToString();
                }
                value = value.Replace("Transvault", "TransVault");
            }
            catch (Exception e)
            {
                PrivalinLogger.WriteLineIf(TraceLevel.Error, e.ToString());
            }
            PrivalinLogger.WriteLineIf(System.Diagnostics.TraceLevel.Info, String.Format("{0} = ReturnCodeToString(string code = {1})", value, code));
            return value;
        }

        /// <summary>
        /// Reverses the AvailableProperties format using the current delimiters: each pair that
        /// splits into exactly two parts with a non-empty value is passed to Set. ToCharArray makes
        /// each character of a multi-character PropertyDelimiter split on its own.
        /// </summary>
        private void SetAvailableProperties(string value)
        {
            string[] data = value.Split(new string[] { ValueDelimiter }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string d in data)
            {
                string[] pairs = d.Split(PropertyDelimiter.ToCharArray());
                if (pairs.Length == 2)
                {
                    if (!String.IsNullOrEmpty(pairs[1]))
                        Set(pairs[0], pairs[1]);
                }
            }
        }

        /// <summary>
        /// Gets the initial properties from the PRIVALIN gateway
        /// </summary>

        private void GetInitialProperties()
        {
            // Runs on the background thread from Initialize and appends to the static lists from
            // the API_GET_INITIAL_PROPERTIES reply; a failed request or empty reply leaves
            // Properties empty.
            try
            {
                PrivalinCommunicator privalinCommunicator = new PrivalinCommunicator(this);
                if (SerializeToPrivalinGateway(ref privalinCommunicator, "API_GET_INITIAL_PROPERTIES"))
                    DeserializeInitialPropertiesFromPRIVALINGateway(privalinCommunicator.ResponseXML);
                // with no properties from the gateway the next controller built asks again
                if (Properties.Count == 0)
                    _transVaultParentVersion = "";
            }
            catch (Exception e)
            {
                PrivalinLogger.WriteLineIf(TraceLevel.Error, e.ToString());
            }
        }

        /// <summary>
        /// Sends the name and value as "Property=" and "Value=" items and returns the reply's Value
        /// element, or "" on failure.
        /// </summary>
        private string SendDirectProperty(string property, string value)
        {
            try
            {
                PrivalinCommunicator privalinCommunicator = new PrivalinCommunicator(this);
                if (SerializeToPrivalinGateway(ref privalinCommunicator, "API_DIRECT_PROPERTY", new List<String>() { String.Format("Property={0}", property),
                    String.Format("Value={0}", value)}))
                    return DeserializePropertyFromPRIVALINGateway(privalinCommunicator.ResponseXML);
            }
            catch (Exception e)
            {
                PrivalinLogger.WriteLineIf(TraceLevel.Error, e.ToString());
            }
            return "";
        }

        /// <summary>
        /// IsDirect, IsReadOnly and IsValidCommand compare the lower-cased name with the lower-case
        /// keys stored by DeserializeInitialPropertiesFromPRIVALINGateway; a null name throws
        /// inside the try and counts as not found.
        /// </summary>
        private bool IsDirect(string property)
        {
            try
            {
                TransVaultProperty transVaultProperty = DirectProperties.Find(x => x.Property == property.ToLower());
                if (transVaultProperty != null)
                    return true;
            }
            catch
            {
                // do nothing
            }
            return false;
        }

        private bool IsReadOnly(string property)
        {
            try
            {
                TransVaultProperty transVaultProperty = ReadOnlyProperties.Find(x => x.Property == property.ToLower());
                if (transVaultProperty != null)
                    return true;
            }
            catch
            {
                // do nothing
            }
            return false;
        }

        /// <summary>
        /// Returns the gateway spelling of a known command, or "" after logging the name and how
        /// many commands are known.
        /// </summary>
        private string IsValidCommand(string property)
        {
            try
            {
                TransVaultProperty transVaultProperty = Commands.Find(x => x.Property == property.ToLower());
                if (transVaultProperty != null)
                    return transVaultProperty.Value;
            }
            catch
            {
                // do nothing
            }
            PrivalinLogger.WriteLineIf(System.Diagnostics.TraceLevel.Error, String.Format("Unable to find command: {0}..{1}", property, Commands.Count));
            return "";
        }

        /// <summary>
        /// Maps any casing of a name to the gateway spelling, so "clientid" gives "ClientId" when
        /// listed that way; returns "" for unknown names, including every name while the lists are
        /// still empty after the initial request.
        /// </summary>
        private string IsProperty(string property)
        {
            try
            {
                // wait for the initial request to fill the property lists
                _initialPropertiesThread?.Join();
                TransVaultProperty transVaultProperty = Properties.Find(x => x.Property == property.ToLower());
                if (transVaultProperty != null)
                    return transVaultProperty.Value;
            }
            catch
            {
                // do nothing
            }
            return "";
        }

        /// <summary>
        /// Appends property, PropertyDelimiter, value and ValueDelimiter to collection. If the new
        /// name and value contain a current delimiter, that delimiter is first swapped throughout
        /// the text built so far; with "LoginStatus,FALSE;" built and value "a,b", ',' becomes '`'
        /// if '`' is absent, giving "LoginStatus`FALSE;" before the new pair is added.
        /// </summary>
        private void UniqueDelimiter(ref string collection, string property, string value)
        {
            try
            {
                string check = property + value;
                if (check.Contains(PropertyDelimiter))
                    UpdateDelimiter(ref collection, ref _propertyDelimiter);
                if (check.Contains(_valueDelimiter))
                    UpdateDelimiter(ref collection, ref _valueDelimiter);
                collection += String.Format("{0}{1}{2}{3}", property, PropertyDelimiter, value, ValueDelimiter);
            }
            catch (Exception e)
            {
                PrivalinLogger.WriteLineIf(System.Diagnostics.TraceLevel.Error, e.ToString());
            }
        }

        /// <summary>
        /// Scans the pool from the start; a candidate already present in collection is removed and
        /// the scan restarts at index 0, since i = -1 is incremented to 0. The first absent
        /// candidate replaces every occurrence of the old delimiter and is removed from the pool;
        /// an exhausted pool leaves the delimiter unchanged.
        /// </summary>
        private void UpdateDelimiter(ref string collection, ref string delimiter)
        {
            try
            {
                for (int i = 0; i < _currentDelimiters.Count; i++)
                {
                    if (!collection.Contains(_currentDelimiters[i]))
                    {
                        collection = collection.Replace(delimiter, _currentDelimiters[i]);
                        delimiter = _currentDelimiters[i];
                        _currentDelimiters.RemoveAt(i);
                        break;
                    }
                    _currentDelimiters.RemoveAt(i);
                    i = -1;
                }
            }
            catch (Exception e)
            {
                PrivalinLogger.WriteLineIf(System.Diagnostics.TraceLevel.Error, e.ToString());
            }
        }

        /// <summary>
        /// Returns true when a core ends up loaded, and also from the branch that loads a cached
        /// non-core buffer; demo terminals return false after starting a program. Steps: record
        /// TerminalId, delete the extracted core folder, settle CoreType with GET_CORE_TYPE, try
        /// cached core files with GET_KEYS, and fall back to downloading with GET_CORE.
        /// </summary>
        internal bool LoadAssembly(ref int returnCode)
        {
            try
            {
                // Before login this comes from Collection or the gateway; SetApiProperty copies it
                // into the TerminalId field used in requests and may change returnCode, for
                // example to InvalidValueNullOrEmpty for an empty id.
                string terminalId = Get("TerminalId");

                SetApiProperty("TerminalId", terminalId, ref returnCode);

                // get the core from the host
                PrivalinCommunicator privalinCommunicator = new PrivalinCommunicator(this);

                string assemblyDirectory = String.Format("{0}\\{1}\\", Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "PRIVALIN\\TransVault");

                // delete the old core dir
                try
                {
                    // A missing folder or files that cannot be removed are ignored.
                    System.IO.Directory.Delete(assemblyDirectory + "TransVaultCore", true);
                }
                catch
                {
                    // do nothing
                }

                string type = "";
                string majorMinorVersion = "";
                string version = "";
                string key = "";
                string iv = "";
                int coreHash = -1;
                int coreHashCompressed = -1;
                byte[] buffer = null;

                // attempt to load the terminal's core
                if ((terminalId.ToUpper().StartsWith("TV_DEMO")) ||
                    (terminalId.ToUpper().StartsWith("TV_DOC")))
                {
                    // Looks in the process's current directory for a file whose name starts with
                    // the terminal id and starts the first match.
                    string[] files = System.IO.Directory.GetFiles(Environment.CurrentDirectory, terminalId + "*.*");
                    if (files.Length > 0)
                    {
                        try
                        {
                            Process process = Process.Start(files[0]);
                            if (process != null)
                                AddToCollection("ResultDescription", "Successfully Loaded: " + terminalId);
                            else
                                AddToCollection("ResultDescription", "Failed to Load: " + terminalId);
                            // Returns false whether or not the program started, so Send forwards
                            // nothing; if Process.Start throws, loading continues with the
                            // gateway.
                            return false;
                        }
                        catch (Exception e)
                        {
                            PrivalinLogger.WriteLineIf(TraceLevel.Error, String.Format("{0}", e.ToString()));
                        }
                    }
                }

                // The GET_CORE_TYPE reply's Type element is written into CoreType, and may list
                // several types separated by ';'.
                if (SerializeToPrivalinGateway(ref privalinCommunicator, "GET_CORE_TYPE"))
                {
                    if (DeserializeAssemblyFromPRIVALINGateway(privalinCommunicator.ResponseXML, ref CoreType))
                    {
                        // get the corret core to use, null means take current default
                        if (CoreType.Contains(';'))
                        {
                            // we know on two core types are used at a time and are delineated by ';'
                            List<String> cores = CoreType.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries).ToList();
                            // Entries containing "TransVault255" are dropped and the first
                            // remaining one kept, so "ACore;TransVault255Core" gives "ACore"; if
                            // nothing remains the default "TransVaultCore" is used.
                            int index = cores.FindIndex(x => x.Contains("TransVault255"));
                            if (index != -1)
                                cores.RemoveAt(index);
                            if (cores.Count == 0)
                                CoreType = "TransVaultCore";
                            else
                                CoreType = cores[0];//  the priority is the core with chip support
                        }
                    }
                }

                // Cached cores are .dat files in the folder whose names contain "Core_"; if the
                // folder is absent GetFiles throws and the outer catch logs it.
                string[] coreFiles = System.IO.Directory.GetFiles(assemblyDirectory, "*Core_*.dat");
                if (coreFiles.Length > 0)
                {
                    AssemblyManager.Instance().TransVaultChildVersionList.Clear();
                    string searchDir;
                    int beginSub;
                    int endSub;
                    foreach (string file in coreFiles)
                    {
                        searchDir = file;
                        beginSub = searchDir.LastIndexOf("\\");
                        endSub = searchDir.IndexOf("Core_");
                        // The text after "Core_", without ".dat", must split on '_' into three
                        // parts: 14 characters, a CPU name of x86, x64 or anycpu, and 9
                        // characters; other files are not listed as children.
                        string[] searchFile = searchDir.Substring(endSub).Replace("Core_", "").Replace(".dat", "").Split('_');
                        if ((searchFile.Length == 3) &&
                            (searchFile[0].Length == 14) &&
                            ((searchFile[1].ToLower() == "x86") ||
                            (searchFile[1].ToLower() == "x64") ||
                            (searchFile[1].ToLower() == "anycpu")) &&
                            (searchFile[2].Length == 9))
                        {
                            // The Substring length endSub - beginSub + 3 ends four characters past
                            // endSub, so for "...\XCore_<14>_x64_<9>.dat" the Name is "XCore".
                            AssemblyManager.Instance().TransVaultChildVersionList.Add(String.Format("[Name={0};Version={1};CPU={2};CLR={3}]",
                                searchDir.Substring(beginSub + 1, endSub - beginSub + 3),
                                searchFile[0],
                                searchFile[1],
                                searchFile[2]));
                        }
                    }
                    // load assembly from disk
                    if (SerializeToPrivalinGateway(ref privalinCommunicator, "GET_KEYS"))
                    {
                        // GET_KEYS supplies type, key and IV; a reply without Data means the
                        // cached file whose path contains the returned type is decrypted and
                        // loaded.
                        if (DeserializeAssemblyFromPRIVALINGateway(privalinCommunicator.ResponseXML, ref buffer, ref type, ref majorMinorVersion, ref version, ref key, ref iv, ref coreHash, ref coreHashCompressed))
                        {
                            if (buffer == null)
                                AssemblyManager.Instance().LoadAssembly(this, ReadAssemblyFromDisk(Array.Find(coreFiles, x => x.Contains(type)), key, iv), type, version, key, iv);
                            else
                            {
                                // With Data, types ending in Core or Controller are loaded as the
                                // core, demo types are written out and started, and any other
                                // buffer is loaded without becoming the core and returns true at
                                // once.
                                if ((type.EndsWith("Core")) || (type.EndsWith("Controller")))
                                    AssemblyManager.Instance().LoadAssembly(this, buffer, type, version, key, iv);
                                else if ((type.ToUpper().StartsWith("TV_DEMO_")) ||
                                    (type.ToUpper().StartsWith("TV_DOC_")))
                                {
                                    LoadDemo(type, buffer, majorMinorVersion, version);
                                    return false;
                                }
                                // signal TransVaultController to exit load()
                                else
                                {
                                    // we really don't care about the return
                                    AssemblyManager.Instance().LoadAssembly(buffer);
                                    return true;
                                }
                            }
                        }
                    }
                }

                // if no core exists, get it from the host
                if (AssemblyManager.CoreInstance == null)
                {
                    // Reached when neither the cached files nor GET_KEYS left a core, including
                    // when no cached files exist.
                    if (SerializeToPrivalinGateway(ref privalinCommunicator, "GET_CORE"))
                    {
                        if (DeserializeAssemblyFromPRIVALINGateway(privalinCommunicator.ResponseXML, ref buffer, ref type, ref majorMinorVersion, ref version, ref key, ref iv, ref coreHash, ref coreHashCompressed))
                        {
                            if (buffer != null)
                            {
                                if ((type.EndsWith("Core")) || (type.EndsWith("Controller")))
                                    AssemblyManager.Instance().LoadAssembly(this, buffer, type, version, key, iv);
                                else if ((type.ToUpper().StartsWith("TV_DEMO_")) ||
                                    (type.ToUpper().StartsWith("TV_DOC_")))
                                {
                                    LoadDemo(type, buffer, majorMinorVersion, version);
                                    return false;
                                }
                                else
                                    AssemblyManager.Instance().LoadAssembly(buffer);
                            }
                            else if ((terminalId.ToUpper().StartsWith("TV_DEMO_")) ||
                                    (terminalId.ToUpper().StartsWith("TV_DOC_")))
                                    AddToCollection("ResultDescription", "Failed to Load: " + terminalId);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                PrivalinLogger.WriteLineIf(TraceLevel.Error, e.ToString());
            }
            // The result depends only on whether a core instance exists now; otherwise returnCode
            // becomes UnableToInitializeTransVault.
            bool result;
            if (AssemblyManager.CoreInstance != null)
                result = true;
            else
            {
                returnCode = (int)OperationResultType.UnableToInitializeTransVault;
                result = false;
            }
            return result;
        }
        /// <summary>
        /// The file name is type, '_', version with dots turned into underscores, then ext; callers
        /// pass the major-minor version as version and the full version as ext, so "T", "1.2" and
        /// "X" give "T_1_2X". It is written to the current directory only when absent, so an
        /// existing file is started unchanged.
        /// </summary>
        private void LoadDemo(string type, Byte[] buffer, string version, string ext)
        {
            string demoFile = type + "_" + version.Replace(".", "_") + ext;

            try
            {
                // load demo exe from disk
                if (!File.Exists(demoFile))
                {
                    using (BinaryWriter binWriter = new BinaryWriter(File.Open(demoFile, FileMode.Create)))
                    {
                        binWriter.Write(buffer);
                    }
                }
            }
            catch (Exception e)
            {
                PrivalinLogger.WriteLineIf(TraceLevel.Error, String.Format("{0}", e.ToString()));
            }

            try
            {
                if (File.Exists(demoFile))
                {
                    Process.Start(demoFile);
                    AddToCollection("ResultDescription", "Successfully Loaded: " + type);
                    return;
                }
            }
            catch
            {
                // do nothing
            }
            // Reached when the file is missing or starting it throws.
            AddToCollection("ResultDescription", "Failed to Load: " + type);
        }

        /// <summary>
        /// Starts the ET core thread.
        /// </summary>
        private void StartGetCoreThread()
        {
            // Triggered by the GET_CORE host command; the download runs on a background STA thread
            // so ProcessHostCommand returns at once.
            PrivalinLogger.WriteLineIf(TraceLevel.Info, "Starting Get Core Thread..");
            Thread thread = new Thread(() => GetCore());
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
        }

        // get the core from the host
        private void GetCore()
        {
            // Copies the current TerminalId into Collection, requests GET_CORE and loads the
            // returned buffer as a core whatever its type.
            try
            {
                AddToCollection("TerminalId", Get("TerminalId"));
                PrivalinCommunicator privalinCommunicator = new PrivalinCommunicator(this);

                if (SerializeToPrivalinGateway(ref privalinCommunicator, "GET_CORE"))
                {
                    string type = "";
                    string majorMinorVersion = "";
                    string version = "";
                    string key = "";
                    string iv = "";
                    int coreHash = -1;
                    int coreHashCompressed = -1;
                    byte[] buffer = null;

                    if (DeserializeAssemblyFromPRIVALINGateway(privalinCommunicator.ResponseXML, ref buffer, ref type, ref majorMinorVersion, ref version, ref key, ref iv, ref coreHash, ref coreHashCompressed))
                        AssemblyManager.Instance().LoadAssembly(this, buffer, type, version, key, iv);
                }
            }
            catch (Exception e)
            {
                PrivalinLogger.WriteLineIf(TraceLevel.Error, e.ToString());
            }
        }

        /// <summary>
        /// With VerifyCoreHash false every pair passes; once a host command sets it, unequal values
        /// are logged and rejected.
        /// </summary>
        private bool IsVaildHash(int baseHash, int hash)
        {
            if (!VerifyCoreHash || (baseHash == hash))
                return true;
            else
                PrivalinLogger.WriteLineIf(TraceLevel.Error, String.Format("bool IsVaildHash(int baseHash = {0}, int hash = {1})", baseHash, hash));
            return false;
        }

        /// <summary>
        /// Serializes to Etsgateway XML file with the necessary environment and 
        /// transaction values  to complete a financial transaction.
        /// </summary>
        /// <param name="privalinCommunicator">Communicator class</param>
        /// <param name="action">Gateway action</param>
        /// <param name="data">Key paired data structure</param>
        /// <returns>Result from the Etsgateway Credit interface response XML String</returns>

        internal bool SerializeToPrivalinGateway(ref PrivalinCommunicator privalinCommunicator, string action, List<string> data = null)
        {
            // The lock is static, so request building and the network round trip of every instance
            // run one at a time. API_ actions go to the direct gateway, GET_KEYS to the keys
            // gateway and every other action, such as GET_CORE, to the software gateway; an empty
            // request XML returns false without sending.
            lock (_syncRootXML)
            {
                privalinCommunicator.SerializeToPrivalinGatewayXML(action, data);
                if (!string.IsNullOrEmpty(privalinCommunicator.RequestXML))
                {
                    if (action.StartsWith("API_"))
                        privalinCommunicator.TypeOfPrivalinGateway = GatewayType.Direct;
                    else
                        switch (action)
                        {
                            case "GET_KEYS":
                                privalinCommunicator.TypeOfPrivalinGateway = GatewayType.Keys;
                                break;
                            default:
                                privalinCommunicator.TypeOfPrivalinGateway = GatewayType.Software;
                                break;
                        }
                    return privalinCommunicator.ProcessRequest();
                }
                return false;
            }
        }
        /// <summary>
        /// Overload for callers that need only the Type element; the other outputs go to locals and
        /// are dropped.
        /// </summary>
        internal bool DeserializeAssemblyFromPRIVALINGateway(string responseXML, ref string type)
        {
            byte[] TransVaultCore = new byte[0];
            string majorMinorVersion = "",
                version = "",
                key = "",
                iv = "";
            int coreHash = 0;
            int coreHashCompressed = 0;

            return DeserializeAssemblyFromPRIVALINGateway(responseXML, ref TransVaultCore, ref type, ref majorMinorVersion, ref version, ref key, ref iv, ref coreHash, ref coreHashCompressed);
        }
        /// <summary>
        /// Deserializes to Etsgateway XML file with the necessary environment and 
        /// transaction values  to complete a financial transaction.
        /// </summary>
        /// <param name="responseXML">Response XML returned to from the host</param>
        /// <param name="TransVaultCore">The TransVaultCore.dll</param>
        /// <returns></returns>

        internal bool DeserializeAssemblyFromPRIVALINGateway(string responseXML, ref byte[] TransVaultCore, ref string type, ref string majorMinorVersion, ref string version, ref string key, ref string iv, ref int coreHash, ref int coreHashCompressed)
        {
            // Returns true for any parsable non-empty reply, even when ResponseCode is not "00";
            // in that case the code and ResponseText are copied into OperationResult and
            // ResultDescription and no output changes. Only an empty reply or a parse error
            // returns false.
            try
            {
                if (!(String.IsNullOrEmpty(responseXML)))
                {
                    XmlDocument response = new XmlDocument();
                    response.XmlResolver = null;
                    response.LoadXml(responseXML);
                    // All fields are read from the document's last child node.
                    XmlNode node = response.LastChild;

                    string returnCode = Utils.GetXmlNodeValue(node, "ResponseCode");
                    if (returnCode == "00")
                    {
                        // process a host command first
                        ProcessHostCommand(Utils.GetXmlNodeValue(node, "HostCommand"));

                        // When Data is absent the byte output keeps whatever the caller passed in.
                        string value = Utils.GetXmlNodeValue(node, "Data");
                        type = Utils.GetXmlNodeValue(node, "Type");
                        majorMinorVersion = Utils.GetXmlNodeValue(node, "MajorMinorVersion");
                        version = Utils.GetXmlNodeValue(node, "Version");
                        key = Utils.GetXmlNodeValue(node, "Key");
                        iv = Utils.GetXmlNodeValue(node, "Iv");
                        coreHash = Utils.GetXmlNodeValueInt(node, "CoreHash");
                        coreHashCompressed = Utils.GetXmlNodeValueInt(node, "CoreHashCompressed");


                        if (!(String.IsNullOrEmpty(value)))
                        {
                            // decompress the value
                            if (IsVaildHash(coreHashCompressed, value.GetHashCode()))
                            {
                                // Data is Base64 of gzip data; the compressed hash is taken over
                                // the Base64 text and the plain hash over the bytes read as text
                                // in the default encoding. Either mismatch, when checking is on,
                                // sets the output to null.
                                TransVaultCore = Decompress(new MemoryStream(Convert.FromBase64String(value)));
                                // verify the core is not corrupt
                                if (!IsVaildHash(coreHash, Encoding.Default.GetString(TransVaultCore).GetHashCode()))
                                    TransVaultCore = null;
                            }
                            else
                                TransVaultCore = null;
                        }
                    }
                    else
                    {
                        AddToCollection("OperationResult", returnCode);
                        AddToCollection("ResultDescription", Utils.GetXmlNodeValue(node, "ResponseText"));
                    }
                    return true;
                }
            }
            catch (Exception e)
            {
                PrivalinLogger.WriteLineIf(TraceLevel.Error, e.ToString());
            }
            return false;
        }

        /// <summary>
        /// Reads in 4096-byte chunks; input that is not gzip stops with InvalidDataException and
        /// returns what was read so far, possibly nothing. ToArray still works after a MemoryStream
        /// is closed.
        /// </summary>
        internal byte[] Decompress(MemoryStream ms)
        {
            byte[] buffer = new byte[4096];
            int numRead;
            MemoryStream decompressed = new MemoryStream();
            try
            {
                GZipStream gzip = new GZipStream(ms, CompressionMode.Decompress);
                while ((numRead = gzip.Read(buffer, 0, buffer.Length)) != 0)
                {
                    decompressed.Write(buffer, 0, numRead);
                }
            }
            catch (InvalidDataException)
            {
                // do nothing, data may not be compressed
            }
            catch (Exception e)
            {
                PrivalinLogger.WriteLineIf(TraceLevel.Error, e.ToString());
            }
            finally
            {
                decompressed.Close();
            }
            return decompressed.ToArray();
        }

        /// <summary>
        /// Deserializes to Etsgateway XML the Application.Commands XML.
        /// </summary>
        /// <param name="responseXML">Response XML returned to from the host</param>

        internal void DeserializeInitialPropertiesFromPRIVALINGateway(string responseXML)
        {
            try
            {
                // Each list is appended to rather than replaced, so a second successful call adds
                // duplicate entries; Find returns the first match, so lookups still give the same
                // answer.
                if (!(String.IsNullOrEmpty(responseXML)))
                {
                    XmlDocument response = new XmlDocument();
                    response.XmlResolver = null;
                    response.LoadXml(responseXML);
                    XmlNode node = response.LastChild;

                    // Each element holds a comma-separated name list; keys are lower-cased for
                    // lookup while Value keeps the gateway's spelling.
                    string commands = Utils.GetXmlNodeValue(node, "Commands");
                    string[] propertyNames = commands.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string property in propertyNames)
                        Commands.Add(new TransVaultProperty() { Property = property.ToLower(), Value = property });

                    string direct = Utils.GetXmlNodeValue(node, "DirectProperties");
                    propertyNames = direct.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string property in propertyNames)
                        DirectProperties.Add(new TransVaultProperty() { Property = property.ToLower(), Value = property });

                    string properties = Utils.GetXmlNodeValue(node, "Properties");
                    propertyNames = properties.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string property in propertyNames)
                        Properties.Add(new TransVaultProperty() { Property = property.ToLower(), Value = property });

                    string readOnlyProperties = Utils.GetXmlNodeValue(node, "ReadOnlyProperties");
                    propertyNames = readOnlyProperties.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string property in propertyNames)
                        ReadOnlyProperties.Add(new TransVaultProperty() { Property = property.ToLower(), Value = property });

                    // process a host command first
                    ProcessHostCommand(Utils.GetXmlNodeValue(node, "HostCommand"));
                }
            }
            catch (Exception e)
            {
                PrivalinLogger.WriteLineIf(TraceLevel.Error, e.ToString());
            }
        }

        /// <summary>
        /// Deserializes to Etsgateway XML file with the necessary environment and 
        /// transaction values to return a Property Value.
        /// </summary>
        /// <param name="responseXML">Response XML returned to from the host</param>
        /// <returns></returns>

        internal string DeserializePropertyFromPRIVALINGateway(string responseXML)
        {
            // Returns the Value element of the reply's last child node, or "" for an empty reply
            // or on a parse error.
            try
            {
                if (!(String.IsNullOrEmpty(responseXML)))
                {
                    XmlDocument response = new XmlDocument();
                    response.XmlResolver = null;
                    response.LoadXml(responseXML);
                    XmlNode node = response.LastChild;
                    return Utils.GetXmlNodeValue(node, "Value");
                }
            }
            catch (Exception e)
            {
                PrivalinLogger.WriteLineIf(TraceLevel.Error, e.ToString());
            }
            return "";
        }

        /// <summary>
        /// Reads the Core file from disk.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <returns>Byte array with the Transvault Core file</returns>

        private byte[] ReadAssemblyFromDisk(string fileName, string key, string iv)
        {
            // The file holds Base64 ciphertext as text; it is decrypted and each resulting
            // character turned into one byte through ISO-8859-1. The result is null when the
            // folder or file is missing, or when the assembly's CPU or CLR differs from the
            // parent's, in which case the file is deleted.
            FileStream fileStream = null;
            byte[] buffer = null;
            try
            {
                string encryptedText;
                string data;

                if (!System.IO.Directory.Exists(String.Format("{0}\\{1}\\", Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "PRIVALIN\\TransVault")))
                    return null;

                if (!(File.Exists(fileName)))
                    return null;

                fileStream = File.Open(fileName, FileMode.Open);
                buffer = new byte[fileStream.Length];
                fileStream.Read(buffer, 0, (int)(fileStream.Length));

                encryptedText = Encoding.Default.GetString(buffer);
                data = Decrypt(encryptedText, key, iv);
                buffer = Encoding.GetEncoding("iso-8859-1").GetBytes(data);

                string cpu = "";
                string clr = "";
                AssemblyDetails assemblyDetails = new AssemblyDetails();
                assemblyDetails.GetDetails(buffer, ref cpu, ref clr);
                // The parent values are those cached by the TransVaultParentVersion setter.
                if ((TransVaultParentCpu != cpu) || (TransVaultParentClr != clr))
                {
                    buffer = null;
                    // delete the invalid file
                    try
                    {
                        File.Delete(fileName);
                    }
                    catch (Exception e)
                    {
                        PrivalinLogger.WriteLineIf(TraceLevel.Error, e.ToString());
                    }
                    PrivalinLogger.WriteLineIf(TraceLevel.Error, String.Format("Unable to Read Assembly from: {0}..API CPU: {1} Core CPU: {2}..API CLR: {3} Core CLR: {4}", fileName, TransVaultParentCpu, cpu, TransVaultParentClr, clr));
                }
            }
            catch (Exception e)
            {
                PrivalinLogger.WriteLineIf(TraceLevel.Error, e.ToString());
            }
            finally
            {
                if (fileStream != null)
                    fileStream.Close();
            }
            // return the original byte array to the caller
            return buffer;
        }

        /// <summary>
        /// Decrypts the specified data.
        /// </summary>
        /// <param name="data">The data to Decrypt.</param>
        /// <returns>Decrypted string</returns>

        private string Decrypt(string data, string key, string iv)
        {
            // Key and IV are Base64; the cipher is RijndaelManaged in CBC mode with the class's
            // default block size and padding, and the plain text is read with StreamReader's
            // default encoding. Null or empty input is returned unchanged and any failure returns
            // "".
            MemoryStream msDecrypt = null;
            CryptoStream csDecrypt = null;
            StreamReader srDecrypt = null;

            try
            {
                if (!String.IsNullOrEmpty(data))
                {
                    RijndaelManaged rijndael = new RijndaelManaged();
                    rijndael.Mode = CipherMode.CBC;
                    ICryptoTransform decryptor = rijndael.CreateDecryptor(Convert.FromBase64String(key), Convert.FromBase64String(iv));
                    msDecrypt = new MemoryStream(Convert.FromBase64String(data));
                    csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read);
                    srDecrypt = new StreamReader(csDecrypt);
                    data = srDecrypt.ReadToEnd();
                }
            }
            catch
            {
                data = "";
            }
            finally
            {
                // Only the memory stream is closed here.
                if (msDecrypt != null)
                    msDecrypt.Close();
            }
            return data;
        }
    }
}
