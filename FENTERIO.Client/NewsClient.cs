using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.NewsSrv;
using System.Web.Services.Protocols;
using System.Web;
using System.Web.Services;
using FENTERIO.Common;

namespace FENTERIO.Client
{
    /// <summary>
    /// Service的Client类
    /// </summary>
    public class NewsClient
    {
        //Web Service 对象
        private static NewsSrv.NewsSrv nsrv;


        //基于单态
        private static NewsClient _newsClient;

        /// <summary>
        /// 初始化Service
        /// </summary>
        private NewsClient()
        {
            // The static proxy is rebuilt whenever an instance is created; the constructor is
            // private, so Current is the only way in.
            nsrv = new NewsSrv.NewsSrv();
            // The base reference is set up before any caller can reach the proxy through Current.
            CommonFunction.SetBaseWebReference(nsrv);
        }

        /// <summary>
        /// 获得Client类的实例
        /// </summary>
        public static NewsClient Current
        {
            get
            {
                // Lazy creation without a lock; concurrent first calls may build more than one
                // instance.
                if (_newsClient == null)
                {
                    _newsClient = new NewsClient();

                }
                return _newsClient;
            }
        }

        /// <summary>
        /// 添加文字新闻
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        public bool AddText(News n)
        {
            // Every write call attaches the signed-in user's token read at call time, so a token
            // change takes effect on the next call without rebuilding the client.
            return nsrv.AddText(n, CommonData.Instance.MyToken);
        }

        /// <summary>
        /// 修改文字新闻
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        public bool ModiText(News n)
        {
            return nsrv.ModiText(n, CommonData.Instance.MyToken);
        }

        /// <summary>
        /// 删除文字新闻
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        public bool DeleText(News n)
        {
            return nsrv.DeleText(n, CommonData.Instance.MyToken);
 
        }

        /// <summary>
        /// 审批文字新闻进行查重 not is repeat
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        public bool AnthenNewsSuccess(News n)
        {
            // Approving with the duplicate check and approving without it (below) are separate
            // service operations; the method names alone do not tell which is which.
            return nsrv.AnthenNewsSuccess(n, CommonData.Instance.MyToken);
        }


        /// <summary>
        /// 审批文字新闻不进行查重 is repeat
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        public bool AnthenNewsFailure(News n)
        {
            return nsrv.AnthenNewsFailure(n, CommonData.Instance.MyToken);
        }

        /// <summary>
        /// 获得未审核文字新闻消息
        /// </summary>
        /// <returns>返回未审核新闻信息</returns>
        public List<News> GetReviewNews()
        {
            // The returned array is copied into a new list, so the List constructor throws if the
            // service returns null rather than an empty array.
            return new List<News>(nsrv.GetReviewNews(CommonData.Instance.MyToken));
        }

        /// <summary>
        /// 获得所有文字新闻
        /// </summary>
        /// <returns></returns>
        public List<News> GetAllTextNews()
        {
            return new List<News>(nsrv.GetAllTextNews(CommonData.Instance.MyToken));
        }

        /// <summary>
        /// 获得所有文字新闻无图片
        /// </summary>
        /// <returns></returns>
        public List<News> GetAllIndexTextNews()
        {
            return new List<News>(nsrv.GetAllIndexTextNews(CommonData.Instance.MyToken));
        }

        /// <summary>
        /// （信息方案）获得所有的新闻信息
        /// </summary>
        /// <returns></returns>
        public List<News> GetAllLastTextNews()
        {
            return new List<News>(nsrv.GetAllLastTextNews(CommonData.Instance.MyToken));
        }


        /// <summary>
        /// 获得所有文字新闻无图片产品所有资讯
        /// </summary>
        ///<returns></returns>
        public List<News> GetAllProductTextNews()
        {
            return new List<News>(nsrv.GetAllProductTextNews(CommonData.Instance.MyToken));
        }
        /// <summary>
        /// 获得所有文字新闻无图片技术所有资讯
        /// </summary>
        ///<returns></returns>
        public List<News> GetAlltechnologyTextNews()
        {
            return new List<News>(nsrv.GetAlltechnologyTextNews(CommonData.Instance.MyToken));
        }
        /// <summary>
        /// 更新最新信息阅读次数
        /// </summary>
        /// <param name="n">信息实体</param>
        /// <returns></returns>
        public bool UpdateNewsForReadTime(News n)
        {
            return nsrv.UpdateNewsForReadTime(n, CommonData.Instance.MyToken);
        }


        /// <summary>
        /// 信息分页查询
        /// </summary>
        /// <param name="n">条件</param>
        /// <param name="count">总数</param>
        /// <returns></returns>
        public List<News> GetNewsPaging(News n, out int count)
        {
            // Paging sends no token, unlike the list calls; count receives the total from the
            // service, and ToList throws if the page array is null.
            return nsrv.GetNewsPaging(n, out count).ToList();
        }
        /// <summary>
        /// 获得一条新闻信息
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        public News GetNewByID(News n)
        {
            // This lookup also runs without the user token.
            return nsrv.GetNewByID(n);

        }
        /// <summary>
        /// 添加图片新闻
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        public bool AddPic(News n)
        {
            return nsrv.AddPic(n, CommonData.Instance.MyToken);
        }

        /// <summary>
        /// 修改图片新闻
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        public bool ModiPic(News n)
        {
            return nsrv.ModiPic(n, CommonData.Instance.MyToken);
        }

        /// <summary>
        /// 删除图片新闻
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        public bool DelePic(News n)
        {
            return nsrv.DelePic(n, CommonData.Instance.MyToken);

        }

        /// <summary>
        /// 获得所有图片新闻
        /// </summary>
        /// <returns></returns>
        public List<News> GetAllPic()
        {
            return new List<News>(nsrv.GetAllPic(CommonData.Instance.MyToken));
        }

        /// <summary>
        /// 获得所有图片新闻
        /// </summary>
        /// <returns></returns>
        public List<News> GetAllIndexPic()
        {
            return new List<News>(nsrv.GetAllIndexPic(CommonData.Instance.MyToken));
        }


        /// <summary>
        /// 获得除最新、产品、技术资讯
        /// </summary>
        /// <returns></returns>
        public List<News> GetAllNewsPic()
        {
            return new List<News>(nsrv.GetAllNewsPic(CommonData.Instance.MyToken));
        }

        /// <summary>
        /// 图片新闻上移
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        public List<News> siteChangeUp(News[] n)
        {
            // The service returns the reordered set, which replaces what the caller shows; the
            // whole array goes in a single call.
            return new List<News>(nsrv.siteChangeUp(n, CommonData.Instance.MyToken));
        }

        /// <summary>
        /// 图片新闻下移
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        public List<News> siteChangeDown(News[] n)
        {
            // Moving down mirrors moving up: the full array in, the reordered list out.
            return new List<News>(nsrv.siteChangeDown(n, CommonData.Instance.MyToken));
        }


        
    }

  

}
