/*
 * Pairs a remote user id with its open TcpClient and the server-supplied RemotePoint string.
 */
using System.Net.Sockets;

namespace TCPP2PCLIENT
{
   public  class ClientModel
    {
       public string RemoteUserID { get; set; }

       public TcpClient CommClient { get; set; }

       public string RemotePoint { get; set; }
    }
}
