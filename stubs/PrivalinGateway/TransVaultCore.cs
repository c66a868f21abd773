// Stand-in for the TransVault core that the gateway hands out (the real core is part of the
// payment host and can't be had here). GatewayStandIn serves this assembly as the core, and the
// client's AssemblyManager loads it. It keeps each controller's properties, answers Login and
// Logoff itself, and sends every other command to the Authorization gateway as a TRANSACTION,
// copying the gateway's answer (declined unless the stand-in gateway approves) into the properties;
// a declined command is not executed. AvailableProperties lists the properties as "name,value;".
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Xml;

namespace PrivalinGateway.Stub
{
    public class TransVaultCore
    {
        const int Success = 0;
        const int Error = 1;
        const int UnableToExecuteCommand = 3;

        readonly Func<string, IList<string>, string> _gateway;
        readonly Dictionary<string, Dictionary<string, string>> _controllers = new Dictionary<string, Dictionary<string, string>>();
        readonly WaitHandle[] _events = { new ManualResetEvent(false) };

        public TransVaultCore(Func<string, IList<string>, string> gateway)
        {
            _gateway = gateway;
        }

        public int Set(string guid, string property, string value)
        {
            lock (_controllers)
                Properties(guid)[property] = value ?? "";
            return Success;
        }

        public string Get(string guid, string property)
        {
            string value;
            lock (_controllers)
                if (String.Equals(property, "AvailableProperties", StringComparison.OrdinalIgnoreCase))
                    value = String.Concat(Properties(guid).Select(p => p.Key + "," + p.Value + ";"));
                else
                    Properties(guid).TryGetValue(property, out value);
            return value ?? "";
        }

        public WaitHandle[] TransVaultEvent()
        {
            return _events;
        }

        public int Send(string guid, bool async)
        {
            string command = Get(guid, "CommandType");
            int result;
            string description;
            if (command == "Login")
            {
                bool known = Get(guid, "ClientId") != "" && Get(guid, "MasterKey") != "";
                Set(guid, "LoginStatus", known ? "TRUE" : "FALSE");
                result = known ? Success : Error;
                description = known ? "Logged in" : "ClientId and MasterKey are required";
            }
            else if (command == "Logoff")
            {
                Set(guid, "LoginStatus", "FALSE");
                result = Success;
                description = "Logged off";
            }
            else if (Get(guid, "LoginStatus") != "TRUE")
            {
                result = UnableToExecuteCommand;
                description = "Not logged in";
            }
            else
            {
                result = Transaction(guid, command, out description);
            }
            Set(guid, "OperationResult", result == Success ? "Success" : result == Error ? "Error" : "UnableToExecuteCommand");
            Set(guid, "ResultDescription", description);
            return result;
        }

        int Transaction(string guid, string command, out string description)
        {
            foreach (string field in new[] { "ResponseCode", "ResponseText", "ApprovalCode", "PrivalinTransactionToken", "AccountToken", "LocalTransactionDate", "LocalTransactionTime" })
                Set(guid, field, "");
            string responseXml = _gateway("TRANSACTION", new List<string>
            {
                "CommandType=" + command,
                "TransactionType=" + Get(guid, "TransactionType"),
                "TransactionAmount=" + Get(guid, "TransactionAmount"),
                "PaymentType=" + Get(guid, "PaymentType")
            });
            if (String.IsNullOrEmpty(responseXml))
            {
                description = "No answer from the gateway";
                return UnableToExecuteCommand;
            }
            XmlDocument response = new XmlDocument();
            response.XmlResolver = null;
            response.LoadXml(responseXml);
            foreach (XmlNode node in response.DocumentElement.ChildNodes)
                Set(guid, node.Name, node.InnerText);
            description = Get(guid, "ResponseText");
            return Get(guid, "ResponseCode") == "00" ? Success : UnableToExecuteCommand;
        }

        Dictionary<string, string> Properties(string guid)
        {
            Dictionary<string, string> properties;
            if (!_controllers.TryGetValue(guid, out properties))
            {
                properties = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                _controllers[guid] = properties;
            }
            return properties;
        }
    }
}
