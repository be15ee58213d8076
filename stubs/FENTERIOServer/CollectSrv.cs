// Stand-in for the platform's CollectSrv.asmx (customers' favourites): the favourites are kept in
// memory. CollectType names the kind of the object CollectObjectID: "0" question, "1" document,
// "2" video (as the program sends them).
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.CollectSrv;

namespace FENTERIOServer
{
    public class CollectSrv
    {
        public List<Collection> Collections = new List<Collection>();

        /// <summary>
        /// Stores the favourite; collectTimeCount is how many favourites its object now has.
        /// </summary>
        public bool AddCollect(Collection c, string token, out int collectTimeCount)
        {
            Collections.Add(c);
            collectTimeCount = Collections.Count(x => x.CollectObjectID == c.CollectObjectID);
            return true;
        }

        public Collection[] GetAllCollection(Collection c, string token)
        {
            return Collections.Where(x => x.CustomerID == c.CustomerID).ToArray();
        }

        /// <summary>
        /// The favourites of c's object, of c's customer and kind where c names them.
        /// </summary>
        public Collection[] GetCollectionByObjId(Collection c, string token)
        {
            return Collections.Where(x => x.CollectObjectID == c.CollectObjectID && (c.CustomerID == null || x.CustomerID == c.CustomerID) && (c.CollectType == null || x.CollectType == c.CollectType)).ToArray();
        }

        /// <summary>
        /// The IDs of the objects among the customer's favourites, for the services that list them.
        /// </summary>
        internal static List<string> Collected(string customerId)
        {
            return ((CollectSrv)SoapServer.Service("CollectSrv")).Collections.Where(x => x.CustomerID == customerId).Select(x => x.CollectObjectID).ToList();
        }

        public bool DeleteCollect(Collection c, string token)
        {
            Collection[] gone = GetCollectionByObjId(c, token);
            Collections.RemoveAll(gone.Contains);
            return gone.Length > 0;
        }
    }
}
