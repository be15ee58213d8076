// Stand-in for the platform's FunctionalVersionSrv.asmx (the versions of each product): the
// versions are kept in memory.
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.FunctionalVersionSrv;

namespace FENTERIOServer
{
    public class FunctionalVersionSrv
    {
        public List<FunctionalVersion> Versions = new List<FunctionalVersion>();

        public bool AddFunctionalVersion(FunctionalVersion f)
        {
            Versions.Add(f);
            return true;
        }

        public bool UpdateFunctionalVersion(FunctionalVersion f)
        {
            int index = Versions.FindIndex(x => x.FunctionalVersionID == f.FunctionalVersionID);
            if (index < 0)
            {
                return false;
            }
            Versions[index] = f;
            return true;
        }

        public bool DeleteFunctionalVersion(string id)
        {
            return Versions.RemoveAll(x => x.FunctionalVersionID == id) > 0;
        }

        public bool DeleteFunctionalVersionByProductID(string productid)
        {
            return Versions.RemoveAll(x => x.ProductID == productid) > 0;
        }

        /// <summary>
        /// The versions of the product f.ProductID.
        /// </summary>
        public FunctionalVersion[] SelectFunctionalVersion(FunctionalVersion f)
        {
            return Versions.Where(x => x.ProductID == f.ProductID).ToArray();
        }
    }
}
