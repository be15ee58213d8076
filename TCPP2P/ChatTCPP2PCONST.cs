namespace TCPP2P
{
    /// <summary>
    /// 基础的协议常数.
    /// </summary>
    public class ChatTCPP2PCONST
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ChatTCPP2PCONST" /> class.
        /// </summary>
        public ChatTCPP2PCONST()
        {
        }

        #region 标识协议的类型标识

        /// <summary>
        /// The cloud side user flag.
        /// </summary>
        public static readonly string cloudSideUserFlag = "S";

        /// <summary>
        /// The client side user flag.
        /// </summary>
        public static readonly string clientSideUserFlag = "U";
        #endregion
        #region 标识功能的种类常数－消息协议的一种类型
        #region 消息分类
        /// <summary>
        /// The REQUEST.
        /// </summary>
        public static readonly string request = "REQ";

        /// <summary>
        /// The RESPONSE.
        /// </summary>
        public static readonly string response = "RSP";

        /// <summary>
        /// The COMMAND.
        /// </summary>
        public static readonly string command = "CMD";

        /// <summary>
        /// The REPORT.
        /// </summary>
        public static readonly string report = "REP";

        /// <summary>
        /// The NOTICE.
        /// </summary>
        public static readonly string notice = "NOT";

        /// <summary>
        /// The MESSAGE.
        /// </summary>
        public static readonly string message = "MSG";

        /// <summary>
        /// The REPLY.
        /// </summary>
        public static readonly string reply = "RPY";
        #endregion
        #region 功能分类
        /// <summary>
        /// The LOGIN.
        /// </summary>
        public static readonly string login = "LGI";

        /// <summary>
        /// The LOGOUT.
        /// </summary>
        public static readonly string logout = "LGO";

        /// <summary>
        /// The LINKCOMPLETE.
        /// </summary>
        public static readonly string linkcomplete = "LCP";

        /// <summary>
        /// The LINKCLOSE.
        /// </summary>
        public static readonly string linkclose = "LCS";

        /// <summary>
        /// The REMOTECLOSE: asks the server to tell the other side of a link to stop.
        /// </summary>
        public static readonly string remoteclose = "RCS";

        /// <summary>
        /// The HEARTBEAT.
        /// </summary>
        public static readonly string heartbeat = "HBT";
        
        /// <summary>
        /// The ON LINE.
        /// </summary>
        public static readonly string onLine = "ON";

        /// <summary>
        /// The OFF LINE.
        /// </summary>
        public static readonly string offLine = "OF";

        /// <summary>
        /// The USERS.
        /// </summary>
        public static readonly string users = "US";

        /// <summary>
        /// The LINKCLOSE reply.
        /// </summary>
        public static readonly string linkcloseReply = "CR";

        /// <summary>
        /// The REMOTECLOSE reply: two characters, followed by the 36-character ID of the user who stopped.
        /// </summary>
        public static readonly string remotecloseReply = "RC";
        #endregion
        #endregion
        #region 传输的状态
        /// <summary>
        /// The LINK.
        /// </summary>
        public static readonly string link = "L";

        /// <summary>
        /// The TRANSPORT.
        /// </summary>
        public static readonly string transport = "T";

        /// <summary>
        /// The INITIATIVECLOSE.
        /// </summary>
        public static readonly string initiativeclose = "INITIATIVECLOSE";

        /// <summary>
        /// The PASSIVECLOSE.
        /// </summary>
        public static readonly string passiveclose = "PASSIVECLOSE";

        /// <summary>
        /// The USEROFFLINE.
        /// </summary>
        public static readonly string UserOffLine = "UOL";
        #endregion
    }


}
