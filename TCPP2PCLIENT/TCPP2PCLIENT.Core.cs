/*
 * Runs a TCP client that logs into a server on a primary socket and sets up per-user links through
 * the server's transport port. One instance, reached through Current, reads its settings from
 * ServerConfig.xml when it is built. LinkServer connects, sends the login and starts
 * readPrimaryThread, which runs GetServerMSG to dispatch notices, close replies and transport
 * commands. Links opened by TransportRequest or by a transport command are kept in
 * messageClientDic, keyed by remote user id, and every later read or change of that table takes
 * lockobj. GetRemoteMSG polls the table and raises MSGEvent, SendMSG writes to an entry, and a
 * timer sends heartbeats.
 */
using System;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Collections.Generic;
using TCPP2P;
using System.Linq;
namespace TCPP2PCLIENT
{
 
    public partial class TCPP2PCLIENT
    {
        /// <summary>
        /// The static ID is stored apart from the instance field userid, which UserID sets and the
        /// login message uses.
        /// </summary>
        private static string id;
        public static string ID { get { return id; } set { id = value; } }
        private static TCPP2PCLIENT tcpp2p;
        /// <summary>
        /// The constructor is private, so this getter builds the instance on first read. Setting
        /// Current to null makes the next read construct a new one, which reads the config and
        /// opens new sockets again.
        /// </summary>
        public static TCPP2PCLIENT Current { get { if (tcpp2p == null)tcpp2p = new TCPP2PCLIENT(); return tcpp2p; } set { tcpp2p = value; } }
        //发送心跳
        private void HeartBeat(object obj)
        {
            try
            {
                // Join waits at most 100 ms and returns early if the reader thread has ended.
                // Before LinkServer starts that thread, Join throws ThreadStateException, so the
                // catch only logs and no heartbeat is sent.
                readPrimaryThread.Join(100);
                primarySocket.Send(Encoding.Unicode.GetBytes(ChatTCPP2PCONST.heartbeat));
            }
            catch (Exception ex)
            {
                Log("HeartBeat", ex.ToString());
            }
        }
        #region privateField

        /// <summary>
        /// 1048576 bytes (1024 × 1024) sets the buffer sizes of link clients and the size of the
        /// GetRemoteMSG read buffer.
        /// </summary>
        private const int BUFFERSIZE = 1048576;

        /// <summary>
        /// Both reader loops share this flag. A receive failure, a zero-byte read or Close clears
        /// it, and nothing sets it back, so both loops stop.
        /// </summary>
        private bool running = true;

        /// <summary>
        /// Monitor locks are reentrant, so SendMSG can reach TransportRequest's own lock on lockobj
        /// while it already holds it.
        /// </summary>
        private object lockobj = new object();

        #region 日志

        Common.Logger log ;

        private object locklogobj ;
        private bool logging = true;
        #endregion

        /// <summary>
        /// userid and userstatus go into the login message, so they must be set through UserID and
        /// UserStatus before LinkServer.
        /// </summary>
        private string userid;

        private string userstatus;

        private int primaryport;

        /// <summary>
        /// messagetransport is the server port that every link connection dials, both in
        /// TransportRequest and for transport commands.
        /// </summary>
        private int messagetransport;

        string serverip;

        Thread readPrimaryThread;

        Thread readRemoteThread;

        System.Threading.Timer HeartBeatTimer;

        Socket primarySocket;

        TcpClient messagingClient;

        IPEndPoint localPrimaryEndpoint;

        /// <summary>
        /// Each remote user key maps to at most one link, because Dictionary.Add throws on a
        /// duplicate key.
        /// </summary>
        Dictionary<string, ClientModel> messageClientDic;

        #endregion

