/*
 * Implements a chat client. It keeps one TCP connection to a server for login, heartbeats, notices
 * and link control, and opens more connections to the server's message transport port, one per
 * remote user, for chat text. The single instance comes from Current. LinkServer connects, sends
 * the login record and starts GetServerMSG on its own thread, which turns server replies into
 * events and adds or removes entries in messageClientDic. LinkRequest, SendMSG and linkClose work
 * on that same per-user table under lockobj, a timer sends heartbeats every 30 seconds, and Close
 * logs out and clears running to stop the loops.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using TCPP2P;


namespace ChatTCPP2PCLIENT
{
    public class ChatTCPP2PCLIENT
    {

        #region 属性.
        /// <summary>
        /// 1 MiB (1024 × 1024 bytes), used for transport socket buffer sizes and their read
        /// buffers.
        /// </summary>
        private const int BUFFERSIZE = 1048576;
        /// <summary>
        /// Shared stop flag. GetServerMSG and GetRemoteMSG loop while it is true, and a failed or
        /// closed primary receive or Close clears it. Nothing sets it back to true.
        /// </summary>
        private bool running = true;
        private string userid;
        private bool _isConnected = false;
        private string userstatus;

        private string _userZone;

        private string _userPower;

        /// <summary>
        /// Starts null. LinkServer turns null into "", and each heartbeat resets it to "" after
        /// sending, so a given news ID goes out with at most one heartbeat.
        /// </summary>
        private string _newsID = null;
        private int primaryport;
        private int messagetransport;
        private string serverip;
        private Thread readPrimaryThread;
        private Thread readRemoteThread;
        private System.Threading.Timer HeartBeatTimer;
        /// <summary>
        /// Bound in the constructor to any local address on a system-chosen port. It carries login,
        /// heartbeat, link-close and logout records and receives the server's replies.
        /// </summary>
        private Socket primarySocket = null;
        private TcpClient messagingClient;
        public string UserID
        {
            get { return this.userid; }
            set { this.userid = value; }
        }
        public bool IsConnected
        {
            get { return this._isConnected; }
            set { this._isConnected = value; }
        }
        public string UserStatus
        {
            get { return this.userstatus; }
            set { this.userstatus = value; }
        }

        public string UserZone
        {
            get { return this._userZone; }
            set { this._userZone = value; }
        }

        public string UserPower
        {
            get { return this._userPower; }
            set { this._userPower = value; }
        }

        public string NewsID
        {
            get { return this._newsID; }
            set { this._newsID = value; }
        }


        /// <summary>
        /// Guards messageClientDic across the primary reader thread, the remote reader loop and
        /// callers of LinkRequest, SendMSG and linkClose.
        /// </summary>
        private object lockobj = new object();


        private IPEndPoint localPrimaryEndpoint;

        /// <summary>
        /// Keyed by remote user ID; each value holds the open transport connection and the endpoint
        /// text the server returned for it. A second connection for a key already present makes Add
        /// throw and is closed.
        /// </summary>
        private Dictionary<string, ClientModel> messageClientDic;

        /// <summary>
        /// Backing field for Current.
        /// </summary>
        private static ChatTCPP2PCLIENT tcpp2p;

        #endregion

        #region 委托.
        public delegate void noticedeleget(string userid, string direction);

        public delegate void noticeuserdeleget(string users);

        public delegate void msgdeleget(string userid, string msg);

        public delegate void linkeddeleget(string userid, TcpClient remoteClient);

        public delegate void PushMessage(string newsid);

        #endregion

        #region 事件.
        /// <summary>
        /// Notice, user-list, link and push events are raised on the primary reader thread, and
        /// MSGEvent is raised from GetRemoteMSG while lockobj is held.
        /// </summary>
        public event noticedeleget NoticeEvent;
        public event noticeuserdeleget NoticeUsersEvent;
        public event msgdeleget MSGEvent;
        public event linkeddeleget LinkedEvent;

        public event PushMessage PushMessageEvent;

        public TcpClient GetClient(string remoteuser)
        {
            return new TcpClient();
        }
        #endregion

        /// <summary>
        /// 心跳回应函数
        /// </summary>
        /// <param name="obj"></param>
        private void HeartBeat(object obj)
        {
            // Timer callback that sends a record shaped like the login one but with the heartbeat
            // prefix. Any exception only sets IsConnected to false, and the timer keeps firing.
            try
            {
                readPrimaryThread.Join(100);

                if (oldnewid != NewsID)
                {
                    oldnewid = NewsID;
                }

                // The header gives the character lengths of zone and power. For example, zone
                // "abc" and power "xy" give "3,2", padded with spaces to 10 characters, ahead of
                // the two variable-length fields it describes.
                string headerstr = (UserZone.Length) + "," + (UserPower.Length);

                headerstr = headerstr.PadRight(10, ' ');

                // Fields are joined with no separators, and NewsID is padded to the 36-character
                // width that GetServerMSG also reads back for IDs. The string is sent as UTF-16,
                // two bytes per character.
                string pushdata = TCPP2P.ChatTCPP2PCONST.heartbeat + UserStatus + this.UserID + headerstr + UserZone + UserPower + NewsID.PadRight(36, ' ');

                this.primarySocket.Send(Encoding.Unicode.GetBytes(pushdata));

                // Clearing NewsID after a successful send keeps the next heartbeat from repeating
                // it.
                oldnewid = NewsID = "";
            }
            catch (Exception)
            {
                this.IsConnected = false;
            }
        }

        string oldnewid = "";
        /// <summary>
        /// 构造函数.
        /// </summary>
        private ChatTCPP2PCLIENT()
        {
            // The constructor is private, so instances come only from Current. The server address
            // and both ports come from ChatServerConfig.xml, and a missing port comes back as "",
            // which makes int.Parse throw.
            serverip = ConfigReader.GetConfigValue("ChatServerConfig.xml", "ServerIP");

            primaryport = int.Parse(ConfigReader.GetConfigValue("ChatServerConfig.xml", "PrimaryPort"));

            messagetransport = int.Parse(ConfigReader.GetConfigValue("ChatServerConfig.xml", "MessageTransport"));

            messageClientDic = new Dictionary<string, ClientModel>();

            //Client模块监听端口通过本身win30s自动随机分配.
            localPrimaryEndpoint = new IPEndPoint(IPAddress.Any, 0);
            primarySocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            primarySocket.Bind(localPrimaryEndpoint);

            IPEndPoint localendpoint = new IPEndPoint(IPAddress.Any, 0);
            messagingClient = new TcpClient(localendpoint);


            // Created here but started only by LinkServer, after the login record has been sent.
            readPrimaryThread = new Thread(this.GetServerMSG);

            //设置二十秒后，自动开启心跳包回应函数.
            HeartBeatTimer = new System.Threading.Timer(this.HeartBeat, null, 20000, 30000);
        }

        /// <summary>
        /// 链接服务器
        /// </summary>
        public string LinkServer()
        {
            // Returns null on success, or an error text when connecting, sending or starting the
            // reader fails, and sets IsConnected to match.
            string errorstr = null;
            try
            {
                primarySocket.Connect(new IPEndPoint(IPAddress.Parse(serverip), primaryport));

                // Null fields become "" so the length header and the 36-character padding below
                // can be built.
                if (UserZone == null)
                {
                    UserZone = "";
                }
                if (UserPower == null)
                {
                    UserPower = "";
                }
                if (NewsID == null)
                {
                    NewsID = "";
                }

                string headerstr = (UserZone.Length) + "," + (UserPower.Length);

                headerstr = headerstr.PadRight(10, ' ');


                // Same layout as the heartbeat record, with the login prefix in front.
                string pushdata = TCPP2P.ChatTCPP2PCONST.login + UserStatus + this.UserID + headerstr + UserZone + UserPower + NewsID.PadRight(36, ' ');
                primarySocket.Send(Encoding.Unicode.GetBytes(pushdata));

                readPrimaryThread.Start();

                IsConnected = true;
            }
            catch (SocketException)
            {
                errorstr = "服务器连接失败！";
                IsConnected = false;
            }
            catch (ThreadStartException)
            {
                errorstr = "服务器连接失败！";
                IsConnected = false;
            }
            return errorstr;
        }

        #region 对内部方法.
        /// <summary>
        /// Called by SendMSG, which discards the result and sees success only as a new entry in
        /// messageClientDic.
        /// </summary>
        private void RequestRemotePoint(string psUserid)
        {
            TransportRequest(psUserid);
        }
        /// <summary>
        /// Primary reader loop on readPrimaryThread. Each receive of up to 1024 bytes (512 UTF-16
        /// characters) is treated as one whole message and dispatched by its prefix. An exception
        /// while handling a message is swallowed, and the loop waits for the next receive.
        /// </summary>
        private void GetServerMSG()
        {
            byte[] serverreaddata = new byte[1024];
            int serverreaddatalen = 0;
            string serverdata = "";

            primarySocket.Blocking = true;

            while (running)
            {
                try
                {
                    // Any receive error, or a close by the server (zero bytes), stops the loop for
                    // good by clearing running, which also stops GetRemoteMSG.
                    serverreaddatalen = primarySocket.Receive(serverreaddata);
                    if (serverreaddatalen == 0)
                    {
                        running = false;
                    }
                }
                catch
                {
                    running = false;
                    serverreaddatalen = 0;
                }

                if (serverreaddatalen > 0)
                {
                    try
                    {
                        serverdata = Encoding.Unicode.GetString(serverreaddata, 0, serverreaddatalen);

                        if (serverdata.StartsWith(TCPP2P.ChatTCPP2PCONST.heartbeat))
                        {
                            // A heartbeat reply holds a 36-character news ID after the 3-character
                            // prefix, so it needs at least 39 characters. Shorter replies are
                            // skipped.
                            if (serverdata.Length < 39)
                            {
                                continue;
                            }

                            if (PushMessageEvent != null)
                            {
                                PushMessageEvent(serverdata.Substring(3,36));
                            }
                        }
                        else if (serverdata.StartsWith(TCPP2P.ChatTCPP2PCONST.notice))
                        {
                            // Characters 3–4 are a two-character notice code. The user-list code
                            // sends the rest of the text to NoticeUsersEvent, and any other code
                            // goes to NoticeEvent with the code as direction.
                            if (serverdata.Substring(3, 2) == TCPP2P.ChatTCPP2PCONST.users)
                            {
                                if (NoticeUsersEvent != null)
                                {
                                    NoticeUsersEvent(serverdata.Substring(5));
                                }
                            }
                            else
                            {
                                if (NoticeEvent != null)
                                {
                                    NoticeEvent(serverdata.Substring(5), serverdata.Substring(3, 2));
                                }
                            }
                        }
                        else if (serverdata.StartsWith(TCPP2P.ChatTCPP2PCONST.linkcloseReply))
                        {
                            // The remote user ID starts at character 2 here, not 3 as in other
                            // replies; an unknown ID makes the dictionary lookup throw, and the
                            // message is passed over.
                            lock (lockobj)
                            {
                                if (messageClientDic[serverdata.Substring(2, 36)].CommClient != null && messageClientDic[serverdata.Substring(2, 36)].CommClient.Connected == true)
                                {
                                    messageClientDic[serverdata.Substring(2, 36)].CommClient.GetStream().Close();
                                    messageClientDic[serverdata.Substring(2, 36)].CommClient.Close();
                                }
                                messageClientDic.Remove(serverdata.Substring(2, 36));
                            }
                        }
                        else if (serverdata.StartsWith(TCPP2P.ChatTCPP2PCONST.command))
                        {
                            // Character 3 selects the command, and characters 4–39 hold the
                            // 36-character remote user ID.
                            if (serverdata.Substring(3, 1) == TCPP2P.ChatTCPP2PCONST.link)
                            {
                                //服务器请求tcp连接
                            }
                            else if (serverdata.Substring(3, 1) == TCPP2P.ChatTCPP2PCONST.transport)
                            {
                                #region 中转连接.
                                // Answers a transport command by opening a new connection to the
                                // message transport port, sending the reply prefix with the remote
                                // ID and reading one answer. The answer's text from character 3 on
                                // becomes RemotePoint.
                                TcpClient client = new TcpClient();
                                client.SendBufferSize = BUFFERSIZE;
                                client.ReceiveBufferSize = BUFFERSIZE;
                                client.Connect(new IPEndPoint(IPAddress.Parse(serverip), messagetransport));
                                NetworkStream stream = client.GetStream();

                                byte[] replymsg = Encoding.Unicode.GetBytes(TCPP2P.ChatTCPP2PCONST.reply + serverdata.Substring(4, 36));
                                stream.Write(replymsg, 0, replymsg.Length);
                                stream.Flush();

                                byte[] msgbuf = new byte[1024];
                                // A single read of up to 1024 bytes is taken as the whole answer.
                                int msgbuflen = stream.Read(msgbuf, 0, 1024);
                                string submsg = Encoding.Unicode.GetString(msgbuf, 0, msgbuflen);

                                // Add throws if the user already has an entry; the new connection is
                                // then closed and the message passed over.
                                lock (lockobj)
                                {
                                    try
                                    {
                                        messageClientDic.Add(serverdata.Substring(4, 36), new ClientModel() { RemoteUserID = serverdata.Substring(4, 36), CommClient = client, RemotePoint = submsg.Substring(3) });
                                    }
                                    catch
                                    {
                                        client.Close();
                                        throw;
                                    }
                                }

                                // Handlers receive the same client object that was stored in the
                                // table.
                                if (LinkedEvent != null)
                                {
                                    LinkedEvent(serverdata.Substring(4, 36), client);
                                }
                                #endregion
                            }
                        }
                    }
                    catch
                    {
                    }

                }


            }
        }


        /// <summary>
        /// Returns the stored connection for userid if there is one. Otherwise it asks the server
        /// through TransportRequest, which can return null. The lock covers only the lookup, and
        /// TransportRequest takes it again for its own Add.
        /// </summary>
        public TcpClient LinkRequest(string userid)
        {
            lock (lockobj)
            {
                if (messageClientDic.Keys.Contains(userid))
                {
                    return messageClientDic[userid].CommClient;
                }
            }
            return TransportRequest(userid);
        }
        #region 发送.
        /// <summary>
        /// 关闭tcp链接
        /// </summary>
        /// <param name="userid"></param>
        public void linkClose(string userid)
        {
            // Sends the close prefix, the client-side flag, the user ID and the stored remote
            // point. The table entry stays until the matching linkcloseReply is handled in
            // GetServerMSG. An unknown userid makes the lookup throw, so nothing is sent.
            try
            {
                lock (lockobj)
                {
                    this.primarySocket.Send(Encoding.Unicode.GetBytes(TCPP2P.ChatTCPP2PCONST.linkclose + TCPP2P.ChatTCPP2PCONST.clientSideUserFlag + userid + messageClientDic[userid].RemotePoint));
                }
            }
            catch
            {

            }  
        }
        #endregion

        #region 中转连接部分
        /// <summary>
        /// Sends the request prefix, the remote ID and this client's own ID on a new transport
        /// connection, then reads one answer. Unless the answer is the offline marker, the
        /// connection is stored with the text from character 3 on as RemotePoint and returned. The
        /// offline marker closes the connection and returns null, and so does any exception,
        /// including a duplicate remoteid at Add.
        /// </summary>
        private TcpClient TransportRequest(string remoteid)
        {
            try
            {
                byte[] transportbyte = Encoding.Unicode.GetBytes(TCPP2P.ChatTCPP2PCONST.request + remoteid + userid);

                byte[] readbyte = new byte[BUFFERSIZE];


                TcpClient client = new TcpClient() { ReceiveBufferSize = BUFFERSIZE, SendBufferSize =BUFFERSIZE};
                 client.Connect(new IPEndPoint(IPAddress.Parse(serverip), messagetransport));
                NetworkStream stream = client.GetStream();

                stream.Write(transportbyte, 0, transportbyte.Length);
                stream.Flush();

                // A single read of at most 3072 bytes is taken as the whole answer.
                int readlength = stream.Read(readbyte, 0, 3072);


                // When the read returns no bytes, the connected client is returned without a table
                // entry.
                if (readlength > 0)
                {
                    string transportmsg = Encoding.Unicode.GetString(readbyte, 0, readlength);
                    if (transportmsg != TCPP2P.ChatTCPP2PCONST.UserOffLine)
                    {

                        lock (lockobj)
                        {
                            try
                            {
                                messageClientDic.Add(remoteid, new ClientModel() { RemoteUserID = remoteid, CommClient = client, RemotePoint = transportmsg.Substring(3) });
                            }
                            catch
                            {
                                client.Close();
                                throw;
                            }
                        }

                    }
                    else
                    {
                        client.Close();
                        client = null;
                    }
                }

                return client;
            }
            catch (Exception)
            {
                return null;
            }

        }

        #endregion

        #region 接受.
        /// <summary>
        /// Polls every stored connection, one pass under lockobj and then a 50 ms sleep. Only data
        /// starting with the message prefix raises MSGEvent, with the text after the first 3
        /// characters. Any other data or read error is dropped.
        /// </summary>
        private void GetRemoteMSG()
        {

            byte[] msgbuf = new byte[BUFFERSIZE];
            int msgbuflen = 0;
            string submsg = "";
            while (running)
            {
                lock (lockobj)
                {
                    // Only a connection with bytes waiting is read, so a quiet one neither blocks
                    // under the lock nor stalls the others.
                    foreach (string userid in messageClientDic.Keys)
                    {

                        try
                        {
                            if (messageClientDic[userid].CommClient.Connected != true || messageClientDic[userid].CommClient.Available == 0)
                            {
                                continue;
                            }
                            NetworkStream stream = messageClientDic[userid].CommClient.GetStream();

                            // One read of up to BUFFERSIZE bytes is treated as one whole message.
                            msgbuflen = stream.Read(msgbuf, 0, BUFFERSIZE);
                            if (msgbuflen != 0)
                            {
                                submsg = Encoding.Unicode.GetString(msgbuf, 0, msgbuflen);
                                if (submsg.StartsWith(TCPP2P.ChatTCPP2PCONST.message))
                                {
                                    if (MSGEvent != null)
                                    {
                                        MSGEvent(userid, submsg.Substring(3));
                                    }
                                }
                            }

                        }
                        catch
                        {

                        }

                    }
                }

                // The pause keeps the loop from spinning when no connection has data waiting.
                Thread.Sleep(50);
            }
        }

        #endregion

        /// <summary>
        /// Sends msg with the message prefix, first requesting a connection if none is stored. The
        /// lock can be re-entered by the same thread, so the nested lock in TransportRequest does
        /// not block. If the request fails, the lookup below throws KeyNotFoundException to the
        /// caller, and write errors also reach the caller.
        /// </summary>
        public void SendMSG(string userid, string msg)
        {
            lock (lockobj)
            {
                if (!messageClientDic.Keys.Contains(userid))
                {
                    RequestRemotePoint(userid);
                }
                NetworkStream stream = messageClientDic[userid].CommClient.GetStream();
                byte[] msgbuf = Encoding.Unicode.GetBytes(TCPP2P.ChatTCPP2PCONST.message + msg);
                stream.Write(msgbuf, 0, msgbuf.Length);
                stream.Flush();
            }
        }

        /// <summary>
        /// Does nothing unless the primary socket is connected. Otherwise it sends the logout
        /// record, disconnects without allowing reuse, clears running and aborts the reader
        /// threads.
        /// </summary>
        public void Close()
        {
            if (primarySocket.Connected)
            {
                primarySocket.Send(Encoding.Unicode.GetBytes(TCPP2P.ChatTCPP2PCONST.logout + TCPP2P.ChatTCPP2PCONST.clientSideUserFlag + userid));
                primarySocket.Disconnect(false);
                running = false;
                if (readPrimaryThread != null)
                {

                    readPrimaryThread.Abort();
                }
                if (readRemoteThread != null)
                {
                    readRemoteThread.Abort();
                }

            }
        }

        public static string ID { get; set; }
        /// <summary>
        /// Builds the single instance on first read. The setter can replace it, and setting null
        /// makes the next read build a new one.
        /// </summary>
        public static ChatTCPP2PCLIENT Current
        {
            get
            {
                if (tcpp2p == null)
                {
                    tcpp2p = new ChatTCPP2PCLIENT();
                }
                return tcpp2p;
            }
            set { tcpp2p = value; }
        }
        #endregion
    }
}
