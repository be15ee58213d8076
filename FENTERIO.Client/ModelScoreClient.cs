/*
 * Gives callers a single access point to the ModelScoreSrv web service for module scoring items.
 * The constructor creates a static proxy and configures it, and Current returns a lazily built
 * shared instance. The three calls pass their arguments straight through without a token, and
 * SelectAllModelScore turns the returned array into a List with LINQ ToList.
 */
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.ModelScoreSrv;
using System.Web.Services.Protocols;
using System.Web;
using System.Web.Services;

namespace FENTERIO.Client
{
    /// <summary>
    /// Service的Client类
    /// </summary>
    public class ModelScoreClient
    {
        //Web Service 对象
        private static FENTERIO.Client.ModelScoreSrv.ModelScoreSrv msrv = null;


        //基于单态
        private static ModelScoreClient _ModelScoreClient;

        /// <summary>
        /// 初始化Service
        /// </summary>
        public ModelScoreClient()
        {
            msrv = new ModelScoreSrv.ModelScoreSrv();
            
            Common.CommonFunction.SetBaseWebReference(msrv);
        }

        /// <summary>
        /// 获得Client类的实例
        /// </summary>
        public static ModelScoreClient Current
        {
            get
            {
                if (_ModelScoreClient == null)
                {
                    _ModelScoreClient = new ModelScoreClient();

                }
                return _ModelScoreClient;
            }
        }

        /// <summary>
        /// 根据开始时间和结束时间查询模块评分项
        /// </summary>
        /// <param name="ms"></param>
        /// <returns></returns>
        public ModelScore SelectModelScoreDaoBy(ModelScore ms)
        {
            // The query criteria travel inside ms, and the single ModelScore the service returns
            // is handed back unchanged.
            return msrv.SelectModelScoreDaoBy(ms);
        }

        /// <summary>
        /// 查询所有模块评分项
        /// </summary>
        /// <returns></returns>
        public List<ModelScore> SelectAllModelScore()
        {
            // ToList copies the array into a new List; a null array makes ToList throw
            // ArgumentNullException.
            return msrv.SelectAllModelScore().ToList();
        }

        /// <summary>
        /// 修改模块评分项
        /// </summary>
        /// <param name="ms"></param>
        /// <returns></returns>
        public int UpdateModelScore(ModelScore ms)
        {
            // Returns the service's int result unchanged, and this client gives it no meaning of
            // its own.
            return msrv.UpdateModelScore(ms);
        }
    }
}
