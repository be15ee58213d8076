/*
 * Wraps the client-control web service proxy, so callers can set a control role and fetch
 * client-control lists copied from the returned arrays.
 */
using FENTERIO.Client.ControlModelSrv;
using System.Collections.Generic;

namespace FENTERIO.Client
{
    public class ClientModelClient
    {
        private static ClientControlSrv ccsrv = null;
        private static ClientModelClient _clientModelClient;
        public static ClientModelClient Current
        {
            get
            {
                // The getter never stores what it builds. Until the setter assigns an instance,
                // every read constructs a new ClientModelClient, and each construction replaces
                // the static proxy.
                return _clientModelClient == null ? new ClientModelClient() : _clientModelClient;
            }
            set
            {
                _clientModelClient = value;
            }
        }

        public ClientModelClient()
        {
            ccsrv = new ClientControlSrv();
            Common.CommonFunction.SetBaseWebReference(ccsrv);
        }

        public bool SetClientControlRole(ClientControl cc)
        {
            return ccsrv.SetClientControlRole(cc);
        }

        public List<ClientControl> GetAllClientControl()
        {
            return new List<ClientControl>(ccsrv.GetAllModelClient());
        }

        public List<ClientControl> GetAllClientControlX()
        {
            return new List<ClientControl>(ccsrv.GetAllModelClientX());
        }
    }
}
