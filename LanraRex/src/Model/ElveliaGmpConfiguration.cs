/*
 * XML-serializable settings whose root element is ElveliaGmp and whose child element names match
 * the property names. Every value is a string, including numeric-looking ones such as Port,
 * EchoTimeout, EchoReTryCounter and LogFileSize, so the code that reads this object has to parse
 * and range-check them itself. With XmlSerializer, an element absent from the file leaves its
 * property null instead of causing an error.
 */
using System;
using System.Xml.Serialization;

namespace LanraRex.Model
{
    /// <summary>
    /// GMP Configuration
    /// </summary>

    [Serializable]    
    [XmlRoot(ElementName = "ElveliaGmp")]
    public class ElveliaGmpConfiguration
    {
        /// <summary>
        /// The explicit XmlElement names equal the property names, so renaming a property here
        /// keeps the XML element name unchanged.
        /// </summary>
        [XmlElement(ElementName = "LogPath")]
        public string LogPath { get; set; }

        [XmlElement(ElementName = "LogLevel")]
        public string LogLevel { get; set; }

        [XmlElement(ElementName = "CustomLogFileSize")]
        public string CustomLogFileSize { get; set; }

        [XmlElement(ElementName = "LogFileSize")]
        public string LogFileSize { get; set; }

        [XmlElement(ElementName = "LogJson")]
        public string LogJson { get; set; }
        [XmlElement(ElementName = "LogGmp")]
        public string LogGmp { get; set; }

        /// <summary>
        /// CustomEchoTimeout and CustomEchoReTry are separate strings from EchoTimeout and
        /// EchoReTryCounter, and nothing in this class links each pair.
        /// </summary>
        [XmlElement(ElementName = "CustomEchoTimeout")]
        public string CustomEchoTimeout { get; set; }

        [XmlElement(ElementName = "EchoTimeout")]
        public string EchoTimeout { get; set; }

        [XmlElement(ElementName = "CustomEchoReTry")]
        public string CustomEchoReTry { get; set; }

        [XmlElement(ElementName = "EchoReTryCounter")]
        public string EchoReTryCounter { get; set; }

        [XmlElement(ElementName = "Ip")]
        public string Ip { get; set; }

        /// <summary>
        /// Port is text here while TCPIPSettings.PORT is a ushort, which holds at most 65535, so a
        /// larger or non-numeric value cannot be carried over unchanged.
        /// </summary>
        [XmlElement(ElementName = "Port")]
        public string Port { get; set; }
    }
}
