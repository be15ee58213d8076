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

        /// <summary>
        /// The versions of the product f.ProductID.
        /// </summary>
        public FunctionalVersion[] SelectFunctionalVersion(FunctionalVersion f)
        {
            return Versions.Where(x => x.ProductID == f.ProductID).ToArray();
        }
    }
}
