using System.Collections.Generic;
using FENTERIO.Client.ShowCollectionSrv;
using FENTERIO.Common;

namespace FENTERIO.Client
{
    /// <summary>
    /// Lazily created single wrapper around the ShowCollectionSrv proxy (the favourites screen).
    /// </summary>
    public class ShowCollectionClient
    {
        private static ShowCollectionSrv.ShowCollectionSrv scsrv;
        private static ShowCollectionClient _ShowCollectionClient;

        private ShowCollectionClient()
        {
            scsrv = new ShowCollectionSrv.ShowCollectionSrv();
            CommonFunction.SetBaseWebReference(scsrv);
        }

        public static ShowCollectionClient Current
        {
            get
            {
                if (_ShowCollectionClient == null)
                {
                    _ShowCollectionClient = new ShowCollectionClient();
                }
                return _ShowCollectionClient;
            }
        }

        /// <summary>
        /// 根据条件查询收藏列表: the customer's favourites of g's kind and title keys, rows
        /// g.StartNum to g.EndNum; count is the total.
        /// </summary>
        public List<GlobalSearch> GetCollenctionListBy(GlobalSearch g, out int count)
        {
            return new List<GlobalSearch>(scsrv.GetCollenctionListBy(g, out count));
        }
    }
}
