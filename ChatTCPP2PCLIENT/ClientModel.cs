/*
 * Holds one entry of the client's per-user transport table: the remote user's ID, the open
 * TcpClient and the endpoint text the server returned when the link was set up.
 */
using System.Net.Sockets;

namespace ChatTCPP2PCLIENT
{
    public class ClientModel
    {
        private string _remoteUserID;

        private TcpClient _commClient;

        private string _remotePoint;

        public string RemoteUserID
        {
            get { return _remoteUserID; }
            set { _remoteUserID = value; }
        }

        public TcpClient CommClient
        {
            get { return _commClient; }
            set { _commClient = value; }
        }

        public string RemotePoint
        {
            get { return _remotePoint; }
            set { _remotePoint = value; }
        }
    }
}
