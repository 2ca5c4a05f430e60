/*
 * Checks the files shipped beside the program through NanoradarLib: Config.xml settings written
 * and read by ConfigXML, the language texts chosen by MultiLanguage, and the radar list with its
 * per-link and per-user menu configurations. ConfigBackup restores Config.xml after each test,
 * since the tests write to it.
 */
using System;
using System.IO;
using System.Linq;
using NanoradarLib;
using Xunit;

namespace WelvoLor.Tests
{
    /// <summary>
    /// The settings, language, menu and radar-type files shipped beside the program. Config.xml is
    /// put back after each test.
    /// </summary>
    public class NanoradarLibTests : IDisposable
    {
        /// <summary>
        /// The real settings file, read as text to see exactly what ConfigXML wrote.
        /// </summary>
        private static readonly string configFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.xml");
        private readonly ConfigBackup backup = new ConfigBackup();

        public void Dispose()
        {
            backup.Dispose();
        }

        [Fact]
        public void SettingIsSavedAndReadBackAndAMissingKeyGivesTheDefault()
        {
            ConfigXML.SetKeyValue("RadarName", "SR71");
            // A key that is not there yet is added to the file.
            ConfigXML.SetKeyValue("NewKey", "5");
            string text = File.ReadAllText(configFile);
            Assert.Contains("key=\"RadarName\" value=\"SR71\"", text);
            Assert.Contains("key=\"NewKey\" value=\"5\"", text);

            // The file is edited behind ConfigXML's back, so the reads below show it reads the
            // file rather than a cached copy.
            File.WriteAllText(configFile, text.Replace("value=\"SR71\"", "value=\"SR75\""));
            Assert.Equal("SR75", ConfigXML.GetKeyString("RadarName", "ARS408"));
            Assert.Equal("5", ConfigXML.GetKeyString("NewKey", "0"));
            // An absent key returns the default that was passed in.
            Assert.Equal("none", ConfigXML.GetKeyString("NoSuchKey", "none"));
        }

        [Fact]
        public void TextsComeInTheChosenLanguageAndTheChoiceIsKept()
        {
            // Setting the language also stores it in Config.xml under Language.
            MultiLanguage.SetDefaultLanguage("English");
            Assert.Equal("Prompt", MultiLanguage.LanguageText("CurrencyInfo", "Prompt"));
            Assert.Contains("key=\"Language\" value=\"English\"", File.ReadAllText(configFile));
            Assert.Equal("English", MultiLanguage.GetDefaultLanguage());

            MultiLanguage.SetDefaultLanguage("ChineseSimplified");
            Assert.Equal("提示", MultiLanguage.LanguageText("CurrencyInfo", "Prompt"));
            // A missing text key gives an empty string.
            Assert.Equal(string.Empty, MultiLanguage.LanguageText("MainForm", "NoSuchKey"));
        }

        [Fact]
        public void RadarListHasEveryKnownTypeWithMenusForEachOfItsLinksAndUsers()
        {
            // Loads the configuration before any lookup.
            ConfigImpl.loadConfig();
            var radar = ConfigXMLRadar.getInstance().OpenXML().radar;
            // ARS408 is the first entry and connects over CAN only.
            Assert.Equal("ARS408", radar[0].name);
            Assert.Equal("CAN", radar[0].communication);
            Assert.Equal("COM,CAN", radar.Single(r => r.name == "SR71").communication);
            // Every name in each PubClass list must be a radar in the file.
            foreach (var names in new[] { PubClass.CommonSR60, PubClass.CommonSR61, PubClass.CommonSR71, PubClass.CommonSR73F, PubClass.CommonSR75,
                PubClass.CommonMR72, PubClass.CommonMR72_C, PubClass.CommonMR76, PubClass.CommonUCM211 })
                Assert.All(names, name => Assert.Contains(radar, r => r.name == name));
            // Each combination of type, link and user must have properties; for example, SR71's
            // "COM,CAN" needs four: SR71,COM,admin; SR71,COM,user; SR71,CAN,admin; SR71,CAN,user.
            foreach (var type in radar)
                foreach (string link in type.communication.Split(','))
                    foreach (string user in new[] { "admin", "user" })
                        Assert.NotNull(ConfigImpl.getConfigProperties(type.name + "," + link + "," + user));
        }
    }
}
