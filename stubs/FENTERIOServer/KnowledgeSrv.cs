// Stand-in for the platform's KnowledgeSrv.asmx (the knowledge base): the knowledge is kept in
// memory.
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.KnowledgeSrv;

namespace FENTERIOServer
{
    public class KnowledgeSrv
    {
        /// <summary>
        /// AuthenState "2": approved, in the knowledge base the program lists; "3": failed the
        /// review or out of use; else waiting for the review.
        /// </summary>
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
            return Knowledges.Where(x => x.AuthenState == "2" && CollectSrv.Collected(customerID).Contains(x.ID)).ToArray();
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

        private static bool Unreviewed(Knowledge x)
        {
            return x.AuthenState != "2" && x.AuthenState != "3";
        }

        /// <summary>
        /// Puts k in the place of the stored knowledge of its ID, stamped with the time of the edit.
        /// </summary>
        public bool UpdateKnowledge(Knowledge k, string token)
        {
            int i = Knowledges.FindIndex(x => x.ID == k.ID);
            if (i < 0)
            {
                return false;
            }
            k.UpdateLastTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            Knowledges[i] = k;
            return true;
        }

        /// <summary>
        /// k.Auditor approves the knowledge k.ID after the check for repeats: not when an approved
        /// knowledge has its title already.
        /// </summary>
        public bool AnthenKnowledgeSuccess(Knowledge k, string token)
        {
            Knowledge stored = GetKnowledgeById(k.ID, token);
            if (stored != null && Knowledges.Any(x => x != stored && x.AuthenState == "2" && x.Title == stored.Title))
            {
                return false;
            }
            return Review(stored, k, "2");
        }

        /// <summary>
        /// k.Auditor fails the knowledge k.ID (a repeat, unchecked): it leaves the lists until it is
        /// approved.
        /// </summary>
        public bool AnthenKnowledgeFailure(Knowledge k, string token)
        {
            return Review(GetKnowledgeById(k.ID, token), k, "3");
        }

        private static bool Review(Knowledge stored, Knowledge k, string state)
        {
            if (stored == null)
            {
                return false;
            }
            stored.AuthenState = state;
            stored.Auditor = k.Auditor;
            stored.AuditTime = System.DateTime.Now.ToString("HH:mm:ss");
            stored.AuditDate = System.DateTime.Now.ToString("yyyy-MM-dd");
            return true;
        }

        /// <summary>
        /// Whether the knowledge is in use. Knowledge carries no flag of its own, so k.AuthenState
        /// says it: "2" in use and listed, "3" out of use and of the lists.
        /// </summary>
        public bool UpdateKnowledgeUseFlag(Knowledge k, string token)
        {
            Knowledge stored = GetKnowledgeById(k.ID, token);
            if (stored == null)
            {
                return false;
            }
            stored.AuthenState = k.AuthenState;
            return true;
        }

        public bool UpdateKnowledgeCollectionTimes(Knowledge k, string token)
        {
            Knowledge stored = GetKnowledgeById(k.ID, token);
            if (stored == null)
            {
                return false;
            }
            stored.CollectionTimes++;
            return true;
        }

        public bool DeleteKnowledge(Knowledge k, string token)
        {
            return Knowledges.RemoveAll(x => x.ID == k.ID) > 0;
        }

        /// <summary>
        /// All the knowledge, in any review state.
        /// </summary>
        public Knowledge[] GetAllKnowledge(string token)
        {
            return Knowledges.ToArray();
        }

        public int GetAllKnowledgeCount(string token)
        {
            return Knowledges.Count;
        }

        /// <summary>
        /// The approved knowledge (收录, taken into the knowledge base).
        /// </summary>
        public Knowledge[] SelectAllKnowledge(string token)
        {
            return Knowledges.Where(x => x.AuthenState == "2").ToArray();
        }

        /// <summary>
        /// The number of the approved knowledge.
        /// </summary>
        public object GetKnowledgeCount()
        {
            return SelectAllKnowledge(null).Length;
        }

        public Knowledge[] GetKnowledgeByProductId(string productID, string token)
        {
            return SelectAllKnowledge(token).Where(x => x.Product == productID).ToArray();
        }

        public Knowledge[] GetReviewKnowledge(string token)
        {
            return Knowledges.Where(Unreviewed).ToArray();
        }

        /// <summary>
        /// As GetTheKnowledgePaging, of the knowledge waiting for the review.
        /// </summary>
        public Knowledge[] GetReviewKnowledgePaging(Knowledge k, out int count)
        {
            List<Knowledge> found = Search(k).Where(Unreviewed).ToList();
            count = found.Count;
            return Rows.Page(found, k.StartNum, k.EndNum);
        }

        /// <summary>
        /// The knowledge whose title holds k.Title (all when it is empty), in any review state.
        /// </summary>
        public Knowledge[] GetKnowledgeByTitle(Knowledge k, string token)
        {
            return Knowledges.Where(x => string.IsNullOrEmpty(k.Title) || (x.Title ?? "").Contains(k.Title)).ToArray();
        }

        /// <summary>
        /// The knowledge k.ID with all its details.
        /// </summary>
        public Knowledge[] GetTheKnowledge(Knowledge k, string token)
        {
            return Knowledges.Where(x => x.ID == k.ID).ToArray();
        }
    }
}
