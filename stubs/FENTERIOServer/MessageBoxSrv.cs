// Stand-in for the platform's MessageBoxSrv.asmx (messages pushed to customers): the messages are
// kept in memory. A customer is sent the messages for his role band and service area.
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.MessageBoxSrv;

namespace FENTERIOServer
{
    public class MessageBoxSrv
    {
        public List<MessageBoxs> Messages = new List<MessageBoxs>();

        public bool AddText(MessageBoxs n, string token)
        {
            Messages.Add(n);
            return true;
        }

        /// <summary>
        /// The messages for me.Role and me.ServiceArea, newest first: rows me.StartNum to
        /// me.EndNum (from 1).
        /// </summary>
        public MessageBoxs[] GetMessageBoxListByMessageBox(MessageBoxs me)
        {
            return Enumerable.Reverse(Messages).Where(x => x.Role == me.Role && x.ServiceArea == me.ServiceArea)
                .Skip(me.StartNum - 1).Take(me.EndNum - me.StartNum + 1).ToArray();
        }
    }
}
