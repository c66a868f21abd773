/*
 * Buffers trace messages on a shared synchronized queue that a background thread drains, sending
 * each entry to a remote logging gateway, appending it encrypted to rotating files under the local
 * application-data folder, or both. WriteLineIf filters by two thresholds, formats through
 * BuildMessage, enqueues and wakes the writer through two ManualResetEvents. FileWriter peeks an
 * entry, rotates the file through CreateNewTraceFile when needed, writes it with Write, then
 * dequeues it. Encryption keys are fetched from the gateway on first use. Gateway commands change
 * thresholds and sizes or request a file upload, and CloseLogger drains the queue, then closes and
 * compresses the current file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using PRIVALIN.TransVault.Communicator.PRIVALINGateways;
using PRIVALIN.TransVault.Controllers;
using PRIVALIN.TransVault.Models;

namespace PRIVALIN.Debug
{
    /// <summary>
    /// Each instance starts its own writer thread but shares the static queue, events, keys and
    /// duplicate-suppression state with every other instance.
    /// </summary>
    internal class PrivalinLogger : IDisposable
    {
        static object _syncRoot = new object();
        static string _assembly = "";
        static string _version = "";
        bool _initialized = false;
        /// <summary>
        /// The level compared with file-bound messages; with TraceLevel ordering (Off=0 up to
        /// Verbose=4), a message passes when its level is less than or equal to this.
        /// </summary>
        TraceLevel _logTraceLevel = TraceLevel.Error; //by default
        /// <summary>
        /// The level compared with gateway-bound messages; Off means nothing is sent to the host
        /// unless a command raises it.
        /// </summary>
        TraceLevel _hostTraceLevel = TraceLevel.Off;  //by default
        int errorCount = 0;
        int _maxNumLogs = 20;

        int MaxFileCount
        {
            get { return _maxNumLogs; }
            // Values of 1 or less are ignored, so a bad command value keeps the previous limit;
            // the same rule holds for the three properties below.
            set { if (value > 1) _maxNumLogs = value; }
        }
        int _maxHostMsgSize = 10240;
        int MaxHostMsgSize
        {
            get { return _maxHostMsgSize; }
            set { if (value > 1) _maxHostMsgSize = value; }
        }
        int _maxLogMsgSize = 10240;
        int MaxLogMsgSize
        {
            get { return _maxLogMsgSize; }
            set { if (value > 1) _maxLogMsgSize = value; }
        }
        /// <summary>
        /// Read in thousands until InitializeLogger multiplies it once, so the default 500 becomes
        /// a limit of 500,000 characters per file.
        /// </summary>
        int _maxFileSize = 500;
        int MaxFileSize
        {
            get { return _maxFileSize; }
            set { if (value > 1) _maxFileSize = value; }
        }
        string _logFilePath;
        /// <summary>
        /// Shared by every instance; entries stay in it while being written, so a non-zero Count
        /// means work is still pending.
        /// </summary>
        static Queue _logMsgQueue = Queue.Synchronized(new Queue());
        StreamWriter _logWriter;
        int currentFileLength;
        static Thread tFileWriter;
        /// <summary>
        /// Set by WriteLineIf to wake FileWriter when it waits on an empty queue.
        /// </summary>
        static ManualResetEvent _signalWrite = new ManualResetEvent(false);
        /// <summary>
        /// Set by FileWriter only when it finds the queue empty; Cleanup waits on it to know the
        /// queue has drained.
        /// </summary>
        static ManualResetEvent _writeInProgress = new ManualResetEvent(true);
        string _initMessage = "";
        static String _key = "";
        static String _iv = "";
        /// <summary>
        /// Counts failed key fetches; EncryptLog stops asking the gateway once it passes
        /// maxKeyFailure.
        /// </summary>
        static int keyFailure = 0;
        const int maxKeyFailure = 3;
        PrivalinCommunicator privalinComm = null;
        static PrivalinLogger _instance = null;
        TransVaultController Controller = null;
        internal static PrivalinLogger DefaultLogger = null;
        internal PrivalinLogger(TransVaultController controller)
        {
            if (controller != null) Controller = controller;
            else Controller = TransVaultController.DefaultController;
            // The first instance constructed becomes the process-wide default; later ones leave it
            // unchanged.
            if (DefaultLogger == null) DefaultLogger = this;
            // Keeps the simple assembly name before the first comma of the full name; it prefixes
            // every log file name.
            _assembly = Assembly.GetExecutingAssembly().FullName.Split(new char[] { ',' })[0];
            _version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            InitializeLogger();
        }
        ~PrivalinLogger()
        {
            // Finalizer calls Dispose(false)
            Dispose(false);

        }
        /// <summary>
        /// Only the explicit Dispose path releases anything; the finalizer's call with false does
        /// nothing. The events are static, so closing them affects every instance.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // If disposing equals true, dispose all managed 
            // and unmanaged resources.
            if (disposing)
            {

                if (_writeInProgress != null) _writeInProgress.Close();
                if (_signalWrite != null) _signalWrite.Close();
               
                // Dispose of the resources.
                if (_logWriter != null) _logWriter.Close();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // This object will be cleaned up by the Dispose method.
            // Therefore, you should call GC.SupressFinalize to
            // take this object off the finalization queue 
            // and prevent finalization code for this object
            // from executing a second time.
            GC.SuppressFinalize(this);
        }

        
        /// <summary>
        /// A second call on the same instance returns at once. Any failure along the way leaves the
        /// logger partly set up, with the exception swallowed.
        /// </summary>
        private void InitializeLogger()
        {
            try
            {
                if (_initialized) return;
                _initialized = true;
                _instance = this;

                // Converts the limit to characters once; a value below 1 falls back to 500 before
                // the multiplication.
                _maxFileSize = (_maxFileSize < 1 ? 500 : _maxFileSize) * 1000;
                _logFilePath = String.Format("{0}\\PRIVALIN\\TransVault\\Logs\\", System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData));
                privalinComm = new PrivalinCommunicator(Controller);
                // The file is opened before the writer thread starts, so the start message is
                // written directly rather than through the queue.
                CreateNewTraceFile();
                tFileWriter = new Thread(FileWriter);
                tFileWriter.IsBackground = true;
                tFileWriter.Priority = ThreadPriority.BelowNormal;
                tFileWriter.Start();
            }
            catch
            {
                //this just means that the logger could not be started
                //no biggy

            }
        }

        /// <summary>
        /// Unknown text sets Off and still returns true; only null, empty or a thrown exception
        /// returns false. The confirming Verbose message is logged only if the new level allows it.
        /// </summary>
        bool CreateTraceLevel(String traceLevel)
        {
            try
            {
                if (String.IsNullOrEmpty(traceLevel))
                    return false;

                switch (traceLevel.ToLower())
                {
                    case "off":
                        _logTraceLevel = TraceLevel.Off;
                        break;
                    case "info":
                        _logTraceLevel = TraceLevel.Info;
                        break;
                    case "verbose":
                        _logTraceLevel = TraceLevel.Verbose;
                        break;
                    case "warning":
                        _logTraceLevel = TraceLevel.Warning;
                        break;
                    case "error":
                        _logTraceLevel = TraceLevel.Error;
                        break;
                    default:
                        _logTraceLevel = TraceLevel.Off;
                        break;

                }

                WriteLineIf(TraceLevel.Verbose, "Setting new Log Trace Level to " + _logTraceLevel);


                return true;
            }
            catch { }
            return false;

        }

        /// <summary>
        /// Mirrors CreateTraceLevel for the gateway threshold, with the same handling of unknown
        /// and empty text.
        /// </summary>
        bool CreateHostTraceLevel(String traceLevel)
        {
            try
            {
                if (String.IsNullOrEmpty(traceLevel))
                    return false;

                switch (traceLevel.ToLower())
                {
                    case "off":
                        _hostTraceLevel = TraceLevel.Off;
                        break;
                    case "info":
                        _hostTraceLevel = TraceLevel.Info;
                        break;
                    case "verbose":
                        _hostTraceLevel = TraceLevel.Verbose;
                        break;
                    case "warning":
                        _hostTraceLevel = TraceLevel.Warning;
                        break;
                    case "error":
                        _hostTraceLevel = TraceLevel.Error;
                        break;
                    default:
                        _hostTraceLevel = TraceLevel.Off;
                        break;

                }

                WriteLineIf(TraceLevel.Verbose, "Setting new Host Trace Level to " + _hostTraceLevel);


                return true;
            }
            catch { }
            return false;

        }

        /// <summary>
        /// Drops empty messages and any message identical to the previous one from any thread.
        /// Error messages get a second Info-level entry holding the current stack trace, trimmed to
        /// the host size limit when restrictSize is true.
        /// </summary>
        internal void WriteLineIf(TraceLevel level, String msg, Boolean restrictSize = true)
        {
            try
            {
                if (!String.IsNullOrEmpty(msg))
                {

                    // Checked before the lock and set inside it, so repeated identical calls from
                    // a loop add only one entry.
                    if (msg != lastMessage)
                    {
                        lock (_syncRoot)
                        {
                            lastMessage = msg;
                            // An entry is queued if either destination wants it; BuildMessage then
                            // decides which destinations it goes to.
                            if ((level <= _logTraceLevel) || (level <= _hostTraceLevel))
                            {
                                QueueData qd = BuildMessage(msg, level);

                                if (qd != null)
                                {
                                    _logMsgQueue.Enqueue(qd);
                                    if (level == TraceLevel.Error)
                                    {
                                        errorCount++;
                                        String prefix = "Stack Trace: ";

                                        msg = prefix + new System.Diagnostics.StackTrace(true).ToString();
                                        {
                                            // Keeps the tail of the trace, which is nearest the
                                            // caller. With length 15,000, limit 10,240 and the
                                            // 13-character prefix, the substring starts at 4,773
                                            // and takes 10,227 characters, giving 10,240 in all.
                                            if (restrictSize && msg.Length > _maxHostMsgSize)
                                                msg = prefix + msg.Substring((msg.Length - _maxHostMsgSize) + prefix.Length, _maxHostMsgSize - prefix.Length);

                                            qd = BuildMessage(msg, TraceLevel.Info);
                                            if (qd != null) _logMsgQueue.Enqueue(qd);
                                        }

                                    }
                                    // Cleared before the signal so Cleanup cannot see the writer
                                    // as idle between this enqueue and the writer picking it up.
                                    _writeInProgress.Reset();
                                    _signalWrite.Set();
                                }
                            }
                        }
                    }
                }
            }
            catch { }

        }

        /// <summary>
        /// Produces a single-line entry: timestamp with seven fractional digits plus a two-digit
        /// counter, thread id, level padded to seven characters, current file name, and an asterisk
        /// when no default controller exists. Returns null only if formatting throws.
        /// </summary>
        QueueData BuildMessage(String msg, TraceLevel level)
        {
            QueueData qd = null;
            try
            {
                Thread t = Thread.CurrentThread;
                DateTime now = DateTime.Now;
                String timeString = String.Format("{0:MM/dd/yyyy HH:mm:ss.fffffff}", now);
                // The counter separates messages with the same timestamp text: the first gets 00,
                // the next 01, and so on.
                if (lastDateTime == timeString)
                    cnt++;
                else cnt = 0;
                lastDateTime = timeString;
                msg = msg.Replace("\r", "").Replace("\n", "");
                
                // The file-name bracket is empty while no writer is open; FileWriter and Flush
                // later replace that empty pair of brackets with the real name after opening a
                // file.
                msg = String.Format("[{0}{1:00}][TID={2:00}][{3}][{4}]: {5}{6}", lastDateTime, cnt, t.ManagedThreadId, level.ToString().PadRight(7, ' '), GetFileName(), TransVaultController.DefaultController == null ? "*" : "", msg.Substring(0, msg.Length > _maxLogMsgSize ? _maxLogMsgSize : msg.Length));
                qd = new QueueData(msg);
                // Write sends any type other than LOG to the host and writes any type other than
                // HOST to the file, so type 3, used when both thresholds pass, goes to both.
                if ((level <= _logTraceLevel) &&  (level <= _hostTraceLevel))
                    qd.type = 3;
                else if (level <= _hostTraceLevel)
                    qd.type = (int)QueueTypes.HOST;
                else
                    qd.type = (int)QueueTypes.LOG;
            }
            catch { }
            return qd;


        }
        string GetFileName()
        {
            // Gives the path relative to the controller's default directory, or an empty string
            // when no file is open.
            return _logWriter == null ? "" : ((FileStream)_logWriter.BaseStream).Name.Replace(TransVaultController.DefaultDir, "");
        }

        /// <summary>
        /// Runs on the caller's thread and drains the queue itself, adding an "Exiting..." entry
        /// first. Its rotation test differs slightly from FileWriter's: a size overflow forces a
        /// new file even for host-only entries.
        /// </summary>
        private void Flush()
        {
            try
            {
                QueueData qd = BuildMessage("Exiting...", TraceLevel.Info);
                if (qd != null) _logMsgQueue.Enqueue(qd);
                while (_logMsgQueue.Count > 0)
                {
                    qd = (QueueData)_logMsgQueue.Peek();

                    if ((qd.type != (int)QueueTypes.HOST && _logWriter == null) || ((currentFileLength + qd.msg.Length) > _maxFileSize))
                    {
                        CreateNewTraceFile();
                        qd.msg = qd.msg.Replace("[]", _logWriter == null ? "[]" : "[" + GetFileName() + "]");
                    }
                    Write(qd);
                    _logMsgQueue.Dequeue();
                    Thread.Sleep(0);
                }
            }
            catch { }
        }

        internal Boolean CloseLogger()
        {
            try
            {
                // _instance is static, so only the first CloseLogger call after initialization
                // flushes and closes; later calls just return true.
                if (_instance != null)
                {
                    Flush();
                    Cleanup();
                    _instance = null;
                }
                return true;
            }
            catch { }
            return false;
        }

        /// <summary>
        /// The initial five-second pause lets startup messages accumulate before the first write.
        /// Entries are written one at a time in queue order, with a yield between them.
        /// </summary>
        private void FileWriter()
        {
            try
            {
                Thread.Sleep(5000);
                while (true)
                {

                    // When idle, the writer marks itself finished and blocks until WriteLineIf or
                    // Cleanup signals.
                    if (_logMsgQueue.Count == 0)
                    {
                        _writeInProgress.Set();
                        _signalWrite.Reset();
                        _signalWrite.WaitOne();
                    }

                    _writeInProgress.Reset();

                    if (_logMsgQueue.Count > 0)
                    {
                        QueueData qd = (QueueData)_logMsgQueue.Peek();
                        // Host-only entries never open or rotate a file; file-bound ones open a
                        // new file when none exists or when this line would push the character
                        // count past the limit.
                        if (qd.type != (int)QueueTypes.HOST && ((_logWriter == null) || ((currentFileLength + qd.msg.Length) > _maxFileSize)))
                        {
                            CreateNewTraceFile();
                            qd.msg = qd.msg.Replace("[]", _logWriter == null ? "[]" : "[" + GetFileName() + "]");
                        }
                        Write(qd);
                        // Dequeued after Write even when Write reports failure, so an entry that
                        // could not be encrypted or sent is dropped rather than retried.
                        _logMsgQueue.Dequeue();
                        Thread.Sleep(0);
                    }

                }
            }
            catch { }
        }
        /// <summary>
        /// Returns false if the gateway gave no response or encryption produced nothing; exceptions
        /// are swallowed and leave the result as it was. File output also depends on the
        /// controller's WriteLogs flag.
        /// </summary>
        private Boolean Write(QueueData qd)
        {
            Boolean pass = true;
            try
            {
                if (qd.type != (int)QueueTypes.LOG)
                {
                    // Host messages are cut to MaxHostMsgSize unless they carry a stack trace,
                    // which WriteLineIf has already trimmed.
                    string resp = SerializeToPrivalinGateway(new List<string>() { "LogMessage=" + qd.msg.Substring(0, (qd.msg.Length < MaxHostMsgSize || qd.msg.Contains("Stack Trace: ")) ? qd.msg.Length : (MaxHostMsgSize)) });
                    if (String.IsNullOrEmpty(resp)) pass = false;
                }
                if (TransVaultController.WriteLogs && qd.type != (int)QueueTypes.HOST)
                {
                    if (!_logWriter.BaseStream.CanWrite) ReopenTraceFile();
                    // parts[0] is everything before the first closing bracket, that is, the
                    // timestamp and counter; it stays readable and the rest of the line is
                    // encrypted and Base64-encoded after it.
                    String[] parts = qd.msg.Split(new char[] { ']' });
                    String line = EncryptLog(Encoding.UTF8.GetBytes(qd.msg.Replace(parts[0] + "]", "")));
                    if (!String.IsNullOrEmpty(line))
                    {
                        line = parts[0] + "]" + line;
                        _logWriter.WriteLine(line);
                        // Counts characters of the stored line, without the newline, which is what
                        // rotation compares with the limit.
                        currentFileLength += line.Length;
                    }
                    else pass = false;

                }
            }
            catch { }
            return pass;
        }



        /// <summary>
        /// Fetches the key and IV from the gateway on first use and returns Base64 ciphertext, or
        /// an empty string on any failure. Without a network object it returns empty without
        /// counting a failure.
        /// </summary>
        private string EncryptLog(byte[] plainTextBytes)
        {
            try
            {

                if (String.IsNullOrEmpty(_key))
                {
                    // Starting from 0, four failed fetches raise keyFailure to 4; after that this
                    // throws immediately, and the catch keeps it at 4, so the gateway is no longer
                    // asked.
                    if (keyFailure > maxKeyFailure) throw new Exception();
                    if (Controller.PrivalinNetwork == null) return "";
                    if (!DeserializeKeys(SerializeToPrivalinGateway(null, "GET_LOG_KEYS")))
                        throw new Exception();


                }
                keyFailure = 0;
                RijndaelManaged symmetricKey = new RijndaelManaged();
                symmetricKey.Mode = CipherMode.CBC;

                // Both the key and the IV arrive as Base64 text and are decoded here; a value that
                // is not valid Base64 counts as a key failure.
                ICryptoTransform encryptor = symmetricKey.CreateEncryptor(System.Convert.FromBase64String(_key), System.Convert.FromBase64String(_iv));
                //Encryption will be performed using a memory stream and a crypto stream.
                MemoryStream memoryStream = new MemoryStream();
                CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write);
                cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
                cryptoStream.FlushFinalBlock();
                byte[] cipherTextBytes = memoryStream.ToArray();
                memoryStream.Close();
                return Convert.ToBase64String(cipherTextBytes);
            }
            catch
            {
                keyFailure = Math.Min(keyFailure, maxKeyFailure);
                keyFailure++;
            }
            return "";
        }
        /// <summary>
        /// Writes a closing line with the error count directly, bypassing the queue, then closes
        /// the file and resets the length and error counters. The file is replaced by its gzip form
        /// only when the compressed data exceeds 8,192 bytes; smaller files stay as plain text.
        /// </summary>
        private Boolean CloseTraceFile()
        {
            try
            {
                if (_logWriter != null)
                {
                    String str = String.Format("Closing Log File...Errors {0}", errorCount);
                    QueueData qd = BuildMessage(str, TraceLevel.Info);
                    if (qd != null) Write(qd);
                    String fileName = ((FileStream)_logWriter.BaseStream).Name;
                    try
                    {
                        _logWriter.Close();
                    }
                    catch
                    {
                        // If closing fails the file name is cleared, so compression is skipped for
                        // that file.
                        fileName = "";
                    }
                    finally
                    {
                        _logWriter.Dispose();
                        _logWriter = null;
                    }
                    currentFileLength = 0;
                    errorCount = 0;


                    if (!String.IsNullOrEmpty(fileName))
                    {
                        FileStream fileStream = File.Open(fileName, FileMode.Open, FileAccess.Read);
                        MemoryStream finalStream = new MemoryStream();
                        GZipStream zipStream = new GZipStream(finalStream, CompressionMode.Compress, true);
                        byte[] byteArray = new byte[4096];
                        int bytesRead;
                        while ((bytesRead = fileStream.Read(byteArray, 0, byteArray.Length)) != 0)
                        {
                            zipStream.Write(byteArray, 0, bytesRead);
                        }
                        fileStream.Close();
                        zipStream.Close();
                        if (finalStream.Length > 8192)
                        {
                            finalStream.Seek(0, SeekOrigin.Begin);
                            fileStream = File.Open(fileName, FileMode.Create, FileAccess.Write);
                            fileStream.Write(finalStream.GetBuffer(), 0, (int)finalStream.Length);
                            fileStream.Close();
                        }
                    }

                }



                return true;
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Uploads one log file to the gateway in 4,096-byte records sharing one new GUID and
        /// numbered from 1. A 10,000-byte file goes out as records 1, 2 and 3 of 4,096, 4,096 and
        /// 1,808 bytes.
        /// </summary>
        private void GetLogFile(string sfileName)
        {
            try
            {
                String logDir = Path.GetFullPath(_logFilePath);
                if (!logDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    logDir += Path.DirectorySeparatorChar;
                String fullName = Path.GetFullPath(Path.Combine(logDir, sfileName));
                // Names that resolve outside the log directory, for example through "..", are
                // ignored.
                if (!fullName.StartsWith(logDir, StringComparison.OrdinalIgnoreCase))
                    return;
                FileStream fileStream = File.Open(fullName, FileMode.Open, FileAccess.Read);
                byte[] byteArray = new byte[fileStream.Length];
                fileStream.Read(byteArray, 0, (int)fileStream.Length);
                fileStream.Close();
                // A file compressed on close is sent as its text, as the other log files are.
                if (byteArray.Length > 1 && byteArray[0] == 0x1F && byteArray[1] == 0x8B)
                    byteArray = Controller.Decompress(new MemoryStream(byteArray));
                String guid = Guid.NewGuid().ToString("D").ToUpper();
                int chunkSize = 4096;
                int record = 1;
                for (int i = 0; i < byteArray.Length; i += chunkSize, record++)
                {
                    List<String> msgList = new List<String>();
                    msgList.Add("FileName=" + sfileName);
                    msgList.Add("Guid=" + guid);
                    msgList.Add(String.Format("Record={0}", record));
                    // Shrinks the final chunk to the bytes that remain.
                    if (byteArray.Length < (i + chunkSize)) chunkSize = (byteArray.Length - i);
                    byte[] chunk = new byte[chunkSize];
                    Buffer.BlockCopy(byteArray, i, chunk, 0, chunkSize);
                    msgList.Add("LogMessage=" + Encoding.UTF8.GetString(chunk));
                    SerializeToPrivalinGateway(msgList, "LOG_FILE");
                }
            }
            catch { }
        }
        static String lastMessage = "";
        static int cnt = 0;
        static string lastDateTime = "";
        /// <summary>
        /// Closes and compresses the current file, opens the next name from CreateTraceFileName
        /// with AutoFlush on, and writes a start line directly. The first start message is kept in
        /// _initMessage; later ones also name the previous file.
        /// </summary>
        private Boolean CreateNewTraceFile()
        {

            try
            {
                String oldFileName = "";
                if (_logWriter != null)
                    oldFileName = ((FileStream)_logWriter.BaseStream).Name;

                CloseTraceFile();
                _logWriter = new StreamWriter(CreateTraceFileName());
                _logWriter.AutoFlush = true;
                String msg = String.Format("Logger Started...{0} Version: {1}...Dir: {2}", _assembly, _version, TransVaultController.DefaultDir);
                if (String.IsNullOrEmpty(_initMessage))
                    _initMessage = msg;
                else
                    msg += String.Format("...Previous Log File: {0}", oldFileName);
                QueueData qd = BuildMessage(msg, TraceLevel.Info);
                if (qd != null) Write(qd); // always write the start message
                return true;

            }
            catch
            {
                // A null writer makes the next file-bound entry try to open a file again.
                _logWriter = null;


            }
            return false;
        }

        /// <summary>
        /// Replaces the writer with a new one that appends to the same file, keeping what was
        /// written so far.
        /// </summary>
        private void ReopenTraceFile()
        {
            try
            {
                if (_logWriter != null)
                {
                    String fileName = ((FileStream)_logWriter.BaseStream).Name;

                    _logWriter = new StreamWriter(fileName, true);

                }
            }
            catch { }

        }

        /// <summary>
        /// Picks the next file name. Below the file-count limit it takes the first gap in the _00,
        /// _01, ... sequence: with _00, _01 and _03 present it returns _02, and with _00 and _01 it
        /// returns _02. At the limit it reuses the least recently written file that can be opened
        /// for writing.
        /// </summary>
        private string CreateTraceFileName()
        {

            String traceFileName = String.Format("{0}{1}_00.log", _logFilePath, _assembly);

            try
            {
                if (!Directory.Exists(_logFilePath))
                    Directory.CreateDirectory(_logFilePath);
                String[] fileNames = Directory.GetFiles(_logFilePath, String.Format("{0}_*.log", _assembly));
                if (fileNames.Length > 0)
                {
                    if (fileNames.Length >= _maxNumLogs)
                    {
                        DateTime[] dated = new DateTime[fileNames.Length];
                        for (int cnt = 0; cnt < fileNames.Length; cnt++)
                            dated[cnt] = new FileInfo(fileNames[cnt]).LastWriteTime;
                        // Sorts the names together with their write times so the oldest file comes
                        // first.
                        Array.Sort<DateTime, String>(dated, fileNames);
                        for (int cnt = 0; cnt < _maxNumLogs; cnt++)
                        {

                            try
                            {
                                traceFileName = fileNames[cnt];
                                // Opening a StreamWriter without append empties the file, and
                                // closing it confirms the file is writable before it is chosen.
                                _logWriter = new StreamWriter(traceFileName);
                                _logWriter.Close();
                                break; // we found a file that we could write to
                            }
                            catch { }
                        }

                    }
                    else
                    {
                        Array.Sort(fileNames);
                        int cnt = 0;
                        foreach (String fn in fileNames)
                        {
                            traceFileName = String.Format("{0}{1}_{2}.log", _logFilePath, _assembly, (cnt).ToString().PadLeft(2, '0'));
                            if (fn.ToUpper() != traceFileName.ToUpper())
                            {
                                break;
                            }
                            cnt++;
                        }
                        if (cnt == fileNames.Length)
                            traceFileName = String.Format("{0}{1}_{2}.log", _logFilePath, _assembly, (cnt).ToString().PadLeft(2, '0'));
                    }
                }

            }
            catch { }

            return traceFileName;
        }

        /// <summary>
        /// Wakes the writer if entries remain and blocks until the writer finds the queue empty,
        /// then closes the current file.
        /// </summary>
        private void Cleanup()
        {
            try
            {
                if (_logMsgQueue.Count > 0)
                {
                    _signalWrite.Set();
                    _writeInProgress.Reset();
                    _writeInProgress.WaitOne();
                }
                CloseTraceFile();
            }
            catch { }

        }

        /// <summary>
        /// Takes commands from the argument or from the gateway as KEY=VALUE strings; keys are
        /// matched without regard to case. An entry without a value throws, and the catch ends
        /// processing of the remaining commands.
        /// </summary>
        internal void GetLoggerComands(String[] CMDS = null)
        {
            try
            {
                String[] cmdList;
                if (CMDS == null)
                {
                    String responseStr = SerializeToPrivalinGateway(null, "GET_LOGGER_CMDS");
                    cmdList = DeserializeHostCommands(responseStr);
                }
                else cmdList = CMDS;
                foreach (String cmd in cmdList)
                {
                    String[] kvPair = cmd.Split(new String[] { "=" }, StringSplitOptions.RemoveEmptyEntries);
                    // An empty command string splits into an empty array, so this index throws and
                    // the loop ends quietly; that is what happens when the gateway returns no
                    // commands.
                    switch (kvPair[0].ToUpper())
                    {
                        case "DEBUGMODE":
                            CreateTraceLevel(kvPair[1]);
                            break;
                        case "HOSTDEBUGMODE":
                            CreateHostTraceLevel(kvPair[1]);
                            break;
                        case "MAXLOGSIZE":
                            MaxLogMsgSize = Convert.ToInt32(kvPair[1]);
                            break;
                        case "MAXHOSTLOGSIZE":
                            MaxHostMsgSize = Convert.ToInt32(kvPair[1]);
                            break;
                        case "GETLOGFILE":
                            GetLogFile(kvPair[1]);
                            break;
                        default:
                            break;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Points the shared communicator at the key gateway for GET_LOG_KEYS and at the logging
        /// gateway for every other action, then returns the raw response XML, or an empty string if
        /// anything throws.
        /// </summary>
        private String SerializeToPrivalinGateway(List<string> msgList, String action = "SEND_LOG")
        {
            try
            {

                if (action == "GET_LOG_KEYS")
                    privalinComm.TypeOfPrivalinGateway = GatewayType.Keys;
                else privalinComm.TypeOfPrivalinGateway = GatewayType.Logging;
                privalinComm.SerializeToPrivalinGatewayXML(action, msgList);

                privalinComm.ProcessRequest();

                return privalinComm.ResponseXML;

            }
            catch { }
            return "";
        }

        /// <summary>
        /// Stores the key and IV only when the last child node of the response reports code 00; any
        /// other response leaves the current values and returns false.
        /// </summary>
        internal Boolean DeserializeKeys(string responseXML)
        {
            try
            {
                if (!String.IsNullOrEmpty(responseXML))
                {
                    // Load XML Response
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(responseXML);
                    XmlNode responseNode = xmlDoc.LastChild;
                    if (Utils.GetXmlNodeValue(responseNode, "ResponseCode") == "00")
                    {
                        _key = Utils.GetXmlNodeValue(responseNode, "Key");
                        _iv = Utils.GetXmlNodeValue(responseNode, "Iv");
                        return true;
                    }
                }
            }
            catch { }
            return false;
        }
        /// <summary>
        /// Splits the LogCommand value on semicolons, dropping empty entries; with no value it
        /// returns a single empty string, which GetLoggerComands treats as the end of the list.
        /// </summary>
        private String[] DeserializeHostCommands(string responseXML)
        {
            try
            {
                if (!String.IsNullOrEmpty(responseXML))
                {
                    // Load XML Response
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(responseXML);
                    XmlNode responseNode = xmlDoc.LastChild;
                    String logCommands = Utils.GetXmlNodeValue(responseNode, "LogCommand");
                    if (!String.IsNullOrEmpty(logCommands))
                        return logCommands.Split(new String[] { ";" },StringSplitOptions.RemoveEmptyEntries);
                }
            }
            catch { }
            return new String[] { "" };
        }
        /// <summary>
        /// Closes the current file first so it can be cleared, then clears every file and removes
        /// the directory. A failure on any file skips the rest; the next file-bound entry opens a
        /// new file and recreates the directory.
        /// </summary>
        internal void DeleteLogs()
        {
            CloseTraceFile();
            try
            {
                String[] fileNames = System.IO.Directory.GetFiles(_logFilePath);
                foreach (String f in fileNames)
                    Utils.ClearFile(f, 0, "");
                System.IO.Directory.Delete(_logFilePath);
            }
            catch { }

        }
    }

    }
