using System;
using System.Collections.Generic;
using System.IO;

namespace NanoradarLib
{
    /// <summary>
    /// 菜单配置：MenuConfig.properties beside the program, one "radar type,CAN|COM,user=menu item,..."
    /// line per key; lines starting with '#' are comments.
    /// </summary>
    public static class ConfigImpl
    {
        private static Dictionary<string, string> properties = new Dictionary<string, string>();

        public static void loadConfig()
        {
            Dictionary<string, string> loaded = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MenuConfig.properties")))
            {
                int split = line.IndexOf('=');
                if (split > 0 && !line.StartsWith("#")) loaded[line.Substring(0, split).Trim()] = line.Substring(split + 1).Trim();
            }
            properties = loaded;
        }

        /// <summary>
        /// The comma-separated menu item names for the key, or null for an unknown key.
        /// </summary>
        public static string getConfigProperties(string key)
        {
            string value;
            return properties.TryGetValue(key, out value) ? value : null;
        }
    }
}
