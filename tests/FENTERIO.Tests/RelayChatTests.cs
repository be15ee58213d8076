/*
 * Runs both chat clients against an in-process RelayServer.Relay on two free loopback ports. The
 * constructor writes the ports into both settings files in a "chat" folder and makes that folder
 * the current directory, where the clients read them. Each Peer wraps one logged-in client, of
 * part "001" (ChatTCPP2PCLIENT) or any other part (TCPP2PCLIENT). Its events turn into strings on
 * a blocking queue, which Await scans with a timeout. Some tests listen on the primary port
 * themselves and send raw server commands instead of the relay. Dispose closes every peer and
 * clears both Current singletons, so the next test logs in with fresh clients; the "chat" xUnit
 * collection runs these tests one at a time.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace FENTERIO.Tests
{
    /// <summary>
    /// The chat clients (ChatTCPP2PCLIENT and TCPP2PCLIENT) against the relay server stand-in, started on free loopback
    /// ports that the settings files in the working directory name.
    /// </summary>
    [Collection("chat")]
    public class RelayChatTests : IDisposable
    {
        /// <summary>
        /// Milliseconds; it bounds queue waits, stream reads, the reader-thread join and the unlink
        /// polling loop.
        /// </summary>
        private const int Timeout = 5000;

        /// <summary>
        /// Every client logged in during one test, closed by Dispose.
        /// </summary>
        private readonly List<Peer> peers = new List<Peer>();

        public RelayChatTests()
        {
            // Listening on port 0 lets the OS pick two free ports; both listeners stop at once so
            // the relay can bind them.
            TcpListener first = new TcpListener(IPAddress.Loopback, 0), second = new TcpListener(IPAddress.Loopback, 0);
            first.Start();
            second.Start();
            int primary = ((IPEndPoint)first.LocalEndpoint).Port, transport = ((IPEndPoint)second.LocalEndpoint).Port;
            first.Stop();
            second.Stop();
            new RelayServer.Relay(primary, transport).Start();

            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "chat");
            Directory.CreateDirectory(dir);
            // The same settings are written under both file names so that either client kind finds
            // its server address and ports.
            string settings = "<Config><ClientPara><ServerIP>127.0.0.1</ServerIP><PrimaryPort>" + primary + "</PrimaryPort><MessageTransport>" + transport + "</MessageTransport></ClientPara></Config>";
            File.WriteAllText(Path.Combine(dir, "ChatServerConfig.xml"), settings);
            File.WriteAllText(Path.Combine(dir, "ServerConfig.xml"), settings);
            // Relative file names, in the clients and in LogInHere, resolve against this folder.
            Environment.CurrentDirectory = dir;
        }

        public void Dispose()
        {
            foreach (Peer peer in peers)
            {
                peer.Close();
            }
            // LogIn relies on this too: it clears Current and then reads it to get a new client.
            ChatTCPP2PCLIENT.ChatTCPP2PCLIENT.Current = null;
            TCPP2PCLIENT.TCPP2PCLIENT.Current = null;
        }

        /// <summary>
        /// A logged-in client of either part, with what its events told it.
        /// </summary>
        private class Peer
        {
            /// <summary>
            /// A fresh GUID, used as the user ID this peer logs in with.
            /// </summary>
            public readonly string ID = Guid.NewGuid().ToString();
            /// <summary>
            /// Events come in as "ON id", "OF id", "US list", "LINK id", "PUSH newsID" and "RC id",
            /// in arrival order.
            /// </summary>
            public readonly BlockingCollection<string> Told = new BlockingCollection<string>();
            /// <summary>
            /// Links handed over by LinkedEvent, keyed by the other user's ID, until AwaitLink
            /// removes them.
            /// </summary>
            public readonly ConcurrentDictionary<string, TcpClient> Linked = new ConcurrentDictionary<string, TcpClient>();
            public ChatTCPP2PCLIENT.ChatTCPP2PCLIENT Chat;
            public TCPP2PCLIENT.TCPP2PCLIENT Relay;
            /// <summary>
            /// The first message after login, the "US " line with the users already online.
            /// </summary>
            public string Users;

            public TcpClient Link(string user)
            {
                return Chat != null ? Chat.LinkRequest(user) : Relay.LinkRequest(user);
            }

            public void Unlink(string user)
            {
                if (Chat != null) Chat.linkClose(user); else Relay.linkClose(user);
            }

            public void Close()
            {
                if (Chat != null) Chat.Close(); else Relay.Close();
            }

            /// <summary>
            /// Messages taken before the expected one are dropped and can't be awaited later. The
            /// wait fails only when no message arrives within Timeout; each message received
            /// restarts it.
            /// </summary>
            public void Await(string expected)
            {
                string told;
                while (Told.TryTake(out told, Timeout))
                {
                    if (told == expected)
                    {
                        return;
                    }
                }
                Assert.Fail("not told: " + expected);
            }

            /// <summary>
            /// LinkedEvent stores the link before it queues "LINK", so the link is already in
            /// Linked when the message is seen.
            /// </summary>
            public TcpClient AwaitLink(string user)
            {
                Await("LINK " + user);
                TcpClient link;
                Linked.TryRemove(user, out link);
                return link;
            }
        }

        /// <summary>
        /// Part "001" makes a ChatTCPP2PCLIENT with a zone and power set; any other part makes a
        /// TCPP2PCLIENT. Handlers are attached before LinkServer so that the login reply is not
        /// lost.
        /// </summary>
        private Peer LogIn(string part)
        {
            Peer peer = new Peer();
            if (part == "001")
            {
                ChatTCPP2PCLIENT.ChatTCPP2PCLIENT.Current = null;
                ChatTCPP2PCLIENT.ChatTCPP2PCLIENT chat = peer.Chat = ChatTCPP2PCLIENT.ChatTCPP2PCLIENT.Current;
                chat.UserZone = "AB";
                chat.UserPower = "XYZ";
                chat.NoticeEvent += (user, direction) => peer.Told.Add(direction + " " + user);
                chat.NoticeUsersEvent += users => peer.Told.Add("US " + users);
                chat.LinkedEvent += (user, link) => { peer.Linked[user] = link; peer.Told.Add("LINK " + user); };
                chat.PushMessageEvent += newsID => peer.Told.Add("PUSH " + newsID);
                chat.UserID = peer.ID;
                chat.UserStatus = "U";
                // The test treats a null return from LinkServer as a successful login.
                Assert.Null(chat.LinkServer());
            }
            else
            {
                TCPP2PCLIENT.TCPP2PCLIENT.Current = null;
                TCPP2PCLIENT.TCPP2PCLIENT relay = peer.Relay = TCPP2PCLIENT.TCPP2PCLIENT.Current;
                relay.NoticeEvent += (user, direction) => peer.Told.Add(direction + " " + user);
                relay.NoticeUsersEvent += users => peer.Told.Add("US " + users);
                relay.LinkedEvent += (user, link) => { peer.Linked[user] = link; peer.Told.Add("LINK " + user); };
                relay.RemoteCloseEvent += user => peer.Told.Add("RC " + user);
                relay.UserID = peer.ID;
                relay.UserStatus = "U";
                Assert.Null(relay.LinkServer());
            }
            peers.Add(peer);
            // The server answers a login with the list of the users already online.
            Assert.True(peer.Told.TryTake(out peer.Users, Timeout));
            Assert.StartsWith("US ", peer.Users);
            return peer;
        }

        /// <summary>
        /// Logs a client of either part in to a primary port played by the test instead of the
        /// relay, and returns the test's end of the connection.
        /// </summary>
        private Socket LogInHere(string part, out Peer peer)
        {
            TcpListener server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            foreach (string file in new[] { "ChatServerConfig.xml", "ServerConfig.xml" })
            {
                // Points the primary port in both settings files at this listener; the transport
                // port is kept.
                File.WriteAllText(file, Regex.Replace(File.ReadAllText(file), "<PrimaryPort>\\d+", "<PrimaryPort>" + ((IPEndPoint)server.LocalEndpoint).Port));
            }
            // "NOTUS" with nothing after it is the online-users command with an empty list, and it
            // is enough for LogIn's check on the first message.
            Task<Socket> accepted = Task.Run(() => { Socket socket = server.AcceptSocket(); Tell(socket, "NOTUS"); return socket; });
            peer = LogIn(part);
            // Stops listening after the one accept; the accepted socket stays open and is
            // returned.
            server.Stop();
            return accepted.Result;
        }

        private static void Tell(Socket client, string message)
        {
            // Commands are sent as UTF-16 bytes with no length or terminator; the pause gives the
            // client time to read one command before the next is sent.
            client.Send(Encoding.Unicode.GetBytes(message));
            Thread.Sleep(100);
        }

        private static void Carries(TcpClient from, TcpClient to, string text)
        {
            byte[] sent = Encoding.Unicode.GetBytes(text), received = new byte[1024];
            from.GetStream().Write(sent, 0, sent.Length);
            // Without the timeout a missing reply would block the read forever; the test expects
            // the whole text in one read of at most 1024 bytes.
            to.GetStream().ReadTimeout = Timeout;
            int length = to.GetStream().Read(received, 0, received.Length);
            Assert.Equal(text, Encoding.Unicode.GetString(received, 0, length));
        }

        [Theory]
        [InlineData("001")]
        [InlineData("006")]
        public void LoginAndLogoutAreToldToTheOthers(string part)
        {
            Peer first = LogIn(part), second = LogIn(part);
            first.Await("ON " + second.ID);
            // Each test starts its own relay, so when the second peer logs in the only user online
            // is the first.
            Assert.Equal("US " + first.ID, second.Users);
            second.Close();
            first.Await("OF " + second.ID);
        }

        [Theory]
        [InlineData("001")]
        [InlineData("006")]
        public void LinkRelaysBytesBothWaysAndIsKept(string part)
        {
            Peer first = LogIn(part), second = LogIn(part);
            TcpClient there = first.Link(second.ID);
            Assert.NotNull(there);
            TcpClient back = second.AwaitLink(first.ID);
            Carries(there, back, "hello");
            Carries(back, there, "hi");
            // A second Link to the same user returns the same TcpClient, so the client keeps one
            // link per user.
            Assert.Same(there, first.Link(second.ID));
        }

        [Theory]
        [InlineData("001")]
        [InlineData("006")]
        public void LinkToAUserNotLoggedInIsNull(string part)
        {
            Peer first = LogIn(part);
            Assert.Null(first.Link(Guid.NewGuid().ToString()));
        }

        [Theory]
        [InlineData("001")]
        [InlineData("006")]
        public void LinkCloseDropsTheLinkOnBothSides(string part)
        {
            Peer first = LogIn(part), second = LogIn(part);
            TcpClient there = first.Link(second.ID);
            TcpClient back = second.AwaitLink(first.ID);
            first.Unlink(second.ID);
            // Until the server's "CR" reaches it, the first side hands out the old link; then it
            // asks for a new one, which the second side takes only if it has dropped the old one.
            TcpClient again = there;
            // Polls every 20 ms, for at most Timeout, until Link hands out a different client.
            Stopwatch waited = Stopwatch.StartNew();
            while (again == there && waited.ElapsedMilliseconds < Timeout)
            {
                Thread.Sleep(20);
                again = first.Link(second.ID);
            }
            Assert.NotNull(again);
            Assert.NotSame(there, again);
            Assert.NotNull(second.AwaitLink(first.ID));
            // Both ends of the dropped link are disconnected.
            Assert.False(there.Connected || back.Connected);
        }

        [Theory]
        [InlineData("001", "CR")]
        [InlineData("006", "CR")]
        [InlineData("001", "CMDT")]
        [InlineData("006", "CMDT")]
        public void ReadingGoesOnAfterACloseOfAnUnknownLinkOrASecondLinkForOneUser(string part, string command)
        {
            Peer peer;
            Socket server = LogInHere(part, out peer);
            string other = Guid.NewGuid().ToString();
            // The user was never linked, so a "CR" closes an unknown link and a "CMDT" sent twice
            // makes a second link for one user; the "ON" event for the next command proves the
            // client is still reading.
            Tell(server, command + other);
            Tell(server, command + other);
            Tell(server, "NOTON" + other);
            peer.Await("ON " + other);
        }

        [Theory]
        [InlineData("001")]
        [InlineData("006")]
        public void ReadingStopsWhenTheServerClosesTheConnection(string part)
        {
            Peer peer;
            // Shutting down the send side ends the client's read stream. The client's primary
            // reader thread, taken by reflection from its private readPrimaryThread field, must
            // then end within Timeout.
            LogInHere(part, out peer).Shutdown(SocketShutdown.Send);
            object client = (object)peer.Chat ?? peer.Relay;
            Thread reader = (Thread)client.GetType().GetField("readPrimaryThread", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(client);
            Assert.True(reader.Join(Timeout));
        }

        [Fact]
        public void NewsIDGoesOutWithTheHeartbeatAndIsPushedToTheOthers()
        {
            // Only ChatTCPP2PCLIENT has NewsID and a heartbeat timer, so both peers are of part
            // "001".
            Peer first = LogIn("001"), second = LogIn("001");
            string newsID = Guid.NewGuid().ToString();
            first.Chat.NewsID = newsID;
            // The heartbeat timer first fires 20 s after the client is made; bring it forward.
            FieldInfo timer = typeof(ChatTCPP2PCLIENT.ChatTCPP2PCLIENT).GetField("HeartBeatTimer", BindingFlags.NonPublic | BindingFlags.Instance);
            ((Timer)timer.GetValue(first.Chat)).Change(0, 30000);
            second.Await("PUSH " + newsID);
        }

        [Fact]
        public void StopMessageReachesTheOtherSide()
        {
            // SendStopMsg and RemoteCloseEvent exist only on TCPP2PCLIENT, so both peers are of
            // part "006".
            Peer first = LogIn("006"), second = LogIn("006");
            Assert.NotNull(first.Link(second.ID));
            second.AwaitLink(first.ID);
            // The stop message is addressed by the other side's ID, and the other side's
            // RemoteCloseEvent names the sender.
            first.Relay.SendStopMsg(second.ID);
            second.Await("RC " + first.ID);
        }
    }
}
