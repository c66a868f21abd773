// Stand-in for the TransVault gateway servers (locator, direct, software, keys, logging and
// processing gateways), which are a payment host that can't be had here. It listens on 127.0.0.1
// only, lists itself as every gateway, hands out this assembly as the core (TransVaultCore) with the
// key and iv the client keeps it under (again, without the core, at GET_KEYS), keys for the log lines,
// host-side property values, and acknowledges log uploads. Every transaction is declined unless
// ApproveTransactions is set by the caller (a test); an approval carries an AccountToken.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml;

namespace PrivalinGateway.Stub
{
    public sealed class GatewayStandIn : IDisposable
    {
        public static readonly string[] Commands = { "Login", "Logoff", "AccountManagement", "PaymentScheduling", "CardManagement" };

        public static readonly string[] ReadOnlyProperties =
        {
            "AccountToken", "ApprovalCode", "AvailableProperties", "AVSResultCode", "HostCommand",
            "LocalTransactionDate", "LocalTransactionTime", "LoginStatus", "OperationResult", "PrivalinTransactionToken",
            "ResponseCode", "ResponseText", "ResultDescription", "TransVaultCommands", "TransVaultProperties",
            "TransVaultReadOnlyProperties", "TransVaultReturnCodes", "TransVaultVersion"
        };

        public static readonly string[] WritableProperties =
        {
            "AccountNumber", "BankAccountNumber", "BankRoutingNumber", "BillingStreetAddress", "BillingZip",
            "CardEntryMethod", "CardHolderName", "ClearTransactionProperties", "ClientId", "CommandType", "CustomerId",
            "CVV", "EnablePrivalinGui", "Expiration_MMYY", "FirstName", "LastName", "MasterKey", "MiddleInitial",
            "PaymentType", "PosVendorId", "PosVendorName", "PosVendorProduct", "PosVendorVersion",
            "PrivalinReferenceTransactionToken", "PropertyDelimiter", "Reference1", "Region", "TerminalId",
            "TransactionAmount", "TransactionType", "ValueDelimiter", "XML"
        };

        readonly HttpListener _listener = new HttpListener();
        readonly byte[] _logKey;
        readonly byte[] _logIv;
        readonly byte[] _coreKey;
        readonly byte[] _coreIv;

        /// <summary>Host-side values answered to property reads (API_GET_PROPERTY).</summary>
        public Dictionary<string, string> HostProperties { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>False by default: every transaction is declined.</summary>
        public bool ApproveTransactions { get; set; }

        public int Port { get; private set; }

        /// <summary>How many times the core was handed out (GET_CORE).</summary>
        public int CoresHandedOut { get; private set; }

        /// <summary>The value for the client's PrivalinGlsUrl setting.</summary>
        public string GlsUrl { get { return String.Format("http://127.0.0.1:{0}/Gls2/Handler.ashx", Port); } }

        public GatewayStandIn()
        {
            using (Aes aes = Aes.Create())
            {
                _logKey = aes.Key;
                _logIv = aes.IV;
            }
            using (Aes aes = Aes.Create())
            {
                _coreKey = aes.Key;
                _coreIv = aes.IV;
            }
        }

        /// <summary>Starts listening on 127.0.0.1; port 0 takes a free port.</summary>
        public void Start(int port = 0)
        {
            if (port == 0)
            {
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            Port = port;
            _listener.Prefixes.Add(String.Format("http://127.0.0.1:{0}/", port));
            _listener.Start();
            Thread thread = new Thread(Listen);
            thread.IsBackground = true;
            thread.Start();
        }

        public void Dispose()
        {
            _listener.Close();
        }

        void Listen()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return; // stopped
                }
                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }

        void Answer(HttpListenerContext context)
        {
            try
            {
                string request;
                using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    request = reader.ReadToEnd();
                byte[] body = Encoding.UTF8.GetBytes(Handle(request));
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
            }
            catch (Exception e)
            {
                context.Response.StatusCode = 500;
                Console.Error.WriteLine(e);
            }
            finally
            {
                context.Response.Close();
            }
        }

