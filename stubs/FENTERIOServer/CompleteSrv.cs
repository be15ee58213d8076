// Stand-in for the platform's CompleteSrv.asmx (canned answers to whole questions typed to the
// chat robot): the answers are kept in memory.
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.CompleteSrv;

namespace FENTERIOServer
{
    public class CompleteSrv
    {
        public List<Complete> Completes = new List<Complete>();

        public bool InsertComplete(Complete c)
        {
            Completes.Add(c);
            return true;
        }

        /// <summary>
        /// The answers to exactly this question.
        /// </summary>
        public Complete[] SelectCompleteByTalk(string str)
        {
            return Completes.Where(x => x.Talk == str).ToArray();
        }

        public Complete[] SelectAllComplete()
        {
            return Completes.ToArray();
        }

        public bool UpdateCompleteByID(Complete c)
        {
            Complete stored = Completes.FirstOrDefault(x => x.ID == c.ID);
            if (stored == null)
            {
                return false;
            }
            stored.Talk = c.Talk;
            stored.Reply = c.Reply;
            return true;
        }

        /// <summary>
        /// The answers whose question or answer holds str.
        /// </summary>
        public Complete[] SelectCompleteLikeTalkOrReply(string str)
        {
            return Completes.Where(x => (x.Talk ?? "").Contains(str) || (x.Reply ?? "").Contains(str)).ToArray();
        }

        public bool DeleteCompleteByID(string id)
        {
            return Completes.RemoveAll(x => x.ID == id) > 0;
        }
    }
}
