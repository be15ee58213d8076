using System.Collections.Generic;
using System.Linq;
using System.Web.Services.Protocols;
using FENTERIO.Client.KnowledgeSrv;
using System.Web;
using System.Web.Services;

namespace FENTERIO.Client
{
    /// <summary>
    /// Service的Client类
    /// </summary>
    public class KnowledgeClient
    {
        //Web Service 对象
        private static KnowledgeSrv.KnowledgeSrv ksrv = null;


        //基于单态
        private static KnowledgeClient _KnowledgeClient;

        /// <summary>
        /// 初始化Service
        /// </summary>
        public KnowledgeClient()
        {
            // The public constructor overwrites the shared static proxy used by every instance.
            ksrv = new KnowledgeSrv.KnowledgeSrv();
            // The base reference is configured before the proxy is handed out.
            Common.CommonFunction.SetBaseWebReference(ksrv);
        }

        /// <summary>
        /// 获得Client类的实例
        /// </summary>
        public static KnowledgeClient Current
        {
            get
            {
                // Unlocked lazy creation; concurrent first calls can race.
                if (_KnowledgeClient == null)
                {
                    _KnowledgeClient = new KnowledgeClient();

                }
                return _KnowledgeClient;
            }
        }

        /// <summary>
        /// 添加知识
        /// </summary>
        /// <param name="k"></param>
        /// <returns></returns>
        public bool AddKnowledge(Knowledge k)
        {
            // The token is read from the common data on every call, not cached in this client.
            return ksrv.AddKnowledge(k, Common.CommonData.Instance.MyToken);
        }

        /// <summary>
        /// 修改知识库
        /// </summary>
        /// <param name="k"></param>
        /// <returns></returns>
        public bool UpdateKnowledge(Knowledge k)
        {
            return ksrv.UpdateKnowledge(k, Common.CommonData.Instance.MyToken);

        }

        /// <summary>
        /// 审批知识库进行查重 not is repeat
        /// </summary>
        /// <param name="k"></param>
        /// <returns></returns>
        public bool AnthenKnowledgeSuccess(Knowledge k)
        {
            // The success and failure approval calls are separate operations; their comments
            // describe duplicate checking in opposite senses.
            return ksrv.AnthenKnowledgeSuccess(k, Common.CommonData.Instance.MyToken);
        }


        /// <summary>
        /// 审批知识库不进行查重 is repeat
        /// </summary>
        /// <param name="k"></param>
        /// <returns></returns>
        public bool AnthenKnowledgeFailure(Knowledge k)
        {
            return ksrv.AnthenKnowledgeFailure(k, Common.CommonData.Instance.MyToken);
        }

        /// <summary>
        /// 更新知识浏览次数
        /// </summary>
        /// <param name="k"></param>
        /// <returns></returns>
        public bool UpdateKnowledgeReadTimes(Knowledge k)
        {
            return ksrv.UpdateKnowledgeReadTimes(k, Common.CommonData.Instance.MyToken);

        }

        /// <summary>
        /// 更新知识收藏数
        /// </summary>
        /// <param name="k"></param>
        /// <returns></returns>
        public bool UpdateKnowledgeCollectionTimes(Knowledge k)
        {
            return ksrv.UpdateKnowledgeCollectionTimes(k, Common.CommonData.Instance.MyToken);
        }

        /// <summary>
        /// 更新知识有效性
        /// </summary>
        /// <param name="k"></param>
        /// <returns></returns>
        public bool UpdateKnowledgeUseFlag(Knowledge k)
        {
            return ksrv.UpdateKnowledgeUseFlag(k, Common.CommonData.Instance.MyToken);

        }

        /// <summary>
        /// 删除知识库
        /// </summary>
        /// <param name="k">知识库</param>
        /// <returns></returns>
        public bool DeleteKnowledge(Knowledge k)
        {
            return ksrv.DeleteKnowledge(k, Common.CommonData.Instance.MyToken);
        }

