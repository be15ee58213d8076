using System.Net;
using System.Net.Sockets;

// All test classes share one stand-in, whose lists they count: they run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace FENTERIO.Tests
{
    /// <summary>
    /// Starts the web-service stand-in once, on a free loopback port, and points the web-service clients at
    /// it before any of them builds its proxy. Test classes take it as IClassFixture&lt;StandIn&gt;.
    /// </summary>
    public class StandIn
    {
        static StandIn()
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            FENTERIOServer.SoapServer.Start(port);
            FENTERIO.Client.Properties.Settings.Default["BaseWebReference"] = "http://127.0.0.1:" + port + "/";
        }
    }
}
