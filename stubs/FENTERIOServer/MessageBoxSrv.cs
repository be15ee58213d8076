// Stand-in for the platform's MessageBoxSrv.asmx (messages pushed to customers): the messages are
// kept in memory. A customer is sent the messages for his role band and service area. A message
// with an Image is a picture message, the greater ImageSite (listsort) first; the others are text
// messages, newest first. Column is the program's: "1" general news (the latest), "2" product
// news, "3" service news (technology). AuthenState is the review: "2" passed, "3" failed (it
// leaves the lists customers are shown until it passes), anything else not reviewed yet.
using System;
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.MessageBoxSrv;

namespace FENTERIOServer
{
    public class MessageBoxSrv
    {
        public List<MessageBoxs> Messages = new List<MessageBoxs>();

        /// <summary>
        /// The messages customers are shown: all but the failed ones.
        /// </summary>
        private IEnumerable<MessageBoxs> Shown
        {
            get { return Messages.Where(x => x.AuthenState != "3"); }
        }

        private static MessageBoxs[] Text(IEnumerable<MessageBoxs> messages)
        {
            return messages.Reverse().Where(x => x.Image == null).ToArray();
        }

        private static MessageBoxs[] Pictures(IEnumerable<MessageBoxs> messages)
        {
            return messages.Where(x => x.Image != null).OrderByDescending(x => x.ImageSite).ToArray();
        }

        public bool AddText(MessageBoxs n, string token)
        {
            Messages.Add(n);
            return true;
        }

        public bool AddPic(MessageBoxs n, string token)
        {
            return AddText(n, token);
        }

        /// <summary>
        /// Puts n in the place of the stored message of its ID.
        /// </summary>
        public bool ModiText(MessageBoxs n, string token)
        {
            int i = Messages.FindIndex(x => x.ID == n.ID);
            if (i < 0)
            {
                return false;
            }
            Messages[i] = n;
            return true;
        }

        public bool ModiPic(MessageBoxs n, string token)
        {
            return ModiText(n, token);
        }

        public bool DeleText(MessageBoxs n, string token)
        {
            return Messages.RemoveAll(x => x.ID == n.ID) > 0;
        }

        public bool DelePic(MessageBoxs n, string token)
        {
            return DeleText(n, token);
        }

        public MessageBoxs GetMessageBoxByID(MessageBoxs n)
        {
            return Messages.FirstOrDefault(x => x.ID == n.ID);
        }

        /// <summary>
        /// Records the review of n: its state, its auditor n.Auditor and the time.
        /// </summary>
        private bool Review(MessageBoxs n, string state)
        {
            MessageBoxs stored = GetMessageBoxByID(n);
            if (stored == null)
            {
                return false;
            }
            stored.AuthenState = state;
            stored.Auditor = n.Auditor;
            stored.AuditDate = DateTime.Now.ToString("yyyy-MM-dd");
            stored.AuditTime = DateTime.Now.ToString("HH:mm:ss");
            return true;
        }

        public bool AnthenMessageBoxSuccess(MessageBoxs n, string token)
        {
            return Review(n, "2");
        }

        public bool AnthenMessageBoxFailure(MessageBoxs n, string token)
        {
            return Review(n, "3");
        }

        public MessageBoxs[] GetReviewMessageBox(string token)
        {
            return Text(Messages.Where(x => x.AuthenState != "3" && x.AuthenState != "2"));
        }

        public bool UpdateMessageBoxForReadTime(MessageBoxs n, string token)
        {
            MessageBoxs stored = GetMessageBoxByID(n);
            if (stored == null)
            {
                return false;
            }
            stored.ReadTimes++;
            return true;
        }

        /// <summary>
        /// Every text message, failed ones too.
        /// </summary>
        public MessageBoxs[] GetAllTextMessageBox(string token)
        {
            return Text(Messages);
        }

        public MessageBoxs[] GetAllIndexTextMessageBox(string token)
        {
            return Text(Shown);
        }

        public MessageBoxs[] GetAllLastTextMessageBox(string token)
        {
            return Text(Shown.Where(x => x.Column == "1"));
        }

        public MessageBoxs[] GetAllProductTextMessageBox(string token)
        {
            return Text(Shown.Where(x => x.Column == "2"));
        }

        public MessageBoxs[] GetAlltechnologyTextMessageBox(string token)
        {
            return Text(Shown.Where(x => x.Column == "3"));
        }

        /// <summary>
        /// Every picture message, failed ones too.
        /// </summary>
        public MessageBoxs[] GetAllPic(string token)
        {
            return Pictures(Messages);
        }

        public MessageBoxs[] GetAllIndexPic(string token)
        {
            return Pictures(Shown);
        }

        /// <summary>
        /// The shown picture messages of none of the columns "1" to "3".
        /// </summary>
        public MessageBoxs[] GetAllMessageBoxPic(string token)
        {
            return Pictures(Shown.Where(x => x.Column != "1" && x.Column != "2" && x.Column != "3"));
        }

        /// <summary>
        /// Moves each of the picture messages n one place up (by -1) or down (by 1) the order of
        /// every picture and numbers the order's ImageSite anew, the last 1; answers the new order.
        /// </summary>
        private MessageBoxs[] Move(MessageBoxs[] n, int by)
        {
            List<MessageBoxs> order = GetAllPic(null).ToList();
            foreach (int i in n.Select(m => order.FindIndex(x => x.ID == m.ID)).OrderBy(i => -by * i))
            {
                if (i >= 0 && i + by >= 0 && i + by < order.Count)
                {
                    MessageBoxs moved = order[i];
                    order[i] = order[i + by];
                    order[i + by] = moved;
                }
            }
            for (int i = 0; i < order.Count; i++)
            {
                order[i].ImageSite = order.Count - i;
            }
            return order.ToArray();
        }

        public MessageBoxs[] siteChangeUp(MessageBoxs[] n, string token)
        {
            return Move(n, -1);
        }

        public MessageBoxs[] siteChangeDown(MessageBoxs[] n, string token)
        {
            return Move(n, 1);
        }

        /// <summary>
        /// The messages for me.Role and me.ServiceArea, newest first: rows me.StartNum to
        /// me.EndNum (from 1).
        /// </summary>
        public MessageBoxs[] GetMessageBoxListByMessageBox(MessageBoxs me)
        {
            return Enumerable.Reverse(Shown).Where(x => x.Role == me.Role && x.ServiceArea == me.ServiceArea)
                .Skip(me.StartNum - 1).Take(me.EndNum - me.StartNum + 1).ToArray();
        }
    }
}
