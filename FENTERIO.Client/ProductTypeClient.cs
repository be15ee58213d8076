/*
 * Lazily created singleton that forwards product-type create, update, delete and query calls to
 * the generated proxy, each with the session token from CommonData.Instance.MyToken. Query results
 * arrive as arrays and are copied into new lists, and boolean results are passed through
 * unchanged. The proxy is created and configured through SetBaseWebReference only inside the
 * private constructor, which runs the first time Current is read.
 */
using System.Collections.Generic;
using FENTERIO.Client.ProductTypeSrv;
using FENTERIO.Common;

namespace FENTERIO.Client
{
    public class ProductTypeClient
    {
        private static ProductTypeSrv.ProductTypeSrv psrv;
       
        private static ProductTypeClient _ProductTypeClient;
        private ProductTypeClient()
        {
            psrv = new ProductTypeSrv.ProductTypeSrv();
            Common.CommonFunction.SetBaseWebReference(psrv);
        }

        public static ProductTypeClient Current
        {
            get
            {
                if (_ProductTypeClient == null)
                {
                    _ProductTypeClient = new ProductTypeClient();
                }
                return _ProductTypeClient;
            }
        }

        public bool AddProductType(ProductType p)
        {            
            return psrv.AddProductType(p, CommonData.Instance.MyToken);
        }

        public bool DeleteProductType(ProductType p)
        {
            return psrv.DeleteProductType(p, CommonData.Instance.MyToken);
        }

        public bool UpdateProductType(ProductType p)
        {
            return psrv.UpdateProductType(p, CommonData.Instance.MyToken);
        }

        public List<ProductType> GetAllProductType()
        {
            return new List<ProductType>(psrv.GetAllProductType(CommonData.Instance.MyToken));
        }
        /// <summary>
        /// Passes the whole ProductType to the service, which decides which fields to compare, and
        /// returns the matches it sends back as a list.
        /// </summary>
        public List<ProductType> CheckProductTypeName(ProductType p)
        {
            return new List<ProductType>(psrv.CheckProductTypeName(p, CommonData.Instance.MyToken));
        }
        /// <summary>
        /// 查询类型名称
        /// </summary>
        public List<ProductType> SelectProTypeName()
        {
            return new List<ProductType>(psrv.SelectProTypeName(CommonData.Instance.MyToken));
        }

    }

}
