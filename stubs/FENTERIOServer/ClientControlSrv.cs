// Stand-in for the platform's ClientControlSrv.asmx (the program's modules with the level they
// require): the modules come from data\ClientControlSrv.xml.
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.ControlModelSrv;

namespace FENTERIOServer
{
    public class ClientControlSrv
    {
        public List<ClientControl> ClientControls = new List<ClientControl>();

        /// <summary>
        /// Sets the level the module cc.ID requires to cc.Level.
        /// </summary>
        public bool SetClientControlRole(ClientControl cc)
        {
            ClientControl stored = ClientControls.FirstOrDefault(x => x.ID == cc.ID);
            if (stored == null)
            {
                return false;
            }
            stored.Level = cc.Level;
            return true;
        }

        public ClientControl[] GetAllModelClient()
        {
            return ClientControls.ToArray();
        }

        /// <summary>
        /// The modules below another (all but the home page, ParentID "0"), whose levels the
        /// administrators set.
        /// </summary>
        public ClientControl[] GetAllModelClientX()
        {
            return ClientControls.Where(x => x.ParentID != "0").ToArray();
        }
    }
}
