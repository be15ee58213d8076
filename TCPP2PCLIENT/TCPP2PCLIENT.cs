/*
 * Declares the delegate types and the events TCPP2PCLIENT raises from its reader threads, plus the
 * UserID and UserStatus properties that the login message uses.
 */
using System.Net.Sockets;
using TCPP2P;


namespace TCPP2PCLIENT
{
    public partial class TCPP2PCLIENT
    {

        #region  Delegate
 
        public delegate void linkeddeleget(string userid, TcpClient remoteClient);

        public delegate void noticedeleget(string userid, string direction);

        public delegate void noticeuserdeleget(string users);

        public delegate void msgdeleget(string userid, string msg);

        public delegate void remoteclose(string userid);
        #endregion
        #region Event
        /// <summary>
        /// NoticeEvent receives the notice payload first and then its two-character code, and it
        /// runs on the primary reader thread.
        /// </summary>
        public event noticedeleget NoticeEvent;

        /// <summary>
        /// NoticeUsersEvent receives the notice text from index 5 onward when the code matches the
        /// users code.
        /// </summary>
        public event noticeuserdeleget NoticeUsersEvent;

        public event msgdeleget MSGEvent;

        /// <summary>
        /// LinkedEvent is raised after a server-initiated link has been stored, with that user's
        /// key and its TcpClient.
        /// </summary>
        public event linkeddeleget LinkedEvent;

        public event remoteclose RemoteCloseEvent;
        #endregion

        #region 属性信息
        public string UserID
        {
            get { return userid; }
            set { userid = value; }
        }

        public string UserStatus
        {
            get { return userstatus; }
            set { userstatus = value; }
        }
        #endregion
        public TcpClient GetClient(string remoteuser)
        {
            
            return new TcpClient();

        }

    }
}
