// Stand-in for the platform's KnowledgeSrv.asmx (the knowledge base): the knowledge is kept in
// memory.
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.KnowledgeSrv;

namespace FENTERIOServer
{
    public class KnowledgeSrv
    {
        public List<Knowledge> Knowledges = new List<Knowledge>();

        /// <summary>
        /// The knowledge in the review state k.AuthenState (any when null) whose title, keywords or
        /// description hold every term of k.Key.
        /// </summary>
        private IEnumerable<Knowledge> Search(Knowledge k)
        {
            return Knowledges.Where(x => (k.AuthenState == null || x.AuthenState == k.AuthenState)
                && (k.Key ?? new string[0]).All(term => (x.Title + x.keyWord + x.Description + x.DescriptionText).Contains(term)));
        }

        public bool AddKnowledge(Knowledge k, string token)
        {
            Knowledges.Add(k);
            return true;
        }

        public Knowledge GetKnowledgeById(string id, string token)
        {
            return Knowledges.FirstOrDefault(x => x.ID == id);
        }

        public Knowledge[] GetCollectKnowledge(string customerID, string token)
        {
            return Knowledges.Where(x => CollectSrv.Collected(customerID).Contains(x.ID)).ToArray();
        }

        public bool UpdateKnowledgeReadTimes(Knowledge k, string token)
        {
            Knowledge stored = GetKnowledgeById(k.ID, token);
            if (stored == null)
            {
                return false;
            }
            stored.ReadTimes++;
            return true;
        }

        /// <summary>
        /// Records k.StartNum to k.EndNum (from 1, both included) of the search; count is the
        /// number of all its records.
        /// </summary>
        public Knowledge[] GetTheKnowledgePaging(Knowledge k, out int count)
        {
            List<Knowledge> found = Search(k).ToList();
            count = found.Count;
            return found.Skip(k.StartNum - 1).Take(k.EndNum - k.StartNum + 1).ToArray();
        }

        public Knowledge[] GetTheKnowledgeByKeyWord(Knowledge k)
        {
            return Search(k).ToArray();
        }
    }
}
