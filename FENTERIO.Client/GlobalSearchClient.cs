/*
 * Runs a paged global search and a separate count query against one shared search service proxy.
 * Current creates that proxy lazily through the private constructor, which configures it with
 * CommonFunction.SetBaseWebReference. The paging call returns the page as a list and the total
 * through an out parameter.
 */
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Common;
using FENTERIO.Client.GlobalSearchSrv;

namespace FENTERIO.Client
{
    /// <summary>
    /// 全局搜索
    /// </summary>
    /// 
    public class GlobalSearchClient
    {
        private static FENTERIO.Client.GlobalSearchSrv.GlobalSearchSrv gssrv = null;
        private static GlobalSearchClient _GlobalSearchClient;
        public static GlobalSearchClient Current
        {
            get
            {
                if (_GlobalSearchClient == null)
                {
                    _GlobalSearchClient = new GlobalSearchClient();
                }
                return _GlobalSearchClient;
            }
        }
        /// <summary>
        /// Private, so instances come only from Current, which keeps the static proxy built once.
        /// </summary>
        private GlobalSearchClient()
        {
            gssrv = new FENTERIO.Client.GlobalSearchSrv.GlobalSearchSrv();
            CommonFunction.SetBaseWebReference(gssrv);
        }
        /// <summary>
        /// 根据条件进行全局搜索
        /// </summary>
        /// <param name="g">needKeyWord必须  needCusID可有可无 needTime可有可无</param>
        /// <param name="count"></param>
        /// <returns></returns>
        public List<FENTERIO.Client.GlobalSearchSrv.GlobalSearch> GetTheGlobalSearchPaging(FENTERIO.Client.GlobalSearchSrv.GlobalSearch g, out int count)
        {
            // The proxy call itself writes count; this method only converts the returned array to
            // a list.
            return gssrv.GetTheGlobalSearchPaging(g, out count).ToList();
        }
        /// <summary>
        /// 根据搜索条件查询多少条数据
        /// </summary>
        /// <returns></returns>
        public int GetGlobalSearchCount()
        {
            // Takes no filter argument, so it reports whatever count the service produces on its
            // side. The explicit cast converts the proxy's numeric result to int.
            return (int)gssrv.GetGlobalSearchCount();
        }
    }
}
