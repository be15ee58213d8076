// Stand-in for the platform's ChatReplySrv.asmx (which reply text answers a keyword code or a
// combination of codes, joined as "code1|code2"): the list comes from data\ChatReplySrv.xml.
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.ChatReplySrv;

namespace FENTERIOServer
{
    public class ChatReplySrv
    {
        public List<ChatReply> Replies = new List<ChatReply>();

        public ChatReply[] SelectChatReplyByEncodes(string encode)
        {
            return Replies.Where(x => x.Encodes == encode).ToArray();
        }

        public ChatReply[] SelectChatReplyLikeEncodes(string encode)
        {
            return Replies.Where(x => x.Encodes.Contains(encode)).ToArray();
        }
    }
}
