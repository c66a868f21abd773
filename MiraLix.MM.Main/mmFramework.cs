/*
 * Reads and writes installation details in the HKLM registry under the Visual Studio node chosen
 * by the static VSVersion. It also loads a base-class mapping file from that version's install
 * directory. Registry paths go through Wow6432Node on a 64-bit OS. Product lookups map the version
 * string to a product suffix and open the InstalledProducts subkey named with it.
 * GetDefaultBaseClass(classKey) chains GetBaseClassXmlDoc, GetVSInstallDirectory and an XPath
 * lookup.
 */
using System;
using System.Data;
using System.Xml;
using Microsoft.Win32;

namespace MiraLix.MM.Main
{
    public class mmFramework
    {
        // default Visual Studio version, can be changed by the calling program for early binding implementations
        public static string VSVersion = "12.0"; // for Visual C# 2013

        #region Registry
        public static string VSRegistryNodePath
        {
            get
            {
                // Changing VSVersion changes this path for every caller, since both are static and
                // shared.
                if (Environment.Is64BitOperatingSystem)
                {
                    return "SOFTWARE\\Wow6432Node\\Microsoft\\VisualStudio\\" + VSVersion + "\\";
                }
                else
                {
                    return "SOFTWARE\\Microsoft\\VisualStudio\\" + VSVersion + "\\";
                }
            }
        }

        public static string GetInstallDir()
        { return GetInstallDir(VSVersion); }

        /// <summary>
        /// Get the install directory of MM .NET from registry.
        /// It uses default versions of MM .NET and Visual Studio
        /// </summary>
        /// <param name="vsVersion">The Version of Visual Studio</param>
        /// <returns>Install directory string</returns>
        public static string GetInstallDir(string vsVersion)
        {
            RegistryKey regKey = GetMMRegistryKey(vsVersion);

            return regKey.GetValue("InstallDir").ToString();
        }

        public static string GetMMVersion(string vsVersion)
        {
            RegistryKey regKey = GetMMRegistryKey(vsVersion);

            return regKey.GetValue("Version").ToString();
        }

        public static RegistryKey GetMMRegistryKey(string vsVersion)
        {
            string mmVersion = GetMMVersionFromVSVersion(vsVersion);
            RegistryKey rKey;
            // The node path comes from the static VSVersion, while the vsVersion argument only
            // picks the product suffix. So GetInstallDir("11.0") reads the "2012" subkey under the
            // node of the current VSVersion.
            string subKey = VSRegistryNodePath + "InstalledProducts\\Mere Mortals .NET Framework " + mmVersion;

            rKey = Registry.LocalMachine.OpenSubKey(subKey);
            // A missing subkey, including one for an unknown version whose suffix is empty, raises
            // a plain Exception that names the path tried.
            if (rKey == null)
                throw new Exception("MM .NET is not installed on this computer! SubKey: " + subKey);
            return rKey;
        }

        public static string GetVSInstallDirectory(string vsVersion)
        {
            string subKey = null;
            if (Environment.Is64BitOperatingSystem)
            {
                subKey = "SOFTWARE\\Wow6432Node\\Microsoft\\VisualStudio\\" + vsVersion + "\\";
            }
            else
            {
                subKey = "SOFTWARE\\Microsoft\\VisualStudio\\" + vsVersion + "\\";
            }
            // The key is opened read-only. A
            // missing key throws at GetValue.
            RegistryKey regKey = Registry.LocalMachine.OpenSubKey(subKey);
            return regKey.GetValue("InstallDir").ToString();
        }

        public static string GetMMBLGConfigFilePath()
        {
            RegistryKey regKey = Registry.LocalMachine.OpenSubKey(VSRegistryNodePath + "InstalledProducts\\Mere Mortals .NET Framework " + GetMMVersionFromVSVersion(mmFramework.VSVersion));
            string bLGConfigFilePath = "";
            // An absent product key yields an empty path rather than an error. Environment
            // variables such as %ProgramFiles% in the stored value are expanded.
            if (regKey != null)
            {
                bLGConfigFilePath = Environment.ExpandEnvironmentVariables(regKey.GetValue("BLGConfigFilePath").ToString());
            }
            return bLGConfigFilePath;
        }

        public static void SetInstallDir(string installDir)
        { SetInstallDir(installDir, VSVersion); }

        public static void SetInstallDir(string installDir, string vsVersion)
        {
            string mmVersion = GetMMVersionFromVSVersion(vsVersion);
            string key = VSRegistryNodePath + "InstalledProducts\\Mere Mortals .NET Framework " + mmVersion;
            // The key is opened writable, so the caller needs write access to HKLM.
            RegistryKey regKey = Registry.LocalMachine.OpenSubKey(key, true);
            regKey.SetValue("InstallDir", installDir);
        }

        protected static string GetMMVersionFromVSVersion(string vsVersion)
        {
            string mmVersion = "";
            // Example: "12.0" gives "2013". Any string not listed gives "", which leaves the
            // subkey name ending in a space after the product text.
            switch (vsVersion)
            {
                case "7.1":
                    mmVersion = "2003"; break;
                case "8.0":
                    mmVersion = "2005"; break;
                case "9.0":
                    mmVersion = "2008"; break;
                case "10.0":
                    mmVersion = "2010"; break;
                case "11.0":
                    mmVersion = "2012"; break;
                case "12.0":
                    mmVersion = "2013"; break;
            }
            return mmVersion;
        }
        #endregion

        public static string GetDefaultBaseClass(string classToken, XmlDocument baseClassXmlDoc)
        {
            string ret = null;
            if (baseClassXmlDoc != null)
            {
                // Example: classToken "BusinessObject" gives the XPath
                // /BaseClassMapping/BusinessObject/BaseClass. A null document or a missing node
                // returns null.
                var xmlNode = baseClassXmlDoc.SelectSingleNode("/BaseClassMapping/" +
                classToken + "/BaseClass");
                if (xmlNode != null) ret = xmlNode.InnerText;
            }
            return ret;
        }

        public static string GetDefaultBaseClass(string classKey)
        { return GetDefaultBaseClass(classKey, GetBaseClassXmlDoc()); }

        public static XmlDocument GetBaseClassXmlDoc()
        {
            string vsInstallDir = GetVSInstallDirectory(VSVersion);
            var xml = new XmlDocument();
            xml.XmlResolver = null;
            // The file name is appended directly to InstallDir, so that value is treated as a
            // directory prefix. The resolver is nulled so external DTDs and entities are not
            // fetched.
            xml.Load(vsInstallDir + "mmBaseClasses.xml");
            return xml;
        }
    }
}
