// Stand-in for the platform's ServiceModuleSrv.asmx (the product modules a service record is
// about): the modules come from data\ServiceModuleSrv.xml.
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.ServiceModuleSrv;

namespace FENTERIOServer
{
    public class ServiceModuleSrv
    {
        public List<ServiceModule> ServiceModules = new List<ServiceModule>();

        public ServiceModule[] SelectAllServiceModule()
        {
            return ServiceModules.ToArray();
        }

        /// <summary>
        /// The name of the module id, null when there is none.
        /// </summary>
        internal string Name(string id)
        {
            return ServiceModules.Where(x => x.ID == id).Select(x => x.Name).FirstOrDefault();
        }
    }
}
