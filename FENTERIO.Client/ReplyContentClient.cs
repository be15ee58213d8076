using System.Collections.Generic;
using FENTERIO.Client.ReplyContentSrv;
using FENTERIO.Common;

namespace FENTERIO.Client
{
    /// <summary>
    /// Lazily created single wrapper around the ReplyContentSrv proxy: the reply texts that a chat
    /// reply (ChatReply.RCID) points at.
    /// </summary>
    public class ReplyContentClient
    {
        private static ReplyContentSrv.ReplyContentSrv rcsrv;
        private static ReplyContentClient _ReplyContentClient;

        private ReplyContentClient()
        {
            rcsrv = new ReplyContentSrv.ReplyContentSrv();
            CommonFunction.SetBaseWebReference(rcsrv);
        }

        public static ReplyContentClient Current
        {
            get
            {
                if (_ReplyContentClient == null)
                {
                    _ReplyContentClient = new ReplyContentClient();
                }
                return _ReplyContentClient;
            }
        }

        /// <summary>
        /// 根据回复内容编号查询回复内容
        /// </summary>
        public List<ReplyContent> SelectReplyContentByID(string rcid)
        {
            return new List<ReplyContent>(rcsrv.SelectReplyContentByID(rcid));
        }
    }
}
