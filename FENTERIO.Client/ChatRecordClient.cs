/*
 * Gives the client one shared wrapper over the chat-record web service proxy. Current builds it on
 * first read, and the private constructor creates the proxy and configures it through
 * SetBaseWebReference before any call. The query methods copy the returned arrays into new lists,
 * while the add and download methods return the proxy's results unchanged.
 */
using System.Collections.Generic;
using FENTERIO.Common;
using FENTERIO.Client.ChatRecordSrv;

namespace FENTERIO.Client
{
    public class ChatRecordClient
    {
        /// <summary>
        /// Static proxy that is set only in the private constructor, so it stays null until Current
        /// is first read.
        /// </summary>
        static FENTERIO.Client.ChatRecordSrv.ChatRecordSrv csrv = null;
        private static ChatRecordClient _ChatRecordClient;
        private ChatRecordClient()
        {
            csrv = new ChatRecordSrv.ChatRecordSrv();
            Common.CommonFunction.SetBaseWebReference(csrv);
        }
         
        public static ChatRecordClient Current
        {
            get
            {
                if (_ChatRecordClient == null)
                {
                    _ChatRecordClient = new ChatRecordClient();
                }
                return _ChatRecordClient;
            }
        }

        /// <summary>
        /// 客户端调用查询某一天聊天记录
        /// </summary>
        public List<ChatRecord> SelectChatRecordByDay(ChatRecord c)
        {
            // new List<ChatRecord> throws ArgumentNullException on a null array, so callers get a
            // list or an exception, never null.
            return new List<ChatRecord>(csrv.SelectChatRecordByDay(c));
        }

        /// <summary>
        /// 客户端调用查询聊天记录时间段
        /// </summary>
        public List<ChatRecord> SelectChatRecordTimePart(ChatRecord c)
        {
            return new List<ChatRecord>(csrv.SelectChatRecordTimePart(c));
        }

        /// <summary>
        /// 客户端调用查询全部聊天记录
        /// </summary>
        public List<ChatRecord> SelectChatRecordAll(ChatRecord c)
        {
            return new List<ChatRecord>(csrv.SelectChatRecordAll(c));
        }

        /// <summary>
        /// 客户端调用添加聊天记录
        /// </summary>
        public bool AddChatRecord(ChatRecord c, byte[] f)
        {
            return csrv.AddChatRecord(c, f);
        }

        /// <summary>
        /// 客户端调用下载图片
        /// </summary>
        public byte[] DownLoad(string filename)
        {
            return csrv.DownLoad(filename);
        }
    }
}
