/*
 * Gives the client one shared entry point for hotline service queries. The first read of Current
 * runs the private constructor, which creates the SOAP proxy and passes it to
 * CommonFunction.SetBaseWebReference. Each method then forwards its argument to that proxy and
 * copies any array result into a list.
 */
using System.Collections.Generic;
using FENTERIO.Client.HotlineServiceListingSrv;
using FENTERIO.Common;

namespace FENTERIO.Client
{
    /// <summary>
    /// Lazily created single wrapper around the HotlineServiceListingSrv proxy (hotline service
    /// records).
    /// </summary>
    public class HotlineServiceListingClient
    {
        /// <summary>
        /// Static, so every caller of Current shares this one proxy; only the private constructor
        /// assigns it.
        /// </summary>
        private static HotlineServiceListingSrv.HotlineServiceListingSrv hslsrv;
        private static HotlineServiceListingClient _HotlineServiceListingClient;

        private HotlineServiceListingClient()
        {
            hslsrv = new HotlineServiceListingSrv.HotlineServiceListingSrv();
            CommonFunction.SetBaseWebReference(hslsrv);
        }

        public static HotlineServiceListingClient Current
        {
            get
            {
                // Only the first read builds the instance, so the proxy is set up once; later
                // reads return the same object.
                if (_HotlineServiceListingClient == null)
                {
                    _HotlineServiceListingClient = new HotlineServiceListingClient();
                }
                return _HotlineServiceListingClient;
            }
        }

        /// <summary>
        /// 按服务编号和时间段查询热线服务清单
        /// </summary>
        public List<HotlineServiceListing> SelectHotlineServiceListingAllByDateTime(HotlineServiceListing h)
        {
            // Copies the returned array into a new list; a null array would make the List
            // constructor throw ArgumentNullException.
            return new List<HotlineServiceListing>(hslsrv.SelectHotlineServiceListingAllByDateTime(h));
        }

        /// <summary>
        /// 按服务编号和时间段分页查询热线服务记录，count为记录总数
        /// </summary>
        public List<HotLine> GetTheHotlineServiceListingAllByDateTimePaging(HotLine h, out int count)
        {
            // The proxy fills count from the second value of the SOAP response, separate from the
            // rows of the page.
            return new List<HotLine>(hslsrv.GetTheHotlineServiceListingAllByDateTimePaging(h, out count));
        }

        /// <summary>
        /// 按ID查询一条热线服务记录
        /// </summary>
        public HotLine GetAllHotLineByID(HotLine h)
        {
            return hslsrv.GetAllHotLineByID(h);
        }
    }
}
