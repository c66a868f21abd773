using System.Collections.Generic;
using System.Xml;

namespace PRIVALIN.TransVault.Models
{
    /// <summary>
    /// The gateways of one kind; the first one is the current gateway. A new list from the gateway
    /// locator replaces the old one.
    /// </summary>
    class PrivalinGatewayList
    {
        readonly List<PrivalinGateway> _gateways = new List<PrivalinGateway>();

        internal PrivalinGateway GetCurrentGateway()
        {
            lock (_gateways)
                return (_gateways.Count > 0 ? _gateways[0] : null);
        }

        internal int Count()
        {
            lock (_gateways)
                return _gateways.Count;
        }

        internal void AddToList(PrivalinGateway gateway)
        {
            lock (_gateways)
                _gateways.Add(gateway);
        }

        /// <summary>
        /// Each child of gatewaysNode is one gateway, given by its attributes id, host, ip, path,
        /// scheme and port. A missing node leaves the list as it is.
        /// </summary>
        internal void DeserializeFromGlsXml_LoadGateways(XmlNode gatewaysNode)
        {
            if (gatewaysNode == null)
                return;
            List<PrivalinGateway> gateways = new List<PrivalinGateway>();
            foreach (XmlNode node in gatewaysNode.ChildNodes)
                gateways.Add(new PrivalinGateway(Utils.GetXmlNodeAttribute(node, "id"),
                    Utils.GetXmlNodeAttribute(node, "host"),
                    Utils.GetXmlNodeAttribute(node, "ip"),
                    Utils.GetXmlNodeAttribute(node, "path"),
                    Utils.GetXmlNodeAttribute(node, "scheme"),
                    Utils.GetXmlNodeAttribute(node, "port")));
            lock (_gateways)
            {
                _gateways.Clear();
                _gateways.AddRange(gateways);
            }
        }
    }
}
