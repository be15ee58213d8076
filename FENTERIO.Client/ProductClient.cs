/*
 * Client side of the ProductSrv web service for product types and their functional modules:
 * create, update, delete, duplicate checks and queries. One instance, created on first use and
 * reached through Current, holds a static proxy set up in the private constructor. Every method
 * except GetTheProduct sends CommonData.Instance.MyToken with its request. The list queries copy
 * the service's array into a new List.
 */
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Common;

namespace FENTERIO.Client
{
    public class ProductClient
    {
        /// <summary>
        /// Static, so once Current has run, this single proxy is shared for the rest of the
        /// process.
        /// </summary>
        private static ProductSrv.ProductSrv psrv;

        private static ProductClient _ProductClient;

        /// <summary>
        /// Reachable only through Current; passes the proxy to SetBaseWebReference before first
        /// use.
        /// </summary>
        private ProductClient()
        {
            psrv = new ProductSrv.ProductSrv();
            CommonFunction.SetBaseWebReference(psrv);
        }

        public static ProductClient Current
        {
            get
            {
                // The first access creates the instance; later accesses return the same one.
                if (_ProductClient == null)
                {
                    _ProductClient = new ProductClient();
                }
                return _ProductClient;
            }
        }

        //添加一个产品类型
        public bool AddProduct(ProductSrv.Product p)
        {
            return psrv.AddProduct(p, CommonData.Instance.MyToken);
        }

        //删除一个产品类型
        public bool DeleteProduct(ProductSrv.Product p)
        {
            return psrv.DeleteProduct(p, CommonData.Instance.MyToken);
        }

        //修改产品类型
        public bool UpdateProduct(ProductSrv.Product p)
        {
            return psrv.UpdateProduct(p, CommonData.Instance.MyToken);
        }

        //查询所有的产品类型
        public List<ProductSrv.Product> GetAllProduct()
        {
            return new List<ProductSrv.Product>( psrv.GetAllProduct(CommonData.Instance.MyToken));
        }

        //检查产品类型名称是否被使用
        public List<ProductSrv.Product> CheckProductName(ProductSrv.Product p)
        {
            // Returns the products the service matches rather than a yes/no flag, so callers
            // decide from what the list contains.
            return new List<ProductSrv.Product>(psrv.CheckProductName(p, CommonData.Instance.MyToken));
        }

        //检查产品编码是否被使用
        public List<ProductSrv.Product> CheckProductCode(ProductSrv.Product p)
        {
            return new List<ProductSrv.Product>(psrv.CheckProductCode(p, CommonData.Instance.MyToken));
        }

        //根据类型码查询出所有该类型码下的所有产品类型
        public List<ProductSrv.Product> SelelctProductByType(string type)
        {
            return new List<ProductSrv.Product>( psrv.SelelctProductByType(type, CommonData.Instance.MyToken));
        }

        /// <summary>
        /// 根据前端传进的product对象查询
        /// </summary>
        /// <returns></returns>
        public List<ProductSrv.Product> GetTheProduct(ProductSrv.Product p)
        {
            // Unlike the other calls here, this sends no token; ToList copies the result into a
            // new list.
            return psrv.GetTheProduct(p).ToList();
        }


        /// <summary>
        /// 增加产品功能模块的客户端方法
        /// </summary>
        /// <param name="fm">功能模块类型的对象</param>
        /// <param name="flag">0为一次性全部保存，1为文本逐行保存</param>
        /// <returns></returns>
        public bool SaveFunctionalModelClient(ProductSrv.FunctionalModules fm, int flag)
        {
            // flag is passed through unchanged, and the service picks the save mode from it.
            return psrv.SaveFunctionalModelService(fm, flag, CommonData.Instance.MyToken);
        }

        /// <summary>
        /// 删除功能模块客户端方法
        /// </summary>
        /// <param name="fm"></param>
        /// <returns></returns>
        public bool DeleteFunctionalModelClient(ProductSrv.FunctionalModules fm)
        {
            return psrv.DeleteFunctionalModelService(fm, CommonData.Instance.MyToken);
        }


        /// <summary>
        /// 根据ProductId获取该产品下所有的功能模块的客户端方法
        /// </summary>
        /// <param name="strProductId">string类型的产品ID</param>
        /// <returns></returns>
        public List<ProductSrv.FunctionalModules> SelectFunctionalModelListClient(string strProductId)
        {
            // Looks up modules by the product ID string and copies the resulting array into a new
            // list.
            return new List<ProductSrv.FunctionalModules>(psrv.SelectFunctionalModelListService(strProductId, CommonData.Instance.MyToken));
        }


        /// <summary>
        /// 判断功能点是否重复（客户端调用）
        /// </summary>
        /// <param name="fm"></param>
        /// <returns></returns>
        public int RepeatedFunctionalModeClient(ProductSrv.FunctionalModules fm)
        {
            // Returns the service's int as it is; the caller interprets it.
            return psrv.RepeatedFunctionalModeService(fm, CommonData.Instance.MyToken);
        }
    }
}