        private TCPP2PCLIENT()
        {
            log = new Common.Logger();
            locklogobj = new object();
            
            // If a port node is missing, GetConfigValue gives "" and Int32.Parse throws
            // FormatException, so constructing the instance through Current fails.
            serverip = ConfigReader.GetConfigValue("ServerConfig.xml", "ServerIP");

            primaryport = Int32.Parse(ConfigReader.GetConfigValue("ServerConfig.xml", "PrimaryPort"));

            messagetransport = Int32.Parse(ConfigReader.GetConfigValue("ServerConfig.xml", "MessageTransport"));

            messageClientDic = new Dictionary<string, ClientModel>();

            //本地连接地址
            localPrimaryEndpoint = new IPEndPoint(IPAddress.Any, 0);

            // The socket is bound to any address on port 0 before Connect, so the operating system
            // picks the local port.
            primarySocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

            primarySocket.Bind(localPrimaryEndpoint);

            IPEndPoint localTransportEndpoint = new IPEndPoint(IPAddress.Any, 0);
            messagingClient = new TcpClient(localTransportEndpoint);

            // The thread is only created here; LinkServer starts it, and a Thread can be started
            // just once.
            readPrimaryThread = new Thread(new ThreadStart(GetServerMSG));

            // The first heartbeat fires 20000 ms after construction and then every 30000 ms, for
            // example at 20 s, 50 s and 80 s, whether or not LinkServer has run.
            HeartBeatTimer = new System.Threading.Timer(new System.Threading.TimerCallback(HeartBeat), null, 20000, 30000);
        }


        /// <summary>
        /// 连接服务器
        /// </summary>
        /// <returns></returns>
        public string LinkServer()
        {
            // A null result means success; otherwise a failure message string is returned.
            string connectResult = null;
            try
            {
                // An invalid serverip makes IPAddress.Parse throw FormatException, which neither
                // catch below handles.
                primarySocket.Connect(new IPEndPoint(IPAddress.Parse(serverip), primaryport));
                //report userinfo
                primarySocket.Send(Encoding.Unicode.GetBytes(ChatTCPP2PCONST.login + UserStatus + userid));

                readPrimaryThread.Start();
            }
            catch (SocketException)
            {
                connectResult = "服务器连接失败！";
            }
            catch (ThreadStartException)
            {
                connectResult = "服务器连接失败！";
            }
            return connectResult;
        }


        

        //服务器中转请求
        void RequestRemotePoint(string psUserid)
        {
            #region 中转请求
                TransportRequest(psUserid);
            #endregion
        }