        /// <summary>
        /// Returns the entries collected by the given customer id, with the current token attached.
        /// </summary>
        public List<Knowledge> GetCollectKnowledge(string customerID)
        {
            // The list constructor throws if the service returns null.
            return new List<Knowledge>(ksrv.GetCollectKnowledge(customerID,Common.CommonData.Instance.MyToken));
 
        }


        /// <summary>
        /// 获得知识库
        /// </summary>
        /// <returns>知识库</returns>
        public List<Knowledge> GetAllKnowledge()
        {
            return new List<Knowledge>(ksrv.GetAllKnowledge(Common.CommonData.Instance.MyToken));
        }

        /// <summary>
        /// 获得所有收录的知识库
        /// </summary>
        /// <returns></returns>
        public List<Knowledge> SelectAllKnowledge()
        {
            return new List<Knowledge>(ksrv.SelectAllKnowledge(Common.CommonData.Instance.MyToken));
        }

        /// <summary>
        /// 获得未审核知识库
        /// </summary>
        /// <returns>返回未审核知识库</returns>
        public List<Knowledge> GetReviewKnowledge()
        {
            return new List<Knowledge>(ksrv.GetReviewKnowledge(Common.CommonData.Instance.MyToken));
        }

        /// <summary>
        /// 获得知识库
        /// </summary>
        /// <param name="knowledge"></param>
        /// <returns></returns>
        public List<Knowledge> GetKnowledgeByTitle( Knowledge knowledge)
        {
            return new List<Knowledge>(ksrv.GetKnowledgeByTitle(knowledge, Common.CommonData.Instance.MyToken));
        }




        /// <summary>
        /// 获得知识库根据知识id
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public Knowledge GetKnowledgeById(string ID)
        {
            return ksrv.GetKnowledgeById(ID, Common.CommonData.Instance.MyToken);
        }


        /// <summary>
        /// 獲得相關產品收錄知識库
        /// </summary>
        /// <param name="productID"></param>
        /// <returns></returns>
        public List<Knowledge> GetKnowledgeByProductId(string productID)
        {
            return new List<Knowledge>(ksrv.GetKnowledgeByProductId(productID, Common.CommonData.Instance.MyToken));
        }


        /// <summary>
        /// 获得详细知识库
        /// </summary>
        /// <param name="k"></param>
        /// <returns></returns>
        public List<Knowledge> GetTheKnowledge(Knowledge k)
        {
            return new List<Knowledge>(ksrv.GetTheKnowledge(k, Common.CommonData.Instance.MyToken));
        }

        /// <summary>
        /// 获得所有数据的总数
        /// </summary>
        /// <returns>所有数据的总数</returns>
        public int GetAllKnowledgeCount()
        {
            return ksrv.GetAllKnowledgeCount(Common.CommonData.Instance.MyToken);
        }

        /// <summary>
        /// 分页查找事实知识
        /// </summary>
        /// <param name="k">知识实体类</param>
        /// <param name="count">总数</param>
        /// <returns></returns>
        public List<Knowledge> GetTheKnowledgePaging(Knowledge k, out int count)
        {
            // The paged query sends no token; count is the total number of rows, not the size of
            // this page.
            return ksrv.GetTheKnowledgePaging(k, out count).ToList();
        }

        /// <summary>
        /// 获得知识库总数
        /// </summary>
        /// <returns></returns>
        public object GetKnowledgeCount()
        {
            // Returns an untyped object and sends no token; callers must cast the result
            // themselves.
            return ksrv.GetKnowledgeCount();
        }

        /// <summary>
        /// 获得审核知识分页
        /// </summary>
        /// <param name="k"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public List<Knowledge> GetReviewKnowledgePaging(Knowledge k,out int count)
        {
            // Reviewing pages also sends no token, and ToList fails on a null result.
            return ksrv.GetReviewKnowledgePaging(k, out count).ToList();
        }

        /// <summary>
        /// 根据关键字查找事实知识
        /// </summary>
        /// <param name="k">知识实体类</param>
        /// <returns></returns>
        public List<Knowledge> GetTheKnowledgeByKeyWord(Knowledge k)
        {
            // Keyword search runs without the token.
            return ksrv.GetTheKnowledgeByKeyWord(k).ToList();
        }
    }
}
