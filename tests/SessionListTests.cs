/*
 * Checks how XmlSerializer maps SessionList to and from XML. Saving gives a SESSIONLIST root
 * holding SESSIONS, with one SESSION per entry carrying NAME and PORT. Loading fills name, host
 * and port, leaves port at 0 when PORT is absent, and throws on a non-numeric PORT. The shared
 * serializer and Load helper add the outer elements, so each test writes only SESSION markup.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using Xunit;

namespace SShell.SessionManager.Tests
{
    public class SessionListTests
    {
        /// <summary>
        /// All three tests reuse this one SessionList serializer.
        /// </summary>
        static readonly XmlSerializer serializer = new XmlSerializer(typeof(SessionList));

        static SessionList Load(string sessions)
        {
            // The wrapper gives the fragment the same root layout that the save test asserts.
            return (SessionList)serializer.Deserialize(new StringReader("<SESSIONLIST><SESSIONS>" + sessions + "</SESSIONS></SESSIONLIST>"));
        }

        [Fact]
        public void SaveWritesSessionsInsideSessionList()
        {
            var list = new SessionList { sessionList = new List<SessionParam> { new SessionParam { name = "web", port = 22 }, new SessionParam { name = "db", port = 2222 } } };
            var writer = new StringWriter();
            serializer.Serialize(writer, list);
            var root = XElement.Parse(writer.ToString());
            Assert.Equal("SESSIONLIST", root.Name);
            var sessions = root.Element("SESSIONS").Elements("SESSION");
            // Entries come out in list order, web before db.
            Assert.Equal(new[] { "web", "db" }, sessions.Select(s => (string)s.Element("NAME")));
            Assert.Equal(new[] { 22, 2222 }, sessions.Select(s => (int)s.Element("PORT")));
        }

        [Fact]
        public void LoadReadsValuesAndMissingPortIsZero()
        {
            var list = Load("<SESSION><NAME>web</NAME><HOST>h1</HOST><PORT>22</PORT></SESSION><SESSION><NAME>db</NAME></SESSION>").sessionList;
            Assert.Equal(new[] { "web", "db" }, list.Select(s => s.name));
            Assert.Equal("h1", list[0].host);
            // The db entry has no PORT element, so its port keeps the int default of 0.
            Assert.Equal(new[] { 22, 0 }, list.Select(s => s.port));
        }

        [Fact]
        public void LoadFailsOnNonNumericPort()
        {
            // XmlSerializer wraps the failed integer parse in an InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => Load("<SESSION><PORT>ssh</PORT></SESSION>"));
        }
    }
}
