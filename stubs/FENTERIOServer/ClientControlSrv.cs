// Stand-in for the platform's ClientControlSrv.asmx (the program's modules with the level they
// require): the modules come from data\ClientControlSrv.xml.
using System.Collections.Generic;
using FENTERIO.Client.ControlModelSrv;

namespace FENTERIOServer
{
    public class ClientControlSrv
    {
        public List<ClientControl> ClientControls = new List<ClientControl>();

        public ClientControl[] GetAllModelClient()
        {
            return ClientControls.ToArray();
        }
    }
}
