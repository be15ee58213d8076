/*
 * Checks that each chat client reads the server address and port from its settings file and sends
 * its login there. LoginSeenAt listens on that address, runs the client's connect, accepts one
 * connection and decodes a single read as UTF-16. Each test sets the client's static Current to
 * null before and after, so the instance is built fresh from the file. The shared collection keeps
 * the two tests from running at once.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Xml.Linq;
using Xunit;

namespace FENTERIO.Tests
{
    /// <summary>
    /// Each chat client builds itself from the settings file shipped beside the program and logs in
    /// at the address it names.
    /// </summary>
    [Collection("chat")]
    public class ChatSettingsTests
    {
        private static string LoginSeenAt(string settingsFile, Func<string> linkServer)
        {
            // The settings file is loaded by a relative name, so the working directory is set to
            // the test output folder first.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            XElement para = XDocument.Load(settingsFile).Root.Element("ClientPara");
            TcpListener listener = new TcpListener(IPAddress.Parse(para.Element("ServerIP").Value), int.Parse(para.Element("PrimaryPort").Value));
            // The listener starts before the client connects, so the connection is waiting for
            // AcceptTcpClient.
            listener.Start();
            try
            {
                // LinkServer is expected to return null when it connects.
                Assert.Null(linkServer());
                using (TcpClient server = listener.AcceptTcpClient())
                {
                    byte[] buffer = new byte[1024];
                    // One read of up to 1024 bytes is taken as the whole login message.
                    int length = server.GetStream().Read(buffer, 0, buffer.Length);
                    return Encoding.Unicode.GetString(buffer, 0, length);
                }
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void ChatClientLogsInAtTheShippedServer()
        {
            string user = Guid.NewGuid().ToString();
            ChatTCPP2PCLIENT.ChatTCPP2PCLIENT.Current = null;
            string login = LoginSeenAt("ChatServerConfig.xml", () =>
            {
                ChatTCPP2PCLIENT.ChatTCPP2PCLIENT.Current.UserID = user;
                ChatTCPP2PCLIENT.ChatTCPP2PCLIENT.Current.UserStatus = "U";
                return ChatTCPP2PCLIENT.ChatTCPP2PCLIENT.Current.LinkServer();
            });
            ChatTCPP2PCLIENT.ChatTCPP2PCLIENT.Current.Close();
            ChatTCPP2PCLIENT.ChatTCPP2PCLIENT.Current = null;
            // The chat client's message only has to begin with LGIU and the user ID, while the
            // relay client's must match exactly.
            Assert.StartsWith("LGIU" + user, login);
        }

        [Fact]
        public void RelayClientLogsInAtTheShippedServer()
        {
            string user = Guid.NewGuid().ToString();
            TCPP2PCLIENT.TCPP2PCLIENT.Current = null;
            string login = LoginSeenAt("ServerConfig.xml", () =>
            {
                TCPP2PCLIENT.TCPP2PCLIENT.Current.UserID = user;
                TCPP2PCLIENT.TCPP2PCLIENT.Current.UserStatus = "U";
                return TCPP2PCLIENT.TCPP2PCLIENT.Current.LinkServer();
            });
            TCPP2PCLIENT.TCPP2PCLIENT.Current.Close();
            TCPP2PCLIENT.TCPP2PCLIENT.Current = null;
            Assert.Equal("LGIU" + user, login);
        }
    }
}
