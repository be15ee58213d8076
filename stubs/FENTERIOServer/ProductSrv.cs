// Stand-in for the platform's ProductSrv.asmx (products and their functional modules): both are
// kept in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.ProductSrv;

namespace FENTERIOServer
{
    public class ProductSrv
    {
        public List<Product> Products = new List<Product>();

        public List<FunctionalModules> Modules = new List<FunctionalModules>();

        public bool AddProduct(Product p, string token)
        {
            Products.Add(p);
            return true;
        }

        public Product[] GetAllProduct(string token)
        {
            return Products.ToArray();
        }

        /// <summary>
        /// The product p.ID; every product when it is null (the product line that covers them all).
        /// </summary>
        public Product[] GetTheProduct(Product p)
        {
            return Products.Where(x => p.ID == null || x.ID == p.ID).ToArray();
        }

        /// <summary>
        /// flag 0 stores fm as it is; flag 1 stores one module for each line of its name.
        /// </summary>
        public bool SaveFunctionalModelService(FunctionalModules fm, int flag, string token)
        {
            if (flag != 1)
            {
                Modules.Add(fm);
                return true;
            }
            foreach (string line in fm.FuncationalModelName.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Modules.Add(new FunctionalModules { ID = Guid.NewGuid().ToString(), ProductID = fm.ProductID, FuncationalModelName = line.Trim() });
            }
            return true;
        }

        public FunctionalModules[] SelectFunctionalModelListService(string strProductId, string token)
        {
            return Modules.Where(x => x.ProductID == strProductId).ToArray();
        }
    }
}
