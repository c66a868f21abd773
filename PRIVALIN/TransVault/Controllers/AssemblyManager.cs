using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using PRIVALIN.TransVault.Communicator.PRIVALINGateways;
using PRIVALIN.TransVault.Models;

namespace PRIVALIN.TransVault.Controllers
{
    /// <summary>
    /// Loads the core that the gateway hands out and passes Set, Get and Send on to it.
    /// The core is the public type named by the gateway; it is built with a function that sends
    /// (action, "Name=Value" data) to the Authorization gateway and returns the response XML, and it
    /// answers Set(guid, property, value), Get(guid, property), Send(guid, async) and TransVaultEvent().
    /// While WriteCore is set, the loaded core is kept, encrypted with the gateway's key and iv, in
    /// DefaultDir as type_version_cpu_clr.dat, where the controller's next Login reads it (GET_KEYS).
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
                if (TransVaultController.WriteCore)
                    WriteCore(controller, buffer, String.Format("{0}_{1}_{2}_{3}.dat", type, version, cpu, clr), key, iv);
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

        /// <summary>
        /// Writes the core as ReadAssemblyFromDisk reads it: its bytes as Latin-1 text, encrypted with
        /// key and iv, in base64.
        /// </summary>
        static void WriteCore(TransVaultController controller, byte[] buffer, string fileName, string key, string iv)
        {
            try
            {
                using (RijndaelManaged rijndael = new RijndaelManaged())
                using (MemoryStream ms = new MemoryStream())
                {
                    using (CryptoStream cs = new CryptoStream(ms, rijndael.CreateEncryptor(Convert.FromBase64String(key), Convert.FromBase64String(iv)), CryptoStreamMode.Write))
                    using (StreamWriter writer = new StreamWriter(cs))
                        writer.Write(Encoding.GetEncoding("iso-8859-1").GetString(buffer));
                    File.WriteAllText(Path.Combine(TransVaultController.DefaultDir, fileName), Convert.ToBase64String(ms.ToArray()));
                }
            }
            catch (Exception e)
            {
                Utils.Log(TraceLevel.Error, e.ToString(), controller);
            }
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