        #region 私有函数
        ///处理服务器直接发来的消息
        void GetServerMSG()
        {
          #region 处理接收到的消息
            // The buffer holds 1024 bytes, at most 512 UTF-16 characters, so a longer message
            // arrives in several receives, and each part is handled as a separate message.
            byte[] buf = new byte[1024];
            int byteread = 0;
            string data = "";           
            // In blocking mode, Receive waits until data arrives, the peer closes or an error
            // occurs.
            primarySocket.Blocking = true;
            while (running )
            {
                try
                {
                    // Each receive is treated as one whole message, so two messages that arrive
                    // together are read as one. Zero bytes means the server closed the connection.
                    byteread = primarySocket.Receive(buf);
                    if (byteread == 0)
                    {
                        running = false;
                    }
                }
                catch (Exception ex)
                {
                    running = false;
                    byteread = 0;
                    Log("GetServerMSG", ex.ToString());
                    
                }

                if (byteread > 0)
                {
                    try
                    {
                        data = Encoding.Unicode.GetString(buf, 0, byteread);
                        // A heartbeat is neither logged nor dispatched; continue goes straight to
                        // the next receive.
                        if(!data.StartsWith(ChatTCPP2PCONST.heartbeat)){
                              Log("GetServerMSG", "收到" + data + "来自" + primarySocket.RemoteEndPoint.ToString());
                        }
                        else
                        {
                            continue;
                        }
                        // In a notice, characters 3 and 4 are a code and the payload starts at
                        // index 5. For a 12-character notice, the payload is the last 7
                        // characters.
                        if (data.StartsWith(ChatTCPP2PCONST.notice))
                        {
                            if (data.Substring(3, 2) == ChatTCPP2PCONST.users)
                            {
                                if (NoticeUsersEvent != null)
                                {
                                    NoticeUsersEvent(data.Substring(5));
                                }
                            }
                            else
                            {
                                if (NoticeEvent != null)
                                {
                                    NoticeEvent(data.Substring(5), data.Substring(3, 2));
                                }
                            }
                        }
                        else if (data.StartsWith(ChatTCPP2PCONST.linkcloseReply))
                        {
                            // The user key is the 36 characters starting at index 2. A message
                            // shorter than 38 characters makes Substring throw, and the outer
                            // catch logs it.
                            lock (lockobj)
                            {
                                // A failed close, including a KeyNotFoundException for an unknown
                                // key, is only logged. Remove still runs, and for a missing key it
                                // returns false without throwing.
                                try
                                {
                                    messageClientDic[data.Substring(2, 36)].CommClient.GetStream().Close();
                                    messageClientDic[data.Substring(2, 36)].CommClient.Close();
                                }
                                catch (Exception ex)
                                {
                                    Log("GetServerMSG linkcloseReply", ex.ToString());
                                }

                                messageClientDic.Remove(data.Substring(2, 36));
                            }
                        }
                        else if (data.StartsWith(ChatTCPP2PCONST.remotecloseReply))
                        {
                            // This reply only raises RemoteCloseEvent; the user's entry in
                            // messageClientDic is not removed here.
                            if (RemoteCloseEvent != null)
                            {
                                RemoteCloseEvent(data.Substring(2, 36));
                            }
                        }
                        else if (data.StartsWith(ChatTCPP2PCONST.command))
                        {
                            // The character at index 3 picks the command. A link command does
                            // nothing, and a transport command carries a 36-character user key
                            // starting at index 4.
                            if (data.Substring(3, 1) == ChatTCPP2PCONST.link)
                            {
                            }
                            else if (data.Substring(3, 1) == ChatTCPP2PCONST.transport)
                            {
                                #region 请求回复 临时链接
                                //Link
                                TcpClient link = new TcpClient();
                                link.SendBufferSize = BUFFERSIZE;
                                 
                                link.ReceiveBufferSize = BUFFERSIZE;
                                 
                                //承载链路数据
                                link.Connect(new IPEndPoint(IPAddress.Parse(serverip), (messagetransport)));
                                NetworkStream linkStream = link.GetStream();
                                // The first bytes on the new link are the reply prefix followed by
                                // the requesting user's key.
                                byte[] replymsg = Encoding.Unicode.GetBytes(ChatTCPP2PCONST.reply + data.Substring(4,36));
                                
                                linkStream.Write(replymsg, 0, replymsg.Length);
                                linkStream.Flush();
                                Log("GetServerMSG", "从" + link.Client.LocalEndPoint.ToString() + "发送" + ChatTCPP2PCONST.reply  +data.Substring(4, 36) + "到" + link.Client.RemoteEndPoint.ToString());

                                byte[] buffer = new byte[1024];
                                // Read blocks until the server writes on this link and takes up to
                                // 1024 bytes. The answer from index 3 onward becomes RemotePoint.
                                int loadread = linkStream.Read(buffer, 0, 1024);
                                string loadmsg = Encoding.Unicode.GetString(buffer, 0, loadread);

                                Log("GetServerMSG", "从" + link.Client.LocalEndPoint.ToString() + "收到" + loadmsg + link.Client.RemoteEndPoint.ToString());

                                // Add throws if a link for this user already exists; the new link
                                // is then closed and the outer catch logs it.
                                lock (lockobj)
                                {
                                    try
                                    {
                                        // If the answer has fewer than 3 characters, Substring
                                        // throws inside this try, so the link is closed just as it
                                        // would be for a duplicate key.
                                        messageClientDic.Add(data.Substring(4, 36), new ClientModel { RemoteUserID = data.Substring(4, 36), CommClient = link ,RemotePoint=loadmsg.Substring(3)});
                                    }
                                    catch
                                    {
                                        link.Close();
                                        throw;
                                    }
                                }
                                // The event runs on the reader thread after the lock is released.
                                // It receives the same TcpClient that GetRemoteMSG and SendMSG
                                // use.
                                if (LinkedEvent != null)
                                    LinkedEvent(data.Substring(4, 36),link);
                                #endregion
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A message that fails to parse or connect is only logged, and the loop
                        // keeps receiving.
                        Log("GetServerMSG", ex.ToString());
                    }
                }
            }
          #endregion
        }

        /// <summary>
        /// The lock is released before TransportRequest. If another thread adds the same user in
        /// between, that Add throws and this method returns null.
        /// </summary>
        public TcpClient  LinkRequest(string userid)
        {
                lock (lockobj)
                {
                    if (messageClientDic.Keys.Contains(userid))
                    {
                        return messageClientDic[userid].CommClient;
                    }
                }
                return  TransportRequest(userid);
           
        }
       /// <summary>
       /// The parameter userid, a remote user key, hides the field of the same name. The message is
       /// the prefix, the client flag, that key and the stored RemotePoint. An unknown key or a
       /// failed send is silently ignored.
       /// </summary>
       public void SendStopMsg(string userid)
        {
            try
            {
                lock (lockobj)
                {
                    primarySocket.Send(Encoding.Unicode.GetBytes(ChatTCPP2PCONST.remoteclose + ChatTCPP2PCONST.clientSideUserFlag + userid + messageClientDic[userid].RemotePoint));
                }
            }
            catch 
            {
           
            }
        }
       /// <summary>
       /// This builds the same layout with the linkclose prefix. The entry stays in the table until
       /// GetServerMSG handles the matching linkcloseReply.
       /// </summary>
       public void linkClose(string userid)
       {
           try
           {
               lock (lockobj)
               {
                   primarySocket.Send(Encoding.Unicode.GetBytes(ChatTCPP2PCONST.linkclose + ChatTCPP2PCONST.clientSideUserFlag + userid + messageClientDic[userid].RemotePoint));
               }
           }
           catch 
           {
              
           }
       }

        ///通过服务器中转连接
        TcpClient TransportRequest(string remoteid)
        {
            try
            {
                //连接中转服务器
                byte[] data = Encoding.Unicode.GetBytes(ChatTCPP2PCONST.request + remoteid + userid);
                // The buffer is BUFFERSIZE bytes, but the Read below takes at most 1024 × 3 = 3072
                // bytes, or 1536 UTF-16 characters.
                byte[] receivedata = new byte[BUFFERSIZE];
                TcpClient requestclient = new TcpClient();
                requestclient.ReceiveBufferSize = BUFFERSIZE;
                requestclient.SendBufferSize = BUFFERSIZE;
                // Each call opens a new connection to the transport port, one per remote user.
                requestclient.Connect(new IPEndPoint(IPAddress.Parse(serverip), messagetransport));

                Log("TransportRequest", "链接" + serverip + ":" + messagetransport + "成功！");
                NetworkStream ns = requestclient.GetStream();
                ns.Write(data, 0, data.Length);
                ns.Flush();

                Log("TransportRequest", "从" + requestclient.Client.LocalEndPoint.ToString() + "发送：" + ChatTCPP2PCONST.request + remoteid + userid + "到 " + requestclient.Client.RemoteEndPoint.ToString());

                int bytecount = ns.Read(receivedata, 0, 1024 * 3);
                // If zero bytes arrive, the connected client is returned without being stored in
                // the table.
                if (bytecount > 0)
                {
                    string responsemsg = Encoding.Unicode.GetString(receivedata, 0, bytecount);
                    Log("TransportRequest", "从" + requestclient.Client.LocalEndPoint.ToString() + "收到:" + responsemsg + "来自 " + requestclient.Client.RemoteEndPoint.ToString());

                    // Only an exact match with UserOffLine counts as offline. Any other answer is
                    // treated as success, and its text from index 3 onward becomes RemotePoint.
                    if (responsemsg!= ChatTCPP2PCONST.UserOffLine)
                    {
                        lock (lockobj)
                        {
                            try
                            {
                                // A duplicate key makes Add throw, so the new client is closed and
                                // the rethrow reaches the outer catch, which returns null.
                                messageClientDic.Add(remoteid, new ClientModel { RemoteUserID = remoteid, CommClient = requestclient,RemotePoint=responsemsg.Substring(3) });
                            }
                            catch
                            {
                                requestclient.Close();
                                throw;
                            }
                        }
                    }
                    else
                    {
                        requestclient.Close();
                        requestclient = null;
                    }
                }
                return requestclient;
            }
            catch (Exception ex)
            {
                // On any failure the result is null, and no table entry is left for remoteid.
                Log("TransportRequest", ex.ToString());
                return null;
            }
        }

        void GetRemoteMSG()
        {
            #region 处理接收到的消息
            byte[] buf = new byte[BUFFERSIZE];
            int byteread = 0;
            string data = "";

            while (running)
            {
               
                bool lockTaken = false;
                try
                {
                    // The lock is held for the whole pass; only a link with bytes waiting is read,
                    // so a quiet link does not stall the others.
                    Monitor.Enter(lockobj, ref lockTaken);
                    // Other threads change the table only under the same lock, so the pass sees
                    // it whole.
                    foreach (string keyuser in messageClientDic.Keys)
                    {
                        try
                        {
                           	
                            // Reading only when Available is above zero means Read returns without
                            // blocking. Each Read takes up to BUFFERSIZE bytes and is handled as
                            // one message.
                            if (messageClientDic[keyuser].CommClient.Connected && messageClientDic[keyuser].CommClient.Available > 0)
                            {
                               
                                NetworkStream ns = messageClientDic[keyuser].CommClient.GetStream();
                                byteread = ns.Read(buf, 0, BUFFERSIZE);
                                if (byteread != 0)
                                {
                                    data = Encoding.Unicode.GetString(buf, 0, byteread);
                                    Log("GetRemoteMSG", "收到 " + data + "来自：" + messageClientDic[keyuser].CommClient.Client.RemoteEndPoint.ToString());
                                    // Only data with the message prefix reaches MSGEvent, which
                                    // receives the text from index 3 onward. Handlers run while
                                    // lockobj is held, so other threads that need the table wait
                                    // until the pass ends.
                                    if (data.StartsWith(ChatTCPP2PCONST.message))
                                    {
                                        if (MSGEvent != null)
                                        {
                                            MSGEvent(keyuser, data.Substring(3));
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Log("GetRemoteMSG", ex.ToString());
                        }
                    }
                }
                finally
                {
                    if (lockTaken) Monitor.Exit(lockobj);
                }
                
                // The lock is released during this 50 ms pause, which lets other threads add or
                // remove links between passes.
                Thread.Sleep(50);      
            }
            #endregion
        }

        #endregion


        /// <summary>
        /// The parameter userid hides the field. Everything runs under lockobj, so sends to the
        /// table are serialized with the reader pass.
        /// </summary>
        public void SendMSG(string userid, string msg)
        {
           
            lock (lockobj)
            {
                // A missing user is requested through the server, and TransportRequest adds the
                // entry on success.
                if (!messageClientDic.Keys.Contains(userid))
                {
                    //服务器中转
                    RequestRemotePoint(userid);
                }
                // If that request failed, the indexer throws KeyNotFoundException to the caller,
                // and write errors also propagate.
                NetworkStream nsstream = messageClientDic[userid].CommClient.GetStream();
                byte[] data = Encoding.Unicode.GetBytes(ChatTCPP2PCONST.message + msg);
                nsstream.Write(data, 0, data.Length);
                nsstream.Flush();
                Log("SendMSG", "发送" + msg + "到" + messageClientDic[userid].CommClient.Client.RemoteEndPoint.ToString());
            }
          
        }
        public void Close()
        {
            // If the primary socket is not connected, nothing happens: no logout is sent and
            // running stays true.
            if (primarySocket.Connected)
            {
                // The logout carries this client's own userid field.
                primarySocket.Send(Encoding.Unicode.GetBytes(ChatTCPP2PCONST.logout + ChatTCPP2PCONST.clientSideUserFlag + userid));
                // The running is cleared only after the disconnect, so the reader sees the receive
                // fail and logs it before stopping.
                primarySocket.Disconnect(false);
                running = false;
                if (readPrimaryThread != null) readPrimaryThread.Abort();
                if (readRemoteThread != null) readRemoteThread.Abort();
            }
        }

        

        private void Log(string func, string text)
        {
            bool lockTaken = false;
            // Calls are serialized on locklogobj, and every entry is written at the Error level,
            // whatever it reports.
            if(logging)
            {
                try
	            {
                    Monitor.Enter(locklogobj, ref lockTaken);
                       log.LogWrite(Common.Logger.LogLevel.Error, func, text);
	            }
	            finally
	            {
                   if (lockTaken) Monitor.Exit(locklogobj);
	            }  
            }
        }

    }
}
