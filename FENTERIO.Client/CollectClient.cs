/*
 * Wraps the generated collect web-service proxy, adding the session token from
 * CommonData.Instance.MyToken to every call and copying array results into lists. The constructor
 * creates the static proxy and configures it through CommonFunction.SetBaseWebReference, and
 * Current lazily builds one shared instance. GetCollect reshapes a jagged array into three lists.
 */
using FENTERIO.Client.CollectSrv;
using FENTERIO.Common;
using System;
using System.Collections.Generic;

namespace FENTERIO.Client
{
    public class CollectClient
    {
        private static CollectSrv.CollectSrv csrv;
        private static CollectClient _CollectClient;

        /// <summary>
        /// Because the constructor is public, every new instance replaces the static proxy, which
        /// is shared with the instance from Current.
        /// </summary>
        public CollectClient()
        {
            csrv = new CollectSrv.CollectSrv();
            CommonFunction.SetBaseWebReference(csrv);
        }

        public static CollectClient Current
        {
            get
            {
                if (_CollectClient == null)
                {
                    _CollectClient = new CollectClient();
                }
                return _CollectClient;
            }
        }

        public bool AddCollect(Collection c,out int collectTimeCount)
        {
            return csrv.AddCollect(c, CommonData.Instance.MyToken,out collectTimeCount);
        }
       
        public bool DeleteCollect(Collection c)
        {
            return csrv.DeleteCollect(c, CommonData.Instance.MyToken);
        }

        public List<Collection> GetAllCollection(Collection c)
        {
            return new List<Collection>(csrv.GetAllCollection(c, CommonData.Instance.MyToken));
        }

        public List<Collection> GetCollectionByObjId(Collection c)
        {
            return new List<Collection>(csrv.GetCollectionByObjId(c, CommonData.Instance.MyToken));
        }
        /// <summary>
        /// Returns exactly three lists built from o[0], o[1] and o[2] in that order, or null, so
        /// callers must check for null before indexing.
        /// </summary>
        public List<object>[] GetCollect(string CustomerId)
        {
            object[][] o = null;
            List<object>[] lists = null;
            try
            {
                o = csrv.GetCollect(CustomerId, CommonData.Instance.MyToken);
                // Any exception here, including a null or short result, is swallowed and leaves
                // lists null.
                lists = new List<object>[] { new List<object>(o[0]), new List<object>(o[1]), new List<object>(o[2]) };
            }
            catch (Exception)
            {
            }
            return lists;
        }
    }
}
