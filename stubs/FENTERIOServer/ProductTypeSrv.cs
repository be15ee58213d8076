// Stand-in for the platform's ProductTypeSrv.asmx (product lines): the types are kept in memory.
using System.Collections.Generic;
using FENTERIO.Client.ProductTypeSrv;

namespace FENTERIOServer
{
    public class ProductTypeSrv
    {
        public List<ProductType> ProductTypes = new List<ProductType>();

        public bool AddProductType(ProductType p, string token)
        {
            ProductTypes.Add(p);
            return true;
        }

        public ProductType[] GetAllProductType(string token)
        {
            return ProductTypes.ToArray();
        }

        /// <summary>
        /// The types as items of the product tree: TVID is the type's ID.
        /// </summary>
        public ProductType[] SelectProTypeName(string token)
        {
            foreach (ProductType p in ProductTypes)
            {
                p.TVID = p.ID;
            }
            return ProductTypes.ToArray();
        }
    }
}
