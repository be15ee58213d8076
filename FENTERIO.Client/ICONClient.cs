/*
 * Lazily created singleton that forwards icon queries, inserts and deletes to the ICON web-service
 * proxy. Each call adds the current session token from CommonData.Instance.MyToken. The private
 * constructor creates and configures the static proxy, and it runs only the first time Current is
 * read.
 */
using FENTERIO.Common;
using System.Collections.Generic;

namespace FENTERIO.Client
{
    public class ICONClient
    {
        private static ICONSrv.ICONSrv iconsrv;
        private static ICONClient _iConClient;

        private ICONClient()
        {
            iconsrv = new ICONSrv.ICONSrv();
            CommonFunction.SetBaseWebReference(iconsrv);
        }

        public static ICONClient Current
        {
            get
            {
                if (_iConClient == null)
                {
                    _iConClient = new ICONClient();
                }
                return _iConClient;
            }
        }

        /// <summary>
        /// The service's array result is copied into a new list; a null array makes the List
        /// constructor throw ArgumentNullException.
        /// </summary>
        public List<ICONSrv.ICON> GetAllICON(string t)
        {
            return new List<ICONSrv.ICON>(iconsrv.GetAllICON(t, CommonData.Instance.MyToken));
        }

        public bool InsertICON(ICONSrv.ICON i)
        {
            return iconsrv.InsertICON(i, CommonData.Instance.MyToken);
        }

        public bool DeleICON(ICONSrv.ICON i)
        {
            return iconsrv.DeleICON(i, CommonData.Instance.MyToken);
        }

        public List<ICONSrv.ICON> SelectThwIconForID(string t)
        {
            return new List<ICONSrv.ICON>(iconsrv.SelectThwIconForID(t, CommonData.Instance.MyToken));
        }
    }
}
