/*
 * Wraps the score web service proxy. Current lazily creates one shared instance, and each method
 * forwards its argument to the proxy held in a static field. No session token is sent, and results
 * are returned unchanged.
 */
using FENTERIO.Client.ScoreSrv;

namespace FENTERIO.Client
{
    public class ScoreClient
    {
        /// <summary>
        /// Shared across all instances, so it holds the proxy from whichever constructor ran last.
        /// </summary>
        private static ScoreSrv.ScoreSrv ssrv = null;
        private static ScoreClient _ScoreClient;

        /// <summary>
        /// Public, so code can build more instances besides the one from Current, and each such
        /// call replaces the shared proxy.
        /// </summary>
        public   ScoreClient()
        {
            ssrv = new ScoreSrv.ScoreSrv();
            //设置基础WEB SERVICE引用
            FENTERIO.Common.CommonFunction.SetBaseWebReference(ssrv);
        }

        public static ScoreClient Current
        {
            get
            {
                if (_ScoreClient == null)
                {
                    _ScoreClient = new ScoreClient();
                }
                return _ScoreClient;
            }
        }
        /// <summary>
        /// 添加意见评分
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public  object AddScore(FENTERIO.Client.ScoreSrv.Score s)
        {
            // AddScore, GetSoresSum and GetServiceCodeByCustomerId return their results typed as
            // object, so callers must cast them.
            return ssrv.AddScore(s);
        }
        /// <summary>
        /// 检查该客户是否有被评价
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public   int ScoreCheck(FENTERIO.Client.ScoreSrv.Score s)
        {
            return ssrv.ScoreCheck(s);
        }
        /// <summary>
        /// 获取客户的总评分
        /// </summary>
        /// <param name="C_Id"></param>
        /// <returns></returns>
        public   object GetSoresSum(string C_Id)
        {
            return ssrv.GetSoresSum(C_Id);
        }
        

        /// <summary>
        /// 根据客户ID查询该客户所有服务信息
        /// </summary>
        /// <param name="id">客户ID</param>
        /// <returns></returns>
        public   object GetServiceCodeByCustomerId(string id)
        {
            
            return ssrv.GetServiceCodeByCustomerId(id);
        }

         }
}
