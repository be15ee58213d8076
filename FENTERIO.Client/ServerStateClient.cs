/*
 * Queries the server-state web service for one server over a start and end time given as strings.
 * It returns the first table of the DataSet the service sends back, or null when no DataSet comes
 * back.
 */
using System.Linq;

namespace FENTERIO.Client
{
    public class ServerStateClient
    {
        /// <summary>
        /// Static proxy created by the private constructor on the first read of Current and used by
        /// Select. A non-null DataSet must hold at least one table, or Tables[0] throws.
        /// </summary>
        static FENTERIO.Client.ServerStateSrv.ServerStateSrv ssrv = null;
        private static ServerStateClient _ServerStateClient;
        private ServerStateClient()
        {
            ssrv = new ServerStateSrv.ServerStateSrv();
            Common.CommonFunction.SetBaseWebReference(ssrv);
        }

        public static ServerStateClient Current
        {
            get
            {
                if (_ServerStateClient == null)
                {
                    _ServerStateClient = new ServerStateClient();
                }
                return _ServerStateClient;
            }
        }

        /// <summary>
        /// 客户端调用查询服务状况
        /// </summary>
        /// <param name="serverno">服务器</param>
        /// <param name="starttime">开始时间</param>
        /// <param name="endtime">结束时间</param>
        public System.Data.DataTable Select(string serverno, string starttime, string endtime)
        {
            //定义一个数据集
            System.Data.DataSet ds = ssrv.Select(serverno, starttime, endtime);
            //如果返回结果为空
            if (ds == null)
                return null;
            else
                //返回数据集中第一张表
                return ds.Tables[0];
        }
    }
}
