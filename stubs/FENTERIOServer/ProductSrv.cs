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

        public bool DeleteProduct(Product p, string token)
        {
            return Products.RemoveAll(x => x.ID == p.ID) > 0;
        }

        public bool UpdateProduct(Product p, string token)
        {
            int index = Products.FindIndex(x => x.ID == p.ID);
            if (index < 0)
            {
                return false;
            }
            Products[index] = p;
            return true;
        }

        public Product[] CheckProductName(Product p, string token)
        {
            return Products.Where(x => x.Name == p.Name).ToArray();
        }

        /// <summary>
        /// The products whose code is p.ID: the proxy's product carries no code beside its ID.
        /// </summary>
        public Product[] CheckProductCode(Product p, string token)
        {
            return Products.Where(x => x.ID == p.ID).ToArray();
        }

        /// <summary>
        /// The products of the product line whose code is type: a line names its products' IDs,
        /// joined by "/" ("GS/PS").
        /// </summary>
        public Product[] SelelctProductByType(string type, string token)
        {
            return Products.Where(x => type.Split('/').Contains(x.ID)).ToArray();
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

        public bool DeleteFunctionalModelService(FunctionalModules fm, string token)
        {
            return Modules.RemoveAll(x => x.ID == fm.ID) > 0;
        }

        /// <summary>
        /// How many modules of the product fm.ProductID are named fm.FuncationalModelName already.
        /// </summary>
        public int RepeatedFunctionalModeService(FunctionalModules fm, string token)
        {
            return Modules.Count(x => x.ProductID == fm.ProductID && x.FuncationalModelName == fm.FuncationalModelName);
        }

        public FunctionalModules[] SelectFunctionalModelListService(string strProductId, string token)
        {
            return Modules.Where(x => x.ProductID == strProductId).ToArray();
        }
    }
}
