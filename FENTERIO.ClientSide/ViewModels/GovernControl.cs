/*
 * Holds two lists of IP address strings that share one instance reached through Current: chat
 * clients that are blocked and remote clients that are blocked. The private constructor leaves
 * Current as the only way to get the instance.
 */
using System.Collections.Generic;

namespace FENTERIO.ClientSide.ViewModels
{
    public class GovernControl
    {
        private static GovernControl current;

        /// <summary>
        /// 屏蔽的聊天客户端ip
        /// </summary>
        private List<string> chatlist;
        /// <summary>
        /// 屏蔽的远程客户端ip
        /// </summary>
        private List<string> remotelist;

        private GovernControl() { }


        public static GovernControl Current
        {
            get
            {
                if (current == null)
                {
                    current = new GovernControl();
                }
                return current;
            }
        }

        public List<string> ChatList
        {
            get {
                // Never returns null: a missing list, including one set to null through the
                // setter, is replaced by a new empty list.
                if (chatlist == null)
                {
                    chatlist = new List<string>();
                }
                return chatlist; 
            }
            // Assigning replaces the whole list rather than merging into it.
            set { chatlist = value; }
        }

        public List<string> RemoteList
        {
            get
            {
                if (remotelist == null)
                {
                    remotelist = new List<string>();
                }
                return remotelist;
            }
            set { remotelist = value; }
        }
    }
}
