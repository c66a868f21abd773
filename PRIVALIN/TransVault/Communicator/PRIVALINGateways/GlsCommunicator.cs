using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Xml;
using PRIVALIN.TransVault.Controllers;
using PRIVALIN.TransVault.Models;

namespace PRIVALIN.TransVault.Communicator.PRIVALINGateways
{
    /// <summary>
    /// Asks the gateway locator (GLS) for the gateway lists and keeps its last answer in GLS.dat.
    /// The setting PrivalinGlsUrl (app setting, else environment variable) names the locator to ask;
    /// without it the first gateway of the GLS list is asked.
    /// </summary>
    class GlsCommunicator : PrivalinCommunicator
    {
        internal GlsCommunicator(TransVaultController controller) : base(controller)
        {
            TypeOfPrivalinGateway = GatewayType.GLS;
        }

        static string GlsFile
        {
            get { return String.Format("{0}GLS.dat", TransVaultController.DefaultDir); }
        }

        internal bool GetGlsXmlFromPrivalin()
        {
            SerializeToPrivalinGatewayXML("GET_GLS", null);
            if (!ProcessRequest())
                return false;
            PostProcGls();
            if (String.IsNullOrEmpty(ResponseXML))
                return false;
            if (TransVaultController.WriteGLS)
            {
                try
                {
                    Directory.CreateDirectory(TransVaultController.DefaultDir);
                    File.WriteAllText(GlsFile, ResponseXML);
                }
                catch (Exception e)
                {
                    Utils.Log(TraceLevel.Warning, e.ToString(), Controller);
                }
            }
            return true;
        }

        internal void ReadPersistedGlsResponseFromDisk()
        {
            ResponseXML = "";
            try
            {
                if (File.Exists(GlsFile))
                    ResponseXML = File.ReadAllText(GlsFile);
            }
            catch (Exception e)
            {
                Utils.Log(TraceLevel.Warning, e.ToString(), Controller);
            }
        }

        /// <summary>
        /// Drops a response that is not a gateway list (no XML, or a root without children).
        /// </summary>
        internal void PostProcGls()
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(ResponseXML);
                if (xmlDoc.LastChild.HasChildNodes)
                    return;
            }
            catch
            {
                // not a gateway list
            }
            ResponseXML = "";
        }

        protected override string GatewayUrl()
        {
            string url = ConfigurationManager.AppSettings["PrivalinGlsUrl"];
            if (String.IsNullOrEmpty(url))
                url = Environment.GetEnvironmentVariable("PrivalinGlsUrl");
            return (String.IsNullOrEmpty(url) ? base.GatewayUrl() : url);
        }
    }
}
