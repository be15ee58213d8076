/*
 * Wraps a generated web-service proxy so callers get all service modules as a List. Current lazily
 * creates one shared instance, and its constructor builds the proxy and passes it to
 * CommonFunction.SetBaseWebReference before any query runs.
 */
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Common;
using FENTERIO.Client.ServiceModuleSrv;

namespace FENTERIO.Client
{
    /// <summary>
    /// 服务模块
    /// </summary>
    public class ServiceModuleClient
    {
        ///<summary>
        /// 对象
        ///</summary>
        private static ServiceModuleClient _ServiceModuleClient;
        /// <summary>
        /// Static, so all instances share one proxy; constructing another ServiceModuleClient
        /// replaces it for every instance.
        /// </summary>
        private static FENTERIO.Client.ServiceModuleSrv.ServiceModuleSrv smsrv = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ServiceModuleClient()
        {
            smsrv = new FENTERIO.Client.ServiceModuleSrv.ServiceModuleSrv();
            CommonFunction.SetBaseWebReference(smsrv);
        }
        ///<summary>
        /// 实例化
        ///</summary>
        public static ServiceModuleClient Current
        {
            get
            {
                // Created on first access; later reads return that same object.
                if (_ServiceModuleClient == null)
                {
                    _ServiceModuleClient = new ServiceModuleClient();
                }
                return _ServiceModuleClient;
            }
        }

        /// <summary>
        /// 查询所有的服务模块
        /// </summary>
        public List<FENTERIO.Client.ServiceModuleSrv.ServiceModule> SelectAllServiceModule()
        {
            // ToList copies the service's result into a new List on each call.
            return smsrv.SelectAllServiceModule().ToList();
        }
    }
}
