// Stand-in for the platform's ProductTypeSrv.asmx (product lines): the types are kept in memory.
using System.Collections.Generic;
using System.Linq;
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

        public bool DeleteProductType(ProductType p, string token)
        {
            return ProductTypes.RemoveAll(x => x.ID == p.ID) > 0;
        }

        public bool UpdateProductType(ProductType p, string token)
        {
            int index = ProductTypes.FindIndex(x => x.ID == p.ID);
            if (index < 0)
            {
                return false;
            }
            ProductTypes[index] = p;
            return true;
        }

        public ProductType[] CheckProductTypeName(ProductType p, string token)
        {
            return ProductTypes.Where(x => x.TypeName == p.TypeName).ToArray();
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
