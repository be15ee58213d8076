/*
 * Routes suggestion add, update and list requests to the suggestion web service through one lazily
 * created instance. The constructor builds the proxy, passes it to
 * CommonFunction.SetBaseWebReference and stores it in a static field. Current reuses the first
 * instance it made. No method adds a token, and bool results are returned as the service gives
 * them.
 */
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.SuggestionSrv;
using FENTERIO.Common;

namespace FENTERIO.Client
{
    /// <summary>
    /// SuggestionClient封装对SuggestionSrv中Suggestion提供的WebService中公开的方法的调用。
    /// </summary>
    public class SuggestionClient
    {
        private static SuggestionSrv.SuggestionSrv ssrv;

        private static SuggestionClient _SuggestionClient;

        /// <summary>
        /// Public, so creating another instance replaces the shared ssrv.
        /// </summary>
        public SuggestionClient()
        {
            ssrv = new FENTERIO.Client.SuggestionSrv.SuggestionSrv();
            CommonFunction.SetBaseWebReference(ssrv);
        }

        public static SuggestionClient Current
        {
            get
            {
                if (_SuggestionClient == null)
                {
                    _SuggestionClient = new SuggestionClient();
                }

                return _SuggestionClient;
            }
        }

        #region 公开方法
        #region 增加建议 +bool AddSuggestion(Suggestion s)
        /// <summary>
        /// 增加建议
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public bool AddSuggestion(Suggestion s)
        {
            return ssrv.AddSuggestion(s);
        }

        #endregion

        #region 修改数据 +bool UpdateSuggestion(Suggestion s)
        /// <summary>
        /// 修改建议处理状态
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public bool UpdateSuggestion(Suggestion s)
        {
            // Returns the service's bool unchanged; no check is made on s first.
            return ssrv.UpdateSuggestion(s);
        }
        #endregion

        #region 显示列表 +List<Suggestion> GetSuggestions(Suggestion s)
        /// <summary>
        /// 显示建议列表
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public List<Suggestion> GetSuggestions(Suggestion s)
        {
            // s is sent as the query object; ToList copies the result array and throws
            // ArgumentNullException if it is null.
            return ssrv.GetSuggestions(s).ToList();
        }
        #endregion

        #endregion
    }
}
