using System.Collections.Generic;
using FENTERIO.Client.ChatKeyWordSrv;
using FENTERIO.Common;

namespace FENTERIO.Client
{
    /// <summary>
    /// Lazily created single wrapper around the ChatKeyWordSrv proxy: the keywords the chat robot
    /// looks for in a typed question.
    /// </summary>
    public class ChatKeyWordClient
    {
        private static ChatKeyWordSrv.ChatKeyWordSrv cksrv;
        private static ChatKeyWordClient _ChatKeyWordClient;

        private ChatKeyWordClient()
        {
            cksrv = new ChatKeyWordSrv.ChatKeyWordSrv();
            CommonFunction.SetBaseWebReference(cksrv);
        }

        public static ChatKeyWordClient Current
        {
            get
            {
                if (_ChatKeyWordClient == null)
                {
                    _ChatKeyWordClient = new ChatKeyWordClient();
                }
                return _ChatKeyWordClient;
            }
        }

        /// <summary>
        /// 查询所有关键字
        /// </summary>
        public List<ChatKeyWord> GetAllKeyWord()
        {
            return new List<ChatKeyWord>(cksrv.GetAllKeyWord());
        }
    }
}
