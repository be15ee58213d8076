// Stand-in for the platform's ReplyContentSrv.asmx (the chat robot's reply texts): the list comes
// from data\ReplyContentSrv.xml.
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.ReplyContentSrv;

namespace FENTERIOServer
{
    public class ReplyContentSrv
    {
        public List<ReplyContent> Contents = new List<ReplyContent>();

        public ReplyContent[] SelectReplyContentByID(string rcid)
        {
            return Contents.Where(x => x.RCID == rcid).ToArray();
        }
    }
}
