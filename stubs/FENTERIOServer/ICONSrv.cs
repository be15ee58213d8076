// Stand-in for the platform's ICONSrv.asmx (avatars and tool icons): the icons are kept in memory.
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.ICONSrv;

namespace FENTERIOServer
{
    public class ICONSrv
    {
        public List<ICON> ICONs = new List<ICON>();

        public bool InsertICON(ICON i, string token)
        {
            ICONs.Add(i);
            return true;
        }

        public bool DeleICON(ICON i, string token)
        {
            return ICONs.RemoveAll(x => x.ID == i.ID) > 0;
        }

        /// <summary>
        /// The icons of type t.
        /// </summary>
        public ICON[] GetAllICON(string t, string token)
        {
            return ICONs.Where(x => x.Type == t).ToArray();
        }

        /// <summary>
        /// The icon whose ID is t.
        /// </summary>
        public ICON[] SelectThwIconForID(string t, string token)
        {
            return ICONs.Where(x => x.ID == t).ToArray();
        }
    }
}
