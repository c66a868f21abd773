using System;
using System.Collections.Specialized;
using System.IO;
using System.Reflection;
using System.Xml;

namespace MiraLix.MM.Main.Managers
{
    /// <summary>
    /// Reads key/value settings from .config files (elements of the form
    /// &lt;add key="..." value="..." /&gt;). Derived classes declare their settings as public
    /// fields or properties, which ReadKeysFromConfig fills from the appSettings section.
    /// </summary>
    public class mmAppConfiguration
    {
        /// <param name="readAppConfig">Fill the settings from the application's own .config file at once.</param>
        public mmAppConfiguration(bool readAppConfig)
        {
            if (readAppConfig)
            {
                ReadKeysFromConfig(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            }
        }

        /// <summary>
        /// Returns the keys of a section of a .config file; a relative file name is taken from
        /// the application folder. A missing file or section gives an empty collection.
        /// </summary>
        public virtual NameValueCollection GetAllKeysFromConfigSection(string section, string configFileName)
        {
            NameValueCollection keys = new NameValueCollection();
            string path = Path.IsPathRooted(configFileName) ? configFileName : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, configFileName);
            if (File.Exists(path))
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(path);
                XmlNodeList nodes = doc.SelectNodes("//" + section + "/add");
                foreach (XmlElement node in nodes)
                {
                    keys[node.GetAttribute("key")] = node.GetAttribute("value");
                }
            }
            return keys;
        }

        /// <summary>
        /// Sets each public field or property named like a key of the appSettings section,
        /// converted to its type. Members without a key keep their values.
        /// </summary>
        public virtual void ReadKeysFromConfig(string configFileName)
        {
            NameValueCollection keys = GetAllKeysFromConfigSection("appSettings", configFileName);
            Type type = GetType();
            foreach (string key in keys.AllKeys)
            {
                FieldInfo field = type.GetField(key, BindingFlags.Public | BindingFlags.Instance);
                if (field != null)
                {
                    field.SetValue(this, Convert.ChangeType(keys[key], field.FieldType));
                    continue;
                }
                PropertyInfo property = type.GetProperty(key, BindingFlags.Public | BindingFlags.Instance);
                if (property != null && property.CanWrite)
                {
                    property.SetValue(this, Convert.ChangeType(keys[key], property.PropertyType), null);
                }
            }
        }
    }
}
