/*
 * Forwards service-record calls to the ServeRecordSrv proxy: adding a record, plus three lookups
 * that each take an id string and return the service's string. Current creates one instance on
 * first read. The constructor is public, though, so other code can build more instances, and each
 * one replaces the static proxy that all instances share.
 */
using FENTERIO.Client.ServeRecordSrv;

namespace FENTERIO.Client
{
    public class ServeRecordClient
    {
        static FENTERIO.Client.ServeRecordSrv.ServeRecordSrv srsrv = null;
        private static ServeRecordClient _ServeRecordClient;
        public ServeRecordClient()
        {
            srsrv = new ServeRecordSrv.ServeRecordSrv();
            Common.CommonFunction.SetBaseWebReference(srsrv);
        }

        public static ServeRecordClient Current
        {
            get
            {
                if (_ServeRecordClient == null)
                {
                    _ServeRecordClient = new ServeRecordClient();
                }
                return _ServeRecordClient;
            }
        }

        /// <summary>
        /// 客户端调用添加服务记录
        /// </summary>
        /// <param name="sr">服务记录</param>
        public object AddServeRecord(ServeRecord sr)
        {
            return srsrv.AddServeRecord(sr);
        }

        public string SelectUserName(string id)
        {
            return srsrv.SelectUserName(id);
        }

        public string SelectCostomerName(string id)
        {
            return srsrv.SelectCostomerName(id);
        }

        public string SelectCompanyID(string id)
        {
            return srsrv.SelectCompanyID(id);
        }

    }
}
