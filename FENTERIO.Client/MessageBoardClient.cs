/*
 * Wraps the message-board SOAP proxy behind one lazily built instance. The first read of Current
 * runs the private constructor, which creates the proxy and hands it to
 * CommonFunction.SetBaseWebReference before any call. Insert and state-update calls return the
 * service's bool unchanged, and the two queries copy the returned arrays into lists.
 */
using System.Collections.Generic;
using FENTERIO.Client.MessageBoardSrv;
using FENTERIO.Common;

namespace FENTERIO.Client
{
    /// <summary>
    /// Lazily created single wrapper around the MessageBoardSrv proxy (留言板).
    /// </summary>
    public class MessageBoardClient
    {
        /// <summary>
        /// Static and set only by the constructor, so every method uses the proxy prepared there.
        /// </summary>
        private static MessageBoardSrv.MessageBoardSrv mbsrv;
        private static MessageBoardClient _MessageBoardClient;

        private MessageBoardClient()
        {
            mbsrv = new MessageBoardSrv.MessageBoardSrv();
            CommonFunction.SetBaseWebReference(mbsrv);
        }

        public static MessageBoardClient Current
        {
            get
            {
                // Creates the instance on first use only; afterwards the same object and proxy are
                // returned.
                if (_MessageBoardClient == null)
                {
                    _MessageBoardClient = new MessageBoardClient();
                }
                return _MessageBoardClient;
            }
        }

        /// <summary>
        /// 留言
        /// </summary>
        public bool InsertMessageBoard(MessageBoard m)
        {
            return mbsrv.InsertMessageBoard(m);
        }

        /// <summary>
        /// 查询留给customerId的未读留言
        /// </summary>
        public List<MessageBoard> SelectUnRead(string customerId)
        {
            // Copies the array into a new list; a null array would make the List constructor
            // throw.
            return new List<MessageBoard>(mbsrv.SelectUnRead(customerId));
        }

        /// <summary>
        /// 查询m的发起者留给m的接收者的未读留言
        /// </summary>
        public List<MessageBoard> SelectMessage(MessageBoard m)
        {
            return new List<MessageBoard>(mbsrv.SelectMessage(m));
        }

        /// <summary>
        /// 将这些留言置为已读
        /// </summary>
        public bool UpdateMessageBoardState(MessageBoard m)
        {
            // Passes the service's bool through as is; nothing is changed locally.
            return mbsrv.UpdateMessageBoardState(m);
        }
    }
}
