/*
 * Gives the program one shared handle to the customer service code web service. The first read of
 * Current builds the proxy and redirects it to the configured base address, and later calls reuse
 * it. The two methods pass straight through to that proxy.
 */
using System.Collections.Generic;
using FENTERIO.Client.CustomerServiceCodeSrv;
using FENTERIO.Common;

namespace FENTERIO.Client
{
    /// <summary>
    /// Lazily created single wrapper around the CustomerServiceCodeSrv proxy.
    /// </summary>
    public class CustomerServiceCodeClient
    {
        private static CustomerServiceCodeSrv.CustomerServiceCodeSrv cscsrv;
        private static CustomerServiceCodeClient _CustomerServiceCodeClient;

        private CustomerServiceCodeClient()
        {
            cscsrv = new CustomerServiceCodeSrv.CustomerServiceCodeSrv();
            // Keeps only the generated address's text after its last '/' and puts the
            // BaseWebReference setting in front of it.
            CommonFunction.SetBaseWebReference(cscsrv);
        }

        public static CustomerServiceCodeClient Current
        {
            get
            {
                if (_CustomerServiceCodeClient == null)
                {
                    _CustomerServiceCodeClient = new CustomerServiceCodeClient();
                }
                return _CustomerServiceCodeClient;
            }
        }

        /// <summary>
        /// 根据单位ID查询服务编码信息
        /// </summary>
        public CustomerServiceCode GetCustomerServiceCodeInfoById(string companyId)
        {
            return cscsrv.GetCustomerServiceCodeInfoById(companyId);
        }

        /// <summary>
        /// 查询所有机构
        /// </summary>
        public List<Agency> SelectAllAgencys()
        {
            // Copies the returned array into a new list; a null array would throw
            // ArgumentNullException here.
            return new List<Agency>(cscsrv.SelectAllAgencys());
        }
    }
}
