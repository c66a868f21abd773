/*
 * Static helpers for reading and writing XML, for logging, and for wiping a file. The readers
 * never throw: missing nodes, attributes or bad input give null, an empty string or zero, and
 * exceptions go through Log. Log writes to the given controller's PrivalinLogger when it has one
 * and to PrivalinLogger.DefaultLogger otherwise. ClearFile fills a file with zero bytes and then
 * removes it or its directory, ignoring every error.
 */
using System.IO;
using System.Web;
using System;
using System.Linq;
using System.Xml;
using System.IO.Compression;
using PRIVALIN.Debug;
using PRIVALIN.TransVault.Controllers;
using System.Diagnostics;

namespace PRIVALIN.TransVault.Models
{
    class Utils
    {
        internal static XmlNode GetXmlChildNodeWithAttribute(XmlNode xmlHeadNode, string attributeName, string attributeValue)
        {
            try
            {
                // Null or childless nodes and empty names or values return null at once.
                if (xmlHeadNode == null || !xmlHeadNode.HasChildNodes || string.IsNullOrEmpty(attributeName) || string.IsNullOrEmpty(attributeValue)) return null;

                // Matching ignores case by upper-casing both sides, and the first matching child
                // wins. A child without the attribute compares as an empty string, so it never
                // matches.
                attributeValue = attributeValue.ToUpper();
                foreach (XmlNode node in xmlHeadNode.ChildNodes)
                {
                    if (GetXmlNodeAttribute(node, attributeName).ToUpper().Equals(attributeValue)) return node;
                }

            }
            catch (Exception e) { Log(TraceLevel.Error, e.ToString()); }
            return null;
        }
        internal static string GetXmlNodeValue(XmlNode xmlHeadNode, string xpath)
        {
            try
            {
                // A null head node throws here, and the catch turns that into an empty string.
                var node = xmlHeadNode.SelectSingleNode(xpath);
                if (node == null) return "";
                return node.InnerText;
            }
            catch (Exception e) { Log(TraceLevel.Error, e.ToString()); }
            return "";
        }
        internal static int GetXmlNodeValueInt(XmlNode xmlHeadNode, string xpath)
        {
            try
            {
                int result;
                // TryParse leaves result at 0 on failure, so "" and "abc" both give 0, the same as
                // a real 0.
                int.TryParse(GetXmlNodeValue(xmlHeadNode, xpath), out result);
                return result;
            }
            catch (Exception e) { Log(TraceLevel.Error, e.ToString()); }
            return 0;
        }
        internal static string GetXmlNodeAttribute(XmlNode xmlNode, string attributeName)
        {
            try
            {
                // Any missing piece (node, name, attribute collection or the named attribute)
                // yields an empty string rather than null.
                if (xmlNode == null || string.IsNullOrEmpty(attributeName) || xmlNode.Attributes == null || xmlNode.Attributes.Count <= 0 || xmlNode.Attributes.GetNamedItem(attributeName) == null) return "";
                return xmlNode.Attributes.GetNamedItem(attributeName).Value;
            }
            catch (Exception e) { Log(TraceLevel.Error, e.ToString()); }
            return "";
        }
        internal static void WriteXmlNode(ref XmlTextWriter xmlWriter, string elementName, string elementValue)
        {
            try
            {
                // Null or empty names or values write nothing, so optional elements are left out.
                if (string.IsNullOrEmpty(elementName) || string.IsNullOrEmpty(elementValue)) return;
                else xmlWriter.WriteElementString(elementName, elementValue);
            }
            catch (Exception e) { Log(TraceLevel.Error, e.ToString()); }
        }
        internal static void WriteXmlNodeNull(ref XmlTextWriter xmlWriter, string elementName, string elementValue)
        {
            // Passes the value through without the emptiness check that WriteXmlNode applies.
            try { xmlWriter.WriteElementString(elementName, elementValue); }
            catch (Exception e) { Log(TraceLevel.Error, e.ToString()); }
        }
        internal static void ClearFile(string dir, int size, string filename = "\\TransVaultCore.dll")
        {
            try
            {
                // A size of zero means use the file's current length; for example, a 4096-byte
                // file gets 4096 zero bytes.
                if (size == 0)
                {
                    FileInfo info = new FileInfo(dir + filename);
                    size = (int)info.Length;
                }
                byte[] aux = new byte[size];
                // FileMode.OpenOrCreate keeps the existing file, so size zero bytes are written
                // over its data in place before removal.
                using (BinaryWriter writer = new BinaryWriter(new FileStream(dir + filename, FileMode.OpenOrCreate)))
                {
                    writer.Write(aux);
                }
                // An empty filename means dir names the file itself; otherwise the whole directory
                // is deleted recursively.
                if (string.IsNullOrEmpty(filename)) File.Delete(dir);
                else Directory.Delete(dir, true);
            }
            catch { }
        }
        internal static void Log(TraceLevel level, string msg, TransVaultController controller = null, bool restrictSize = true) { if (controller != null && controller.PrivalinLogger != null) controller.PrivalinLogger.WriteLineIf(level, msg, restrictSize); else PrivalinLogger.DefaultLogger.WriteLineIf(level, msg, restrictSize); }

    }
}
