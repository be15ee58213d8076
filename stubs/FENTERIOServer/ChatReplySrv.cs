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

        /// <summary>
        /// Deletes the reply c.ID and its reply text (ReplyContentSrv, RCID).
        /// </summary>
        public bool DeleteChatReplyAndReplyContent(ChatReply c)
        {
            ChatReply stored = Replies.FirstOrDefault(x => x.ID == c.ID);
            if (stored == null)
            {
                return false;
            }
            Replies.Remove(stored);
            ((ReplyContentSrv)SoapServer.Service("ReplyContentSrv")).Contents.RemoveAll(x => x.RCID == stored.RCID);
            return true;
        }

        public ChatReply[] SelectChatReplyLikeEncodes(string encode)
        {
            return Replies.Where(x => x.Encodes.Contains(encode)).ToArray();
        }
    }
}
