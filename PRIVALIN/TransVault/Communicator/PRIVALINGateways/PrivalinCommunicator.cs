/*
 * Builds one gateway request as XML and posts it to the URL of the current gateway of the chosen
 * type, keeping the reply. SerializeToPrivalinGatewayXML must run before ProcessRequest, since
 * ProcessRequest sends RequestXML as it stands and refuses when it is empty. TypeOfPrivalinGateway
 * and the optional QueryString only need to be set before ProcessRequest. GatewayUrl picks the URL
 * from the controller's gateway network. Each step first clears its output, so a failed step
 * leaves an empty string rather than the previous request or reply.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Text;
using System.Xml;
using PRIVALIN.TransVault.Controllers;
using PRIVALIN.TransVault.Models;

namespace PRIVALIN.TransVault.Communicator.PRIVALINGateways
{
    /// <summary>
    /// Posts one request XML to the current gateway of TypeOfPrivalinGateway and keeps the answer in
    /// ResponseXML.
    /// </summary>
    class PrivalinCommunicator
    {
        /// <summary>
        /// Supplies the XML header, the gateway network and the logging target.
        /// </summary>
        protected TransVaultController Controller = null;

        internal GatewayType TypeOfPrivalinGateway { get; set; }
        internal string QueryString { get; set; } = "";
        internal string RequestXML { get; set; } = "";
        internal string ResponseXML { get; set; } = "";

        internal PrivalinCommunicator(TransVaultController controller)
        {
            Controller = controller;
        }

        /// <summary>
        /// Writes the action, the controller's header and each "Name=Value" of data as an element.
        /// RequestXML stays empty when the request cannot be written.
        /// </summary>
        internal void SerializeToPrivalinGatewayXML(string action, List<string> data)
        {
            // Cleared first, so an exception or the early return below leaves it empty and
            // ProcessRequest then refuses to send.
            RequestXML = "";
            try
            {
                StringBuilder sb = new StringBuilder();
                XmlTextWriter xmlWriter = new XmlTextWriter(new Utf8StringWriter(sb));
                xmlWriter.WriteStartDocument();
                xmlWriter.WriteStartElement("PrivalinGatewayRequest");
                xmlWriter.WriteElementString("Action", action);
                // When the controller cannot write its part, nothing is kept.
                if (!Controller.SerializeToPrivalinGatewayXML(ref xmlWriter))
                    return;
                if (data != null)
                {
                    foreach (string item in data)
                    {
                        // The name ends at the first '=': "A=b=c" gives name "A" and value "b=c".
                        // An item without '=', or one starting with it such as "=x", is skipped.
                        int i = item.IndexOf('=');
                        if (i > 0)
                            Utils.WriteXmlNodeNull(ref xmlWriter, item.Substring(0, i), item.Substring(i + 1));
                    }
                }
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndDocument();
                xmlWriter.Flush();
                RequestXML = sb.ToString();
            }
            catch (Exception e)
            {
                Utils.Log(TraceLevel.Error, e.ToString(), Controller);
            }
        }

        /// <summary>
        /// Returns true only when a URL and a request exist and the gateway gave back a non-empty
        /// reply.
        /// </summary>
        internal bool ProcessRequest()
        {
            ResponseXML = "";
            try
            {
                string url = GatewayUrl();
                if (String.IsNullOrEmpty(url) || String.IsNullOrEmpty(RequestXML))
                    return false;
                if (!String.IsNullOrEmpty(QueryString))
                    url += "?" + QueryString;
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    client.Headers[HttpRequestHeader.ContentType] = "text/xml; charset=utf-8";
                    // WebClient.UploadString posts the request body as UTF-8 text and returns the
                    // reply body.
                    ResponseXML = client.UploadString(url, RequestXML);
                }
                // An empty reply counts as a failure even though the request itself went through.
                return !String.IsNullOrEmpty(ResponseXML);
            }
            catch (Exception e)
            {
                // Warning, so that an unreachable logging gateway does not feed the error log.
                Utils.Log(TraceLevel.Warning, e.ToString(), Controller);
            }
            return false;
        }

        protected virtual string GatewayUrl()
        {
            // No network, or no gateway of this type, gives an empty URL, so ProcessRequest fails
            // without sending anything; a subclass can override this lookup.
            PrivalinGateway gateway = (Controller.PrivalinNetwork == null ? null : Controller.PrivalinNetwork.GetGateway(TypeOfPrivalinGateway));
            return (gateway == null ? "" : gateway.Url);
        }
    }
}
