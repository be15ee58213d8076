// Stand-in for the platform's MessageBoardSrv.asmx (messages left for someone who is not in a
// chat): the messages are kept in memory; State 0 is unread, 1 read.
using System;
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.MessageBoardSrv;

namespace FENTERIOServer
{
    public class MessageBoardSrv
    {
        public List<MessageBoard> MessageBoards = new List<MessageBoard>();

        /// <summary>
        /// Stores the message, unread, with the time it is left.
        /// </summary>
        public bool InsertMessageBoard(MessageBoard m)
        {
            m.Time = DateTime.Now;
            m.State = 0;
            MessageBoards.Add(m);
            return true;
        }

        public MessageBoard[] SelectUnRead(string customerId)
        {
            return MessageBoards.Where(x => x.ReceiveID == customerId && x.State == 0).ToArray();
        }

        /// <summary>
        /// The unread messages that m's sponsor left for m's receiver, oldest first.
        /// </summary>
        public MessageBoard[] SelectMessage(MessageBoard m)
        {
            return Unread(m).ToArray();
        }

        /// <summary>
        /// Marks the messages of SelectMessage read.
        /// </summary>
        public bool UpdateMessageBoardState(MessageBoard m)
        {
            foreach (MessageBoard x in Unread(m).ToList())
            {
                x.State = 1;
            }
            return true;
        }

        private IEnumerable<MessageBoard> Unread(MessageBoard m)
        {
            return MessageBoards.Where(x => x.SponsorID == m.SponsorID && x.ReceiveID == m.ReceiveID && x.State == 0);
        }
    }
}
