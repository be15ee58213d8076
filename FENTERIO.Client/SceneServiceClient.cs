/*
 * Wraps the generated on-site service proxy in one lazily built instance reached through Current.
 * The private constructor creates the proxy and passes it to CommonFunction.SetBaseWebReference
 * before any query runs, and both query methods copy the proxy's returned arrays into new lists.
 */
using System.Collections.Generic;
using FENTERIO.Client.SceneServiceSrv;
using FENTERIO.Common;

namespace FENTERIO.Client
{
    /// <summary>
    /// Lazily created single wrapper around the SceneServiceSrv proxy (on-site service records).
    /// </summary>
    public class SceneServiceClient
    {
        /// <summary>
        /// Static and set only by the constructor, so it exists once Current has first been read.
        /// </summary>
        private static SceneServiceSrv.SceneServiceSrv sssrv;
        private static SceneServiceClient _SceneServiceClient;

        private SceneServiceClient()
        {
            sssrv = new SceneServiceSrv.SceneServiceSrv();
            CommonFunction.SetBaseWebReference(sssrv);
        }

        public static SceneServiceClient Current
        {
            get
            {
                // The first read builds the instance, and later reads return that same one.
                if (_SceneServiceClient == null)
                {
                    _SceneServiceClient = new SceneServiceClient();
                }
                return _SceneServiceClient;
            }
        }

        /// <summary>
        /// 查询所有现场服务
        /// </summary>
        public List<SceneService> SelectSceneServiceAll()
        {
            return new List<SceneService>(sssrv.SelectSceneServiceAll());
        }

        /// <summary>
        /// 按时间段查询现场服务
        /// </summary>
        public List<SceneService> SelectSceneServiceAllByDateTime(SceneService s)
        {
            // The filter is passed as a whole SceneService object rather than as separate date
            // values.
            return new List<SceneService>(sssrv.SelectSceneServiceAllByDateTime(s));
        }
    }
}
