// Stand-in for the TCP relay chat server that ChatTCPP2PCLIENT and TCPP2PCLIENT log in
// to and relay their links through; the real server is not part of the project.
// Usage: mono RelayServer.exe <primary port> <transport port> [<primary port> <transport port> ...]
// Each port pair has its own user table. Messages are UTF-16 text, one per write, as the clients read them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using TCPP2P;

namespace RelayServer
{
    public class Program
    {
        public static void Main(string[] args)
        {
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                new Relay(int.Parse(args[i]), int.Parse(args[i + 1])).Start();
                Console.WriteLine("relay: primary port " + args[i] + ", transport port " + args[i + 1]);
            }
            Thread.Sleep(Timeout.Infinite);
        }
    }

    /// <summary>
    /// One user table served on a primary port (log in, notices, link commands) and a transport port
    /// (one connection per side of a relayed link).
    /// </summary>
    public class Relay
    {
        /// <summary>
        /// Milliseconds between two writes to one socket, so that each read of a client holds one message.
        /// </summary>
        private const int Gap = 50;

        /// <summary>
        /// Milliseconds a link request waits for the other user before it is answered "UOL".
        /// </summary>
        private const int RequestTimeout = 10000;

        private class User
        {
            public string ID;
            public Socket Socket;
            public DateTime Last;
        }

        private class Pending
        {
            public string Requester, Remote;
            public Socket Socket;
            public Timer Timer;
            public bool Expired;
        }

        private class Pair
        {
            public string ID, Requester, Accepter;
            public Socket RequesterSocket, AccepterSocket;
        }

        private readonly TcpListener primary, transport;
        private readonly object table = new object();
        private readonly Dictionary<string, User> users = new Dictionary<string, User>();
        private readonly List<Pending> pending = new List<Pending>();
        private readonly Dictionary<string, Pair> pairs = new Dictionary<string, Pair>();
        private readonly HashSet<string> news = new HashSet<string>();

        public Relay(int primaryPort, int transportPort)
        {
            primary = new TcpListener(IPAddress.Loopback, primaryPort);
            transport = new TcpListener(IPAddress.Loopback, transportPort);
        }

        public void Start()
        {
            primary.Start();
            transport.Start();
            Run(() => Accept(primary, Serve));
            Run(() => Accept(transport, Link));
        }

        private static void Run(ThreadStart work)
        {
            new Thread(work) { IsBackground = true }.Start();
        }

        private static void Accept(TcpListener listener, Action<Socket> serve)
        {
            while (true)
            {
                Socket socket = listener.AcceptSocket();
                socket.NoDelay = true;
                Run(() => serve(socket));
            }
        }

        #region primary port

        private void Serve(Socket socket)
        {
            User me = new User { Socket = socket };
            byte[] buffer = new byte[4096];
            int length;
            try
            {
                while ((length = socket.Receive(buffer)) > 0)
                {
                    string data = Encoding.Unicode.GetString(buffer, 0, length);
                    try
                    {
                        // Two messages written close together may arrive in one read.
                        for (int at = 0; at < data.Length; )
                        {
                            at += Handle(me, data, at);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (SocketException)
            {
            }
            // The client has gone (its logout is followed by a disconnect).
            Drop(me);
            socket.Close();
        }

        /// <summary>
        /// True when a message ends at i: client messages start with L, H or R, which no user ID
        /// (hexadecimal) or ChatTCPP2PCLIENT header (digits) does.
        /// </summary>
        private static bool Ends(string data, int i)
        {
            return i >= data.Length || "LHR".IndexOf(data[i]) >= 0;
        }

        /// <summary>
        /// Handles the message that starts at data[at] and returns its length.
        /// </summary>
        private int Handle(User me, string data, int at)
        {
            string kind = data.Substring(at, Math.Min(3, data.Length - at));
            if (kind == ChatTCPP2PCONST.heartbeat && Ends(data, at + 3))
            {
                return 3;
            }
            // The user flag ("U" or "S") may stand before the 36-character user ID.
            int id = at + 3;
            if (id < data.Length && (data[id] == 'U' || data[id] == 'S'))
            {
                id++;
            }
            if (kind == ChatTCPP2PCONST.logout)
            {
                Drop(me);
                return id + 36 - at;
            }
            if (kind == ChatTCPP2PCONST.linkclose || kind == ChatTCPP2PCONST.remoteclose)
            {
                // The remote user's ID, then the link's ID from the transport reply.
                string remote = data.Substring(id, 36);
                Pair pair;
                lock (table)
                {
                    pairs.TryGetValue(data.Substring(id + 36, 36), out pair);
                }
                if (pair != null && kind == ChatTCPP2PCONST.linkclose)
                {
                    Unlink(pair, null);
                }
                else if (pair != null)
                {
                    SendTo(remote, ChatTCPP2PCONST.remotecloseReply + me.ID);
                }
                return id + 72 - at;
            }
            if (kind == ChatTCPP2PCONST.login || kind == ChatTCPP2PCONST.heartbeat)
            {
                int end = id + 36;
                string newsID = "";
                if (!Ends(data, end))
                {
                    // ChatTCPP2PCLIENT: a ten-character header "zone length,rights length", zone, rights, news ID.
                    string[] lengths = data.Substring(end, 10).Split(',');
                    end += 10 + int.Parse(lengths[0]) + int.Parse(lengths[1]);
                    newsID = data.Substring(end, 36);
                    end += 36;
                }
                if (kind == ChatTCPP2PCONST.login)
                {
                    LogIn(me, data.Substring(id, 36));
                }
                Publish(me, newsID);
                return end - at;
            }
            return data.Length - at;
        }

        private void LogIn(User me, string userID)
        {
            List<User> others;
            lock (table)
            {
                me.ID = userID;
                users[userID] = me;
                others = users.Values.Where(u => u != me).ToList();
            }
            foreach (User other in others)
            {
                Send(other, ChatTCPP2PCONST.notice + ChatTCPP2PCONST.onLine + userID);
            }
            // The users already online, at most 14 IDs a message; an empty list too, so the new
            // user learns that its login was taken.
            for (int i = 0; i == 0 || i < others.Count; i += 14)
            {
                Send(me, ChatTCPP2PCONST.notice + ChatTCPP2PCONST.users + string.Concat(others.Skip(i).Take(14).Select(u => u.ID)));
            }
        }

        /// <summary>
        /// A news ID that a client sends in its login or heartbeat is pushed once to the other users,
        /// as a heartbeat carrying it.
        /// </summary>
        private void Publish(User me, string newsID)
        {
            List<User> others;
            lock (table)
            {
                if (newsID.Trim().Length == 0 || !news.Add(newsID))
                {
                    return;
                }
                others = users.Values.Where(u => u != me).ToList();
            }
            foreach (User other in others)
            {
                Send(other, ChatTCPP2PCONST.heartbeat + newsID);
            }
        }

        /// <summary>
        /// Removes a user that logged out or went away, closes its links and tells the others.
        /// </summary>
        private void Drop(User me)
        {
            List<User> others;
            List<Pair> links;
            List<Pending> waiting;
            lock (table)
            {
                User current;
                if (me.ID == null || !users.TryGetValue(me.ID, out current) || current != me)
                {
                    return;
                }
                users.Remove(me.ID);
                others = users.Values.ToList();
                links = pairs.Values.Where(p => p.Requester == me.ID || p.Accepter == me.ID).ToList();
                waiting = pending.Where(p => p.Remote == me.ID).ToList();
            }
            foreach (Pending request in waiting)
            {
                Expire(request);
                lock (table)
                {
                    pending.Remove(request);
                }
            }
            foreach (Pair pair in links)
            {
                Unlink(pair, me.ID);
            }
            foreach (User other in others)
            {
                Send(other, ChatTCPP2PCONST.notice + ChatTCPP2PCONST.offLine + me.ID);
            }
        }

        private void SendTo(string userID, string message)
        {
            User user;
            lock (table)
            {
                users.TryGetValue(userID, out user);
            }
            if (user != null)
            {
                Send(user, message);
            }
        }

        private static void Send(User user, string message)
        {
            lock (user)
            {
                int wait = Gap - (int)(DateTime.UtcNow - user.Last).TotalMilliseconds;
                if (wait > 0)
                {
                    Thread.Sleep(wait);
                }
                Answer(user.Socket, message);
                user.Last = DateTime.UtcNow;
            }
        }

        private static void Answer(Socket socket, string message)
        {
            try
            {
                socket.Send(Encoding.Unicode.GetBytes(message));
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region transport port

        /// <summary>
        /// A transport connection starts with "REQ" + remote ID + own ID (requester) or "RPY" +
        /// requester ID (the user told "CMDT" + requester ID).
        /// </summary>
        private void Link(Socket socket)
        {
            string data = "";
            try
            {
                byte[] buffer = new byte[1024];
                data = Encoding.Unicode.GetString(buffer, 0, socket.Receive(buffer));
            }
            catch (SocketException)
            {
            }
            if (data.StartsWith(ChatTCPP2PCONST.request) && data.Length >= 75)
            {
                Request(socket, data.Substring(3, 36), data.Substring(39, 36));
            }
            else if (data.StartsWith(ChatTCPP2PCONST.reply) && data.Length >= 39)
            {
                Reply(socket, data.Substring(3, 36));
            }
            else
            {
                socket.Close();
            }
        }

        private void Request(Socket socket, string remote, string requester)
        {
            User other;
            Pair open;
            lock (table)
            {
                users.TryGetValue(remote, out other);
                open = pairs.Values.FirstOrDefault(p => p.Requester == requester && p.Accepter == remote || p.Requester == remote && p.Accepter == requester);
                if (other != null)
                {
                    Pending request = new Pending { Requester = requester, Remote = remote, Socket = socket };
                    request.Timer = new Timer(state => Expire(request), null, RequestTimeout, Timeout.Infinite);
                    pending.Add(request);
                }
            }
            if (other == null)
            {
                Answer(socket, ChatTCPP2PCONST.UserOffLine);
                socket.Close();
                return;
            }
            // The requester no longer holds the old link; the remote user drops it before the new one.
            if (open != null)
            {
                Unlink(open, requester);
            }
            Send(other, ChatTCPP2PCONST.command + ChatTCPP2PCONST.transport + requester);
        }

        /// <summary>
        /// A request the remote user did not answer in time is answered "UOL"; its entry stays until
        /// the late reply or the remote user's logout.
        /// </summary>
        private void Expire(Pending request)
        {
            lock (table)
            {
                if (request.Expired || !pending.Contains(request))
                {
                    return;
                }
                request.Expired = true;
            }
            Answer(request.Socket, ChatTCPP2PCONST.UserOffLine);
            request.Socket.Close();
        }

        private void Reply(Socket socket, string requester)
        {
            Pending request;
            Pair pair = new Pair { ID = Guid.NewGuid().ToString(), Requester = requester, AccepterSocket = socket };
            lock (table)
            {
                request = pending.FirstOrDefault(p => p.Requester == requester);
                pending.Remove(request);
                if (request != null && !request.Expired)
                {
                    request.Timer.Dispose();
                    pair.Accepter = request.Remote;
                    pair.RequesterSocket = request.Socket;
                    pairs.Add(pair.ID, pair);
                }
            }
            // Every reply is answered, with at least three characters, since the client reads it at once.
            Answer(socket, ChatTCPP2PCONST.linkcomplete + pair.ID);
            if (pair.RequesterSocket == null)
            {
                socket.Close();
                if (request != null)
                {
                    SendTo(request.Remote, ChatTCPP2PCONST.linkcloseReply + requester);
                }
                return;
            }
            Answer(pair.RequesterSocket, ChatTCPP2PCONST.linkcomplete + pair.ID);
            Thread.Sleep(Gap);
            Run(() => Pipe(pair, pair.RequesterSocket, pair.AccepterSocket));
            Run(() => Pipe(pair, pair.AccepterSocket, pair.RequesterSocket));
        }

        private void Pipe(Pair pair, Socket from, Socket to)
        {
            byte[] buffer = new byte[65536];
            int length;
            try
            {
                while ((length = from.Receive(buffer)) > 0)
                {
                    to.Send(buffer, length, SocketFlags.None);
                }
            }
            catch (Exception)
            {
            }
            Unlink(pair, null);
        }

        /// <summary>
        /// Closes a link once and tells its users, except one that has gone, with "CR" + the other
        /// side's ID.
        /// </summary>
        private void Unlink(Pair pair, string gone)
        {
            lock (table)
            {
                if (!pairs.Remove(pair.ID))
                {
                    return;
                }
            }
            pair.RequesterSocket.Close();
            pair.AccepterSocket.Close();
            if (pair.Requester != gone)
            {
                SendTo(pair.Requester, ChatTCPP2PCONST.linkcloseReply + pair.Accepter);
            }
            if (pair.Accepter != gone)
            {
                SendTo(pair.Accepter, ChatTCPP2PCONST.linkcloseReply + pair.Requester);
            }
        }

        #endregion
    }
}
