/*
 * Wraps the chat-reply web service proxy behind one lazily created instance. Current builds that
 * instance on first use. Its constructor creates the proxy, keeps it in a static field and hands
 * it to SetBaseWebReference. Each query or delete method then forwards its argument to the proxy
 * and copies any returned array into a new list.
 */
using System.Collections.Generic;
using FENTERIO.Client.ChatReplySrv;

namespace FENTERIO.Client
{
    public class ChatReplyClient
    {
        /// <summary>
        /// Static, so every method reaches the proxy through this field. It stays null until the
        /// first read of Current runs the constructor.
        /// </summary>
        private static ChatReplySrv.ChatReplySrv csrv = null;
        private static ChatReplyClient _ChatReplyClient;

        private  ChatReplyClient()
        {
            csrv = new ChatReplySrv.ChatReplySrv();
            //设置基础WEB SERVICE引用
            FENTERIO.Common.CommonFunction.SetBaseWebReference(csrv);
        }
        public static ChatReplyClient Current
        {
            get {
                if (_ChatReplyClient == null) {
                    _ChatReplyClient = new ChatReplyClient();
                }
                return _ChatReplyClient ;
            }
        }
        /// <summary>
        /// 根据进线编号查询聊天回复记录
        /// </summary>
        /// <param name="encode"></param>
        /// <returns></returns>
        public   List<FENTERIO.Client.ChatReplySrv.ChatReply> SelectChatReplyByEncodes(string encode)
        {

            // Copies the service's array into a new list, so callers can add or remove items
            // without touching the proxy's result.
            return new List<FENTERIO.Client.ChatReplySrv.ChatReply>(
                 csrv.SelectChatReplyByEncodes(encode));

        }
        /// <summary>
        /// 按进线编号模糊查询
        /// </summary>
        /// <param name="encode"></param>
        /// <returns></returns>
        public   List<FENTERIO.Client.ChatReplySrv.ChatReply> SelectChatReplyLikeEncodes(string encode)
        {
            return new List<FENTERIO.Client.ChatReplySrv.ChatReply>(
                 csrv.SelectChatReplyLikeEncodes(encode));
        }

        /// <summary>
        /// 删除选中的和聊天回复记录相关的数据
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        public   bool DeleteChatReplyAndReplyContent(FENTERIO.Client.ChatReplySrv.ChatReply c)
        {
            return csrv.DeleteChatReplyAndReplyContent(c);
        }
    }
}
