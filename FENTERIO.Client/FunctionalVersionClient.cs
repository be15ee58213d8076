/*
 * Wraps the functional-version service for query, add, update and delete behind one lazily created
 * instance reached through Current. The private constructor builds the proxy, passes it to
 * CommonFunction.SetBaseWebReference, and stores it in a static field. Each method forwards its
 * argument unchanged to that proxy. Unlike the message box client, none of these calls send a
 * token.
 */
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Common;
using FENTERIO.Client.FunctionalVersionSrv;

namespace FENTERIO.Client
{
    /// <summary>
    /// 版本功能表
    /// </summary>
    /// 
    public class FunctionalVersionClient
    {
        private static FunctionalVersionSrv.FunctionalVersionSrv fsrv = null;
        private static FunctionalVersionClient _FunctionalVersionClient;
        /// <summary>
        /// Private, so Current is the only way to get an instance, and the proxy is set up on the
        /// first read of Current.
        /// </summary>
        private FunctionalVersionClient()
        {
            fsrv = new  FENTERIO.Client.FunctionalVersionSrv.FunctionalVersionSrv();
            CommonFunction.SetBaseWebReference(fsrv);
        }
        public static FunctionalVersionClient Current
        {
            get
            {
                if (_FunctionalVersionClient == null)
                {
                    _FunctionalVersionClient = new FunctionalVersionClient();
                }
                return _FunctionalVersionClient;
            }
        }
        
        /// <summary>
        /// 根据功能产品查版本功能集合
        /// </summary>
        /// <param name="f"></param>
        /// <returns></returns>
        public List<FunctionalVersion> SelectFunctionalVersion(FunctionalVersion f)
        {
            // The filter object goes to the service as-is. The returned array is copied into a new
            // list, so callers may add or remove items without touching the proxy's result.
            return fsrv.SelectFunctionalVersion(f).ToList();
        }
        /// <summary>
        /// 增加功能版本信息
        /// </summary>
        /// <param name="f"></param>
        /// <returns></returns>
         public bool AddFunctionalVersion(FunctionalVersion f)
        {
            return fsrv.AddFunctionalVersion(f);
        }
        /// <summary>
        /// 修改功能版本信息
        /// </summary>
        /// <param name="f"></param>
        /// <returns></returns>
        public bool UpdateFunctionalVersion(FunctionalVersion f)
        {
            return fsrv.UpdateFunctionalVersion(f);
        }
        /// <summary>
        /// 删除功能版本信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool DeleteFunctionalVersion(string id)
        {
            // Deletes by the id string alone, and the bool result comes straight from the service.
            return fsrv.DeleteFunctionalVersion(id);
        }
        /// <summary>
        /// 根据产品ID删除功能版本信息
        /// </summary>
        /// <param name="productid"></param>
        /// <returns></returns>
        public bool DeleteFunctionalVersionByProductID(string productid)
        {
            // Keyed on the product id rather than the record id that DeleteFunctionalVersion
            // takes.
            return fsrv.DeleteFunctionalVersionByProductID(productid);
        }
    }
}
