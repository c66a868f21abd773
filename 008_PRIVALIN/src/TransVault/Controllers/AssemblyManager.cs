using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using PRIVALIN.TransVault.Communicator.PRIVALINGateways;
using PRIVALIN.TransVault.Models;

namespace PRIVALIN.TransVault.Controllers
{
    /// <summary>
    /// Loads the core that the gateway hands out and passes Set, Get and Send on to it.
    /// The core is the public type named by the gateway; it is built with a function that sends
    /// (action, "Name=Value" data) to the Authorization gateway and returns the response XML, and it
    /// answers Set(guid, property, value), Get(guid, property), Send(guid, async) and TransVaultEvent().
    /// </summary>
    class AssemblyManager
    {
        static readonly AssemblyManager _instance = new AssemblyManager();
        internal static object CoreInstance = null;

        internal string TransVaultChildVersion = "";
        internal List<string> TransVaultChildVersionList = new List<string>();

        internal static AssemblyManager Instance()
        {
            return _instance;
        }

        internal int Set(string guid, string property, string value)
        {
            return (int)InvokeCore("Set", guid, property, value);
        }

        internal string Get(string guid, string property)
        {
            return (string)InvokeCore("Get", guid, property);
        }

        internal int Send(string guid, bool async)
        {
            return (int)InvokeCore("Send", guid, async);
        }

        internal void ResetManager()
        {
            CoreInstance = null;
            TransVaultChildVersion = "";
        }

        internal bool LoadAssembly(TransVaultController controller, byte[] buffer, string type, string version, string key, string iv)
        {
            try
            {
                if ((buffer == null) || (buffer.Length == 0))
                    return false;
                Assembly assembly = Assembly.Load(buffer);
                Type coreType = assembly.GetExportedTypes().FirstOrDefault(x => x.Name == type);
                if (coreType == null)
                {
                    Utils.Log(TraceLevel.Error, String.Format("Core type not found: {0}", type), controller);
                    return false;
                }
                Func<string, IList<string>, string> gateway = SendToGateway;
                CoreInstance = Activator.CreateInstance(coreType, gateway);

                string cpu = "";
                string clr = "";
                new AssemblyDetails().GetDetails(buffer, ref cpu, ref clr);
                TransVaultChildVersion = String.Format("[Name={0};Version={1};CPU={2};CLR={3}]", type, version, cpu, clr);
                return true;
            }
            catch (Exception e)
            {
                Utils.Log(TraceLevel.Error, e.ToString(), controller);
            }
            return false;
        }

        internal bool LoadAssembly(byte[] buffer)
        {
            try
            {
                Assembly.Load(buffer);
                return true;
            }
            catch (Exception e)
            {
                Utils.Log(TraceLevel.Error, e.ToString());
            }
            return false;
        }

        object InvokeCore(string method, params object[] args)
        {
            object core = CoreInstance;
            return core.GetType().InvokeMember(method, BindingFlags.InvokeMethod, null, core, args);
        }

        static string SendToGateway(string action, IList<string> data)
        {
            PrivalinCommunicator privalinCommunicator = new PrivalinCommunicator(TransVaultController._controller);
            privalinCommunicator.SerializeToPrivalinGatewayXML(action, data.ToList());
            privalinCommunicator.TypeOfPrivalinGateway = GatewayType.Authorization;
            return (privalinCommunicator.ProcessRequest() ? privalinCommunicator.ResponseXML : "");
        }
    }
}
