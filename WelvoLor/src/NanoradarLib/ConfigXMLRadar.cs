/*
 * Reads the list of radar types from an XML file in the program's base directory through one
 * shared instance. OpenXML opens the file, and XmlSerializer maps each radar element under the
 * root to a RadarType and collects them in Project.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace NanoradarLib
{
    /// <summary>
    /// 雷达型号列表：RadarType.xml beside the program, one &lt;radar name="" id="" communication="" /&gt;
    /// per type; communication is "COM", "CAN" or "COM,CAN".
    /// </summary>
    public class ConfigXMLRadar
    {
        private static readonly ConfigXMLRadar instance = new ConfigXMLRadar();

        private ConfigXMLRadar() { }

        public static ConfigXMLRadar getInstance()
        {
            return instance;
        }

        public Project OpenXML()
        {
            // The file is opened anew on each call and closed by the using block; a missing file
            // or malformed XML throws to the caller.
            using (FileStream stream = File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RadarType.xml")))
                return (Project)new XmlSerializer(typeof(Project)).Deserialize(stream);
        }

        public class Project
        {
            [XmlElement("radar")]
            public List<RadarType> radar = new List<RadarType>();
        }

        public class RadarType
        {
            [XmlAttribute] public string name;
            [XmlAttribute] public string id;
            [XmlAttribute] public string communication;
        }
    }
}
