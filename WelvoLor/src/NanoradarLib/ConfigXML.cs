using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace NanoradarLib
{
    /// <summary>
    /// 程序设置：Config.xml beside the program holds flat &lt;add key="" value="" /&gt; entries.
    /// Every read loads the file again, so a value written by one window is seen by the next read.
    /// </summary>
    public static class ConfigXML
    {
        private static readonly string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.xml");
        private static readonly object locker = new object();

        /// <summary>
        /// Returns the stored value, or defaultValue when the key is not in the file.
        /// </summary>
        public static string GetKeyString(string key, string defaultValue)
        {
            lock (locker)
            {
                XElement item = Find(XDocument.Load(path), key);
                return item == null ? defaultValue : (string)item.Attribute("value");
            }
        }

        /// <summary>
        /// Stores the value under the key, adding the key when it is new, and saves the file.
        /// </summary>
        public static void SetKeyValue(string key, string value)
        {
            lock (locker)
            {
                XDocument doc = XDocument.Load(path);
                XElement item = Find(doc, key);
                if (item == null) doc.Root.Add(item = new XElement("add", new XAttribute("key", key)));
                item.SetAttributeValue("value", value);
                doc.Save(path);
            }
        }

        private static XElement Find(XDocument doc, string key)
        {
            return doc.Root.Elements("add").FirstOrDefault(e => (string)e.Attribute("key") == key);
        }
    }
}
