/*
 * Lazily creates one shared CommonClient whose private constructor builds the common web service
 * proxy and configures it through SetBaseWebReference. Its only operation copies the database-type
 * array returned by the service into a new list.
 */
using FENTERIO.Client.CommonxSrv;
using System.Collections.Generic;

namespace FENTERIO.Client
{
    public class CommonClient
    {
        static FENTERIO.Client.CommonxSrv.CommonSrv csrv = null;
        private static CommonClient _CommonClient;
        private CommonClient()
        {
            csrv = new CommonxSrv.CommonSrv();
            Common.CommonFunction.SetBaseWebReference(csrv);
        }

        public static CommonClient Current
        {
            get
            {
                if (_CommonClient == null)
                {
                    _CommonClient = new CommonClient();
                }
                return _CommonClient;
            }
        }

        /// <summary>
        /// 客户端调用获取数据库类型列表
        /// </summary>
        public List<DataBaseType> GetAllDataBaseType()
        {
            return new List<DataBaseType>(csrv.GetAllDataBaseType());
        }
    }
}
