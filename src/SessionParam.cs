/*
 * Defines the XML shape of saved sessions for XmlSerializer: a SESSIONLIST root holds a SESSIONS
 * element whose children are SESSION records, each mapping one connection's fields to an uppercase
 * element name.
 */
using SShell.SSH.Ssh2;
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace SShell.SessionManager
{
    /// <summary>
    /// The XmlType name also becomes the element name of each item in the SESSIONS array, since
    /// XmlArray gives no item name of its own.
    /// </summary>
    [XmlType(TypeName = "SESSION")]
    public class SessionParam
    {
        [XmlElement("ID")]
        public string id{ get; set; }

        [XmlElement("NAME")]
        public string name { get; set; }

        [XmlElement("METHOD")]
        public string method { get; set; }

        [XmlElement("HOST")]
        public string host { get; set; }

        /// <summary>
        /// As an int, a PORT element absent from the XML leaves 0 after deserialization.
        /// </summary>
        [XmlElement("PORT")]
        public int port { get; set; }

        [XmlElement("USER")]
        public string user { get; set; }
 
        [XmlElement("AUTHTYPE")]
        public int authtype { get; set; }

        [XmlElement("PASSWORD")]
        public string password { get; set; }

        [XmlElement("PUBLICKEY")]
        public string publickey { get; set; }

        [XmlElement("PUBLICKEYPASSWD")]
        public string publickeypasswd { get; set; }

        [XmlElement("COMMENT")]
        public string comment { get; set; }

        [XmlElement("XZMODEMPATH")]
        public string xzmodempath { get; set; }
    }

    [Serializable]
    [XmlRoot("SESSIONLIST")]
    public class SessionList
    {
        [XmlArray("SESSIONS")]
        public List<SessionParam> sessionList { get; set; }
    }
}