        string Handle(string requestXml)
        {
            XmlDocument request = new XmlDocument();
            request.XmlResolver = null;
            request.LoadXml(requestXml);
            XmlNode root = request.DocumentElement;
            string action = Value(root, "Action");
            Dictionary<string, string> response = new Dictionary<string, string>();
            string code = "00";
            string text = "OK";
            switch (action)
            {
                case "GET_GLS":
                    return GatewayList();
                case "API_GET_INITIAL_PROPERTIES":
                    response["Commands"] = String.Join(",", Commands);
                    response["Properties"] = String.Join(",", WritableProperties) + "," + String.Join(",", ReadOnlyProperties);
                    response["ReadOnlyProperties"] = String.Join(",", ReadOnlyProperties);
                    response["DirectProperties"] = "";
                    break;
                case "API_GET_PROPERTY":
                    string value;
                    lock (HostProperties)
                        HostProperties.TryGetValue(Value(root, "Property"), out value);
                    response["Value"] = value ?? "";
                    break;
                case "GET_CORE_TYPE":
                    response["Type"] = typeof(TransVaultCore).Name;
                    break;
                case "GET_CORE":
                case "GET_KEYS":
                    Version version = typeof(TransVaultCore).Assembly.GetName().Version;
                    response["Type"] = typeof(TransVaultCore).Name;
                    response["MajorMinorVersion"] = String.Format("{0}.{1}", version.Major, version.Minor);
                    response["Version"] = version.ToString();
                    response["Key"] = Convert.ToBase64String(_coreKey);
                    response["Iv"] = Convert.ToBase64String(_coreIv);
                    if (action == "GET_CORE")
                    {
                        response["Data"] = Convert.ToBase64String(Compress(File.ReadAllBytes(typeof(TransVaultCore).Assembly.Location)));
                        CoresHandedOut++;
                    }
                    break;
                case "GET_LOG_KEYS":
                    response["Key"] = Convert.ToBase64String(_logKey);
                    response["Iv"] = Convert.ToBase64String(_logIv);
                    break;
                case "GET_LOGGER_CMDS":
                    response["LogCommand"] = "";
                    break;
                case "SEND_LOG":
                case "LOG_FILE":
                    break;
                case "TRANSACTION":
                    if (ApproveTransactions)
                    {
                        text = "APPROVED";
                        response["ApprovalCode"] = new Random().Next(100000, 1000000).ToString();
                        response["PrivalinTransactionToken"] = Guid.NewGuid().ToString("N").ToUpper();
                        response["AccountToken"] = Guid.NewGuid().ToString("N").ToUpper();
                    }
                    else
                    {
                        code = "05";
                        text = "DECLINED";
                    }
                    response["LocalTransactionDate"] = DateTime.Now.ToString("MMddyyyy");
                    response["LocalTransactionTime"] = DateTime.Now.ToString("HHmmss");
                    break;
                default:
                    code = "12";
                    text = "Unknown action: " + action;
                    break;
            }
            response["ResponseCode"] = code;
            response["ResponseText"] = text;
            return Xml("PrivalinGatewayResponse", response);
        }

        string GatewayList()
        {
            StringBuilder sb = new StringBuilder();
            using (XmlWriter xml = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                xml.WriteStartElement("Gls");
                xml.WriteAttributeString("update_frequency", "240");
                xml.WriteAttributeString("regions", "[US]");
                foreach (string type in new[] { "DIRECT", "FORMS_MANAGER", "FORMS_PORTAL", "GLS", "KEYS", "LOGGING", "SOFTWARE" })
                {
                    xml.WriteStartElement("Gateways");
                    xml.WriteAttributeString("type", type);
                    xml.WriteAttributeString("region_code", "US");
                    WriteSelf(xml, type == "GLS" ? "Gls2/Handler.ashx" : "Gateway/Handler.ashx");
                    xml.WriteEndElement();
                }
                xml.WriteStartElement("Gateways");
                xml.WriteAttributeString("type", "PROCESSING");
                xml.WriteAttributeString("region_code", "US");
                WriteProcessor(xml, "EMONEY", "Authorization", "Capture", "Management");
                WriteProcessor(xml, "EFT", "ALL");
                xml.WriteEndElement();
                xml.WriteEndElement();
            }
            return sb.ToString();
        }

        void WriteProcessor(XmlWriter xml, string name, params string[] types)
        {
            xml.WriteStartElement("Processor");
            xml.WriteAttributeString("name", name);
            foreach (string type in types)
            {
                xml.WriteStartElement("Gateways");
                xml.WriteAttributeString("type", type);
                WriteSelf(xml, "Processing/Handler.ashx");
                xml.WriteEndElement();
            }
            xml.WriteEndElement();
        }

        void WriteSelf(XmlWriter xml, string path)
        {
            xml.WriteStartElement("Gateway");
            xml.WriteAttributeString("id", "1");
            xml.WriteAttributeString("host", "localhost");
            xml.WriteAttributeString("ip", "127.0.0.1");
            xml.WriteAttributeString("path", path);
            xml.WriteAttributeString("scheme", "http");
            xml.WriteAttributeString("port", Port.ToString());
            xml.WriteEndElement();
        }

        internal static string Xml(string rootName, Dictionary<string, string> elements)
        {
            StringBuilder sb = new StringBuilder();
            using (XmlWriter xml = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                xml.WriteStartElement(rootName);
                foreach (KeyValuePair<string, string> element in elements)
                    xml.WriteElementString(element.Key, element.Value);
                xml.WriteEndElement();
            }
            return sb.ToString();
        }

        internal static string Value(XmlNode root, string name)
        {
            XmlNode node = root == null ? null : root.SelectSingleNode(name);
            return node == null ? "" : node.InnerText;
        }

        static byte[] Compress(byte[] data)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (GZipStream gzip = new GZipStream(ms, CompressionMode.Compress))
                    gzip.Write(data, 0, data.Length);
                return ms.ToArray();
            }
        }
    }
}
