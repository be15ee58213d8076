// Stand-in for the platform's ServicerGroupSrv.asmx (the administrators' keeping of the servicer
// groups): the groups are those of CustomerServiceSrv, which the customers' servicers belong to.
// The proxy's group carries only its ID, which is also its name.
using System.Linq;
using FENTERIO.Client.ServicerGroupSrv;
using Kept = FENTERIO.Client.CustomerServiceSrv.ServicerGroup;

namespace FENTERIOServer
{
    public class ServicerGroupSrv
    {
        private static CustomerServiceSrv Store
        {
            get { return (CustomerServiceSrv)SoapServer.Service("CustomerServiceSrv"); }
        }

        public bool AddServicerGroup(ServicerGroup sg, string token)
        {
            return Store.AddServicerGroup(new Kept { ID = sg.ID }, token);
        }

        /// <summary>
        /// The group carries nothing to change beside its ID: true when the group sg.ID is kept.
        /// </summary>
        public bool UpdateServicerGroup(ServicerGroup sg, string token)
        {
            return CheckServicerGroupName(sg, token).Length > 0;
        }

        public bool DeleServicerGroup(ServicerGroup sg, string token)
        {
            return Store.DeleServicerGroup(new Kept { ID = sg.ID }, token);
        }

        public ServicerGroup[] GetAllServicerGroup(string token)
        {
            return Store.ServicerGroups.Select(x => new ServicerGroup { ID = x.ID }).ToArray();
        }

        /// <summary>
        /// The groups named sg.ID (whether the name is taken).
        /// </summary>
        public ServicerGroup[] CheckServicerGroupName(ServicerGroup sg, string token)
        {
            return GetAllServicerGroup(token).Where(x => x.ID == sg.ID).ToArray();
        }
    }
}
