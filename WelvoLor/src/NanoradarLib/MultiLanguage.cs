using System;
using System.Collections.Generic;
using System.IO;

namespace NanoradarLib
{
    /// <summary>
    /// 多语言：Language/&lt;language&gt;.ini beside the program ("ChineseSimplified" or "English"), with
    /// [section] headers and key=text lines. The chosen language is kept in the settings (Language).
    /// </summary>
    public static class MultiLanguage
    {
        private static readonly object locker = new object();
        private static string loadedLanguage;
        private static Dictionary<string, string> texts;

        public static string GetDefaultLanguage()
        {
            return ConfigXML.GetKeyString("Language", "ChineseSimplified");
        }

        public static void SetDefaultLanguage(string language)
        {
            ConfigXML.SetKeyValue("Language", language);
        }

        /// <summary>
        /// The text of the key in the section for the current language, or an empty string.
        /// </summary>
        public static string LanguageText(string section, string key)
        {
            string language = GetDefaultLanguage();
            lock (locker)
            {
                if (language != loadedLanguage)
                {
                    texts = Load(language);
                    loadedLanguage = language;
                }
                string text;
                return texts.TryGetValue(section + "/" + key, out text) ? text : string.Empty;
            }
        }

        private static Dictionary<string, string> Load(string language)
        {
            Dictionary<string, string> loaded = new Dictionary<string, string>();
            string section = string.Empty;
            foreach (string line in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language", language + ".ini")))
            {
                int split = line.IndexOf('=');
                if (line.StartsWith("[")) section = line.Trim('[', ']', ' ');
                else if (split > 0 && !line.StartsWith(";")) loaded[section + "/" + line.Substring(0, split).Trim()] = line.Substring(split + 1).Trim();
            }
            return loaded;
        }
    }
}
