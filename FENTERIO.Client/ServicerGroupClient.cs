/*
 * Wraps the servicer-group web service for adding, updating, deleting, listing and name-checking
 * groups. It attaches CommonData.Instance.MyToken to every call, so callers never pass the token
 * themselves. Current lazily builds the single instance, whose private constructor creates and
 * configures the shared proxy. List results are copied from the returned arrays into new List
 * objects.
 */
using FENTERIO.Client.ServicerGroupSrv;
using System.Collections.Generic;

namespace FENTERIO.Client
{
    public class ServicerGroupClient
    {
        //单例模式
        private static FENTERIO.Client.ServicerGroupSrv.ServicerGroupSrv sgsrv = null;
        private static ServicerGroupClient _serviceGroupClient;
        private ServicerGroupClient() 
        {
            sgsrv = new ServicerGroupSrv.ServicerGroupSrv();
            Common.CommonFunction.SetBaseWebReference(sgsrv);

        }

        public static ServicerGroupClient Current
        {
            get
            {
                if (_serviceGroupClient == null)
                {
                    _serviceGroupClient = new ServicerGroupClient();
                }
                return _serviceGroupClient;
            }
        }

        public bool AddServicerGroup(ServicerGroup sg)
        {
            // The token is read at each call, so a changed MyToken value is used by the next call
            // without recreating the client.
            return sgsrv.AddServicerGroup(sg, Common.CommonData.Instance.MyToken);
        }

        public bool UpdateServicerGroup(ServicerGroup sg)
        {
            return sgsrv.UpdateServicerGroup(sg, Common.CommonData.Instance.MyToken);
        }

        public bool DeleServicerGroup(ServicerGroup sg)
        {
            return sgsrv.DeleServicerGroup(sg, Common.CommonData.Instance.MyToken);
        }


        public List<ServicerGroup> GetAllServicerGroup()
        {
            return new List<ServicerGroup>(sgsrv.GetAllServicerGroup( Common.CommonData.Instance.MyToken));
        }

        public List<ServicerGroup> CheckServicerGroupName(ServicerGroup sg)
        {
            return new List<ServicerGroup>(sgsrv.CheckServicerGroupName(sg, Common.CommonData.Instance.MyToken));
        }
    }
}
