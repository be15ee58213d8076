// Stand-in for the platform's WXAssistActivitySrv.asmx (the WeChat assist activity: the persons
// taking part and their prizes): the persons come from data\WXAssistActivitySrv.xml and are kept
// in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.WXAssistActivitySrv;

namespace FENTERIOServer
{
    public class WXAssistActivitySrv
    {
        public List<WXAssistPerson> Persons = new List<WXAssistPerson>();

        /// <summary>
        /// The persons whose prize is received ("1") or not ("0") as Record.P_IsReceive says, all
        /// of them when it is null.
        /// </summary>
        public WXAssistPerson[] GetTheWXAssistPerson(WXAssistPerson Record)
        {
            return Persons.Where(x => Record.P_IsReceive == null || x.P_IsReceive == Record.P_IsReceive).ToArray();
        }

        /// <summary>
        /// Marks the prizes of the persons P_GuID as received now; false when none of them exists.
        /// </summary>
        public bool AcceptThePrize(string[] P_GuID)
        {
            List<WXAssistPerson> found = Persons.Where(x => P_GuID.Contains(x.P_GuID)).ToList();
            foreach (WXAssistPerson p in found)
            {
                p.P_IsReceive = "1";
                p.P_ReceiveDateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
            return found.Count > 0;
        }
    }
}
