/*
 * Keeps per-service lists of network gateways, filled from a gateway-list XML document that is
 * read from disk, fetched from the network, or replaced by three built-in entries. Initialize
 * picks a region, seeds the lookup gateways if none exist, fetches fresh XML into _glsXml and
 * hands it to DeserializeFromGlsXml, which chooses the region and feeds each matching XML section
 * to the right list. Parsing that XML also re-arms a one-shot timer whose callback runs Initialize
 * again, so refreshes chain on as long as each parse reaches that step. Callers then read a
 * gateway or a count for a GatewayType.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Xml;

namespace PRIVALIN.TransVault.Models
{
    class PrivalinNetwork : IDisposable
    {
        /// <summary>
        /// One-shot refresh timer; it is built with no due time, so it fires only after
        /// SetNextUpdateDateTime arms it, and then calls ReInitializeAllSettings on a thread-pool
        /// thread.
        /// </summary>
        internal System.Threading.Timer _timer;
        Controllers.TransVaultController Controller = null;

        /// <summary>
        /// When one of these flags is true, the matching gateway list is not reloaded from the XML
        /// and keeps whatever entries it already had.
        /// </summary>
        internal bool HostModeDIRECT = false;
        internal bool HostModeFORMS_MANAGER = false;
        internal bool HostModeFORMS_PORTAL = false;
        internal bool HostModeGLS = false;
        internal bool HostModeKEYS = false;
        internal bool HostModeLOGGING = false;
        internal bool HostModeSOFTWARE = false;
        internal bool HostModeAUTHORIZATION = false;
        internal bool HostModeCAPTURE = false;
        internal bool HostModeMANAGEMENT = false;
        internal bool HostModeEFT = false;

        internal PrivalinGatewayList AuthorizationGatewayList = new PrivalinGatewayList();
        internal PrivalinGatewayList CaptureGatewayList = new PrivalinGatewayList();
        internal PrivalinGatewayList DirectGatewayList = new PrivalinGatewayList();
        internal PrivalinGatewayList EftGatewayList = new PrivalinGatewayList();
        internal PrivalinGatewayList FormsPortalGatewayList = new PrivalinGatewayList();
        internal PrivalinGatewayList FormsManagerGatewayList = new PrivalinGatewayList();
        internal PrivalinGatewayList GlsGatewayList = new PrivalinGatewayList();
        internal PrivalinGatewayList KeysGatewayList = new PrivalinGatewayList();
        internal PrivalinGatewayList LoggingGatewayList = new PrivalinGatewayList();
        internal PrivalinGatewayList ManagementGatewayList = new PrivalinGatewayList();
        internal PrivalinGatewayList SoftwareGatewayList = new PrivalinGatewayList();

        /// <summary>
        /// Holds the raw XML between the step that obtains it (LoadDefaultGlsGateways or
        /// Initialize) and DeserializeFromGlsXml, which reads it from here rather than from a
        /// parameter; Initialize empties it in its finally block.
        /// </summary>
        string _glsXml = "";

        /// <summary>
        /// Starts as "US" but is replaced by any bracketed entry in the XML "regions" attribute.
        /// </summary>
        internal string DefaultRegion = "US";
        /// <summary>
        /// Maps four case forms of each two-letter region code to its upper-case form, so "us",
        /// "Us", "uS" and "US" all resolve to "US".
        /// </summary>
        internal Dictionary<string, string> GLSSupportedRegions = new Dictionary<string, string>();

        internal PrivalinNetwork(Controllers.TransVaultController controller)
        {
            Controller = controller;
            // Created without a due time or period, so nothing fires until Change is called.
            _timer = new System.Threading.Timer(ReInitializeAllSettings);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        bool disposed = false;
        /// <summary>
        /// The flag is set even when called from a finalizer path, so a second Dispose does
        /// nothing; only the timer is released here.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    try
                    {
                        _timer.Dispose();
                    }
                    catch (ObjectDisposedException) { }
                    catch (Exception e)
                    {
                        Utils.Log(TraceLevel.Error, e.ToString(), Controller, true);
                    }
                }
            }
            disposed = true;
        }

        /// <summary>
        /// Rebuilds the gateway lists for the controller's region and, through
        /// DeserializeFromGlsXml, schedules the next refresh; any exception is logged rather than
        /// thrown.
        /// </summary>
        internal void Initialize()
        {
            try
            {
                if (string.IsNullOrEmpty(Controller.Region))
                    Controller.Region = DefaultRegion;

                // "CA" is looked up under the default region; for example, with Controller.Region
                // "CA" and DefaultRegion "US", the XML is filtered for "US" while
                // Controller.Region itself stays "CA".
                string tempRegion = (Controller.Region == "CA" ? DefaultRegion : Controller.Region);

                // With no GLS gateways yet, the defaults (disk, network or built-in) are loaded
                // first; that call also leaves its XML in _glsXml.
                if (GetGatewayCount(GatewayType.GLS) == 0)
                    LoadDefaultGlsGateways(tempRegion);

                Communicator.PRIVALINGateways.GlsCommunicator communicator = new Communicator.PRIVALINGateways.GlsCommunicator(Controller);
                // If this fetch fails, _glsXml keeps the XML that LoadDefaultGlsGateways left in
                // it during this call, or stays empty if that step did not run.
                if (communicator.GetGlsXmlFromPrivalin())
                    _glsXml = communicator.ResponseXML;

                // Leaving here skips DeserializeFromGlsXml, so the timer is not re-armed by this
                // run.
                if (string.IsNullOrEmpty(_glsXml))
                    return;

                DeserializeFromGlsXml(tempRegion);
            }
            catch (Exception e)
            {
                Utils.Log(TraceLevel.Error, e.ToString(), Controller, true);
            }
            finally
            {
                // Clearing here means the next run cannot parse XML left over from an earlier
                // call.
                _glsXml = "";
            }
        }

        /// <summary>
        /// Timer callback; the state argument is not used.
        /// </summary>
        void ReInitializeAllSettings(object state)
        {
            Initialize();
        }

        /// <summary>
        /// Returns the current gateway of the list for the given type, or null when the type
        /// matches no case or the list throws.
        /// </summary>
        internal PrivalinGateway GetGateway(GatewayType gatewayType)
        {
            try
            {
                switch (gatewayType)
                {
                    case GatewayType.Authorization:
                        return AuthorizationGatewayList.GetCurrentGateway();
                    case GatewayType.Capture:
                        return CaptureGatewayList.GetCurrentGateway();
                    case GatewayType.Direct:
                        return DirectGatewayList.GetCurrentGateway();
                    case GatewayType.EFT:
                        return EftGatewayList.GetCurrentGateway();
                    case GatewayType.FormsPortal:
                        return FormsPortalGatewayList.GetCurrentGateway();
                    case GatewayType.FormsManager:
                        return FormsManagerGatewayList.GetCurrentGateway();
                    case GatewayType.GLS:
                        return GlsGatewayList.GetCurrentGateway();
                    case GatewayType.Keys:
                        return KeysGatewayList.GetCurrentGateway();
                    case GatewayType.Logging:
                        return LoggingGatewayList.GetCurrentGateway();
                    case GatewayType.Management:
                        return ManagementGatewayList.GetCurrentGateway();
                    case GatewayType.Software:
                        return SoftwareGatewayList.GetCurrentGateway();
                }
            }
            catch (Exception e)
            {
                Utils.Log(TraceLevel.Error, e.ToString(), Controller, true);
            }
            return null;
        }

        /// <summary>
        /// Returns the entry count of the list for the given type, or 0 when the type matches no
        /// case or the count throws.
        /// </summary>
        internal int GetGatewayCount(GatewayType gatewayType)
        {
            try
            {
                switch (gatewayType)
                {
                    case GatewayType.Authorization:
                        return AuthorizationGatewayList.Count();
                    case GatewayType.Capture:
                        return CaptureGatewayList.Count();
                    case GatewayType.Direct:
                        return DirectGatewayList.Count();
                    case GatewayType.EFT:
                        return EftGatewayList.Count();
                    case GatewayType.FormsManager:
                        return FormsManagerGatewayList.Count();
                    case GatewayType.FormsPortal:
                        return FormsPortalGatewayList.Count();
                    case GatewayType.GLS:
                        return GlsGatewayList.Count();
                    case GatewayType.Keys:
                        return KeysGatewayList.Count();
                    case GatewayType.Logging:
                        return LoggingGatewayList.Count();
                    case GatewayType.Management:
                        return ManagementGatewayList.Count();
                    case GatewayType.Software:
                        return SoftwareGatewayList.Count();
                }
            }
            catch (Exception e)
            {
                Utils.Log(TraceLevel.Error, e.ToString(), Controller, true);
            }
            return 0;
        }

        /// <summary>
        /// Arms the one-shot timer from the XML "update_frequency" value, given in minutes.
        /// </summary>
        void SetNextUpdateDateTime(string inUpdateFrequencyMinutes)
        {
            try
            {
                int updateFrequencyMinutes;
                // A value that does not parse leaves 0, which the clamp below raises to 240.
                int.TryParse(inUpdateFrequencyMinutes, out updateFrequencyMinutes);

                // minimum update frequency of 4 hours.
                if (updateFrequencyMinutes < 240)
                    updateFrequencyMinutes = 240;
                else if (updateFrequencyMinutes > 1440)
                    updateFrequencyMinutes = 1440;

                long dueTimeMilliseconds = (updateFrequencyMinutes) * 60 * 1000;
                // A period of Timeout.Infinite makes the timer fire once; each later parse must
                // call this again to schedule the next refresh.
                _timer.Change(dueTimeMilliseconds, Timeout.Infinite);
            }
            catch (ObjectDisposedException) { }
            catch (Exception e)
            {
                Utils.Log(TraceLevel.Error, e.ToString(), Controller, true);
            }
        }

        /// <summary>
        /// Rebuilds GLSSupportedRegions from a comma-separated "regions" attribute; for example,
        /// "[US],CA" sets DefaultRegion to "US", adds the CA forms in the loop, and then adds the
        /// US forms on the line after it.
        /// </summary>
        void SetDefualtRegionValue(XmlNode headNode)
        {
            try
            {
                string regions = Utils.GetXmlNodeAttribute(headNode, "regions").ToUpper();
                GLSSupportedRegions.Clear();
                if (!string.IsNullOrEmpty(regions))
                {
                    string[] regionsArray = regions.Split(',');
                    foreach (string region in regionsArray)
                    {
                        // When more than one entry is bracketed, the last one becomes
                        // DefaultRegion.
                        if (region.Contains("[") && region.Contains("]"))
                            DefaultRegion = region.Replace("[", "").Replace("]", "").ToUpper();
                        else
                            AddRegions(region);
                    }
                }
                // The default region is always made supported, even when the attribute is empty.
                AddRegions(DefaultRegion);

            }
            catch (Exception e)
            {
                Utils.Log(TraceLevel.Error, e.ToString(), Controller, true);
            }
        }

        /// <summary>
        /// Reads the first two characters, so an entry shorter than two characters throws; the
        /// catch in SetDefualtRegionValue logs it, and the entries after it are not added.
        /// </summary>
        void AddRegions(string region)
        {
            string key = region.ToUpper();
            GLSSupportedRegions[key] = region.ToUpper();
            string key2 = region.ToLower();
            GLSSupportedRegions[key2] = region.ToUpper();
            string key3 = region[0].ToString().ToUpper() + region[1].ToString().ToLower();
            GLSSupportedRegions[key3] = region.ToUpper();
            string key4 = region[0].ToString().ToLower() + region[1].ToString().ToUpper();
            GLSSupportedRegions[key4] = region.ToUpper();
        }

        /// <summary>
        /// Parses _glsXml: arms the refresh timer, rebuilds the region table, settles on one
        /// region, and then loads every child section whose region_code matches. Returns true once
        /// all children are walked.
        /// </summary>
        bool DeserializeFromGlsXml(string regionCode)
        {
            try
            {
                if (string.IsNullOrEmpty(regionCode))
                {
                    regionCode = DefaultRegion;
                    Utils.Log(TraceLevel.Error, string.Format("Region Code was passed in as Empty or Null"), Controller, true);
                }
                if (string.IsNullOrEmpty(_glsXml))
                    return false;
               
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(_glsXml);
                // The document's last child is taken as the data element; its attributes carry
                // update_frequency and regions.
                XmlNode xmlDataNode = xmlDoc.LastChild;

                // This runs before the child check, so the timer is re-armed even when the XML
                // lists no gateways.
                SetNextUpdateDateTime(Utils.GetXmlNodeAttribute(xmlDataNode, "update_frequency"));

                if (!xmlDataNode.HasChildNodes)
                    return false;

                SetDefualtRegionValue(xmlDataNode);

                // An unsupported code falls back to DefaultRegion; a supported code is normalised
                // to upper case, so "ca" becomes "CA" and then matches the upper-cased region_code
                // values below.
                if (!GLSSupportedRegions.ContainsKey(regionCode))
                {
                    Utils.Log(TraceLevel.Warning, string.Format("Region Code [{0}] is not supported. Default Region [{1}] will be used.", regionCode, DefaultRegion), Controller, true);
                    regionCode = DefaultRegion;
                }
                else
                    regionCode = GLSSupportedRegions[regionCode];

                foreach (XmlNode gatewaysNode in xmlDataNode.ChildNodes)
                {
                    // Both attributes are upper-cased, so "direct" and "DIRECT" select the same
                    // case.
                    string lsType = Utils.GetXmlNodeAttribute(gatewaysNode, "type").ToUpper();
                    string region_code = Utils.GetXmlNodeAttribute(gatewaysNode, "region_code").ToUpper();

                    switch (lsType)
                    {
                        case "DIRECT":
                            if (region_code == regionCode)
                            {
                                if (!HostModeDIRECT)
                                    DirectGatewayList.DeserializeFromGlsXml_LoadGateways(gatewaysNode);
                            }
                            break;
                        case "FORMS_MANAGER":
                            if (region_code == regionCode)
                            {
                                if (!HostModeFORMS_MANAGER)
                                    FormsManagerGatewayList.DeserializeFromGlsXml_LoadGateways(gatewaysNode);
                            }
                            break;
                        case "FORMS_PORTAL":
                            if (region_code == regionCode)
                            {
                                if (!HostModeFORMS_PORTAL)
                                    FormsPortalGatewayList.DeserializeFromGlsXml_LoadGateways(gatewaysNode);
                            }
                            break;
                        case "GLS":
                            if (region_code == regionCode)
                            {
                                if (!HostModeGLS)
                                    GlsGatewayList.DeserializeFromGlsXml_LoadGateways(gatewaysNode);
                            }
                            break;
                        case "KEYS":
                            if (region_code == regionCode)
                            {
                                if (!HostModeKEYS)
                                    KeysGatewayList.DeserializeFromGlsXml_LoadGateways(gatewaysNode);
                            }
                            break;
                        case "LOGGING":
                            if (region_code == regionCode)
                            {
                                if (!HostModeLOGGING)
                                    LoggingGatewayList.DeserializeFromGlsXml_LoadGateways(gatewaysNode);
                            }
                            break;
                        case "SOFTWARE":
                            if (region_code == regionCode)
                            {
                                if (!HostModeSOFTWARE)
                                    SoftwareGatewayList.DeserializeFromGlsXml_LoadGateways(gatewaysNode);
                            }
                            break;
                        // Processing sections hold several gateway groups, so they are split by a
                        // separate method instead of loading one list.
                        case "PROCESSING":
                            if (region_code == regionCode)
                                DeserializeFromGlsXml_LoadProcessingGateways(gatewaysNode);
                            break;
                        default:
                            break;
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                Utils.Log(TraceLevel.Error, e.ToString(), Controller, true);
            }
            return false;
        }

        /// <summary>
        /// Loads the Authorization, Capture and Management lists from the type children of the
        /// "EMONEY" child, and the EFT list from the "ALL" child of the "EFT" child. Each list is
        /// skipped when its host-mode flag is set; returns false when the node has no children.
        /// </summary>
        bool DeserializeFromGlsXml_LoadProcessingGateways(XmlNode processingGatewaysNode)
        {
            try
            {
                if (processingGatewaysNode.HasChildNodes)
                {
                    XmlNode emoneyChildNode = Utils.GetXmlChildNodeWithAttribute(processingGatewaysNode, "name", "EMONEY");
                    if (!HostModeAUTHORIZATION)
                        AuthorizationGatewayList.DeserializeFromGlsXml_LoadGateways(Utils.GetXmlChildNodeWithAttribute(emoneyChildNode, "type", "Authorization"));
                    if (!HostModeCAPTURE)
                        CaptureGatewayList.DeserializeFromGlsXml_LoadGateways(Utils.GetXmlChildNodeWithAttribute(emoneyChildNode, "type", "Capture"));
                    if (!HostModeMANAGEMENT)
                        ManagementGatewayList.DeserializeFromGlsXml_LoadGateways(Utils.GetXmlChildNodeWithAttribute(emoneyChildNode, "type", "Management"));
                    if (!HostModeEFT)
                    {
                        XmlNode eftChildNode = Utils.GetXmlChildNodeWithAttribute(processingGatewaysNode, "name", "EFT");
                        EftGatewayList.DeserializeFromGlsXml_LoadGateways(Utils.GetXmlChildNodeWithAttribute(eftChildNode, "type", "ALL"));
                    }
                    return true;
                }
            }
            catch (Exception e)
            {
                Utils.Log(TraceLevel.Error, e.ToString(), Controller, true);
            }
            return false;
        }

        /// <summary>
        /// Fills the lists from the persisted response on disk and falls back to a network fetch
        /// when that yields nothing. If GLS gateways are still missing after parsing, the three
        /// built-in entries are added.
        /// </summary>
        internal bool LoadDefaultGlsGateways(string regionCode)
        {
            try
            {
                Communicator.PRIVALINGateways.GlsCommunicator communicator = new Communicator.PRIVALINGateways.GlsCommunicator(Controller);
                communicator.ReadPersistedGlsResponseFromDisk();
                communicator.PostProcGls();

                if (string.IsNullOrEmpty(communicator.ResponseXML))
                    communicator.GetGlsXmlFromPrivalin();
                _glsXml = communicator.ResponseXML;

                // Besides filling the lists, this arms the refresh timer whenever the XML parses.
                DeserializeFromGlsXml(regionCode);

                // Built-in entries go in only when parsing added no GLS gateway, so a working XML
                // source always takes precedence.
                if (GetGatewayCount(GatewayType.GLS) == 0)
                {
                    GlsGatewayList.AddToList(new PrivalinGateway("1", "ls1.locator.example", "203.0.113.1", "Gls2/Handler.ashx", "http", ""));
                    GlsGatewayList.AddToList(new PrivalinGateway("2", "ls2.locator.example", "203.0.113.2", "Gls2/Handler.ashx", "http", ""));
                    GlsGatewayList.AddToList(new PrivalinGateway("3", "ls3.locator.example", "203.0.113.3", "Gls2/Handler.ashx", "http", ""));
                }
                return true;
            }
            catch (Exception e)
            {
                Utils.Log(TraceLevel.Error, e.ToString(), Controller, true);
            }
            return false;
        }
    }
}
