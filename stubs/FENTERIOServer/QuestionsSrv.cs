// Stand-in for the platform's QuestionsSrv.asmx (customers' questions and their follow-ups): the
// questions and their details are kept in memory, apart from each other.
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.QuestionsSrv;

namespace FENTERIOServer
{
    public class QuestionsSrv
    {
        /// <summary>
        /// Stored without their details (QuesDetail is null); AuthenState "2" marks an answered
        /// question.
        /// </summary>
        public List<Question> Questions = new List<Question>();

        public List<QuestionDetail> Details = new List<QuestionDetail>();

        private Question Find(string id)
        {
            return Questions.FirstOrDefault(x => x.QusestionID == id);
        }

        /// <summary>
        /// Records q.StartNum to q.EndNum (from 1, both included) of the list; count is the number
        /// of all its records.
        /// </summary>
        private static Question[] Page(IEnumerable<Question> list, Question q, out int count)
        {
            List<Question> all = list.ToList();
            count = all.Count;
            return all.Skip(q.StartNum - 1).Take(q.EndNum - q.StartNum + 1).ToArray();
        }

        /// <summary>
        /// Stores the question and its first details, stamped with the time it was asked when the
        /// program sent none.
        /// </summary>
        public bool AddQuestion(Question q, string token)
        {
            q.CreateTime = q.CreateTime ?? System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            Details.AddRange(q.QuesDetail ?? new QuestionDetail[0]);
            q.QuesDetail = null;
            Questions.Add(q);
            return true;
        }

        /// <summary>
        /// A follow-up of a stored question.
        /// </summary>
        public bool InsertQuestionDetail(QuestionDetail qd, string token)
        {
            if (Find(qd.QuestionID) == null)
            {
                return false;
            }
            Details.Add(qd);
            return true;
        }

        public Question[] GetCollectQuestion(string CustomerId, string token)
        {
            return Questions.Where(x => CollectSrv.Collected(CustomerId).Contains(x.QusestionID)).ToArray();
        }

        /// <summary>
        /// The question's details, the latest first (the program follows up and rates [0]).
        /// </summary>
        public QuestionDetail[] GetDetailByQuestionId(string id, string token)
        {
            return Details.Where(x => x.QuestionID == id).OrderByDescending(x => x.Ordinal).ToArray();
        }

        public Question GetQuestionById(Question q, string token)
        {
            return Find(q.QusestionID);
        }

        /// <summary>
        /// The questions asked by the customer q.Questioner.
        /// </summary>
        public Question[] GetMyQuestionAll(Question q, string token)
        {
            return Questions.Where(x => x.Questioner == q.Questioner).ToArray();
        }

        /// <summary>
        /// The hot questions: all of them, the most read first.
        /// </summary>
        public Question[] GetAllQuestions(Question q, string token)
        {
            return Questions.OrderByDescending(x => x.ReadingTimes).ToArray();
        }

        /// <summary>
        /// The answered questions whose title holds every word of q.key (all of them without words).
        /// </summary>
        public Question[] GetResolvedQuestionAll(Question q, string token, out int count)
        {
            return Page(Questions.Where(x => x.AuthenState == "2" && Rows.Finds(q.key, x.Title, null)), q, out count);
        }

        /// <summary>
        /// The questions not yet answered whose title holds every word of q.key.
        /// </summary>
        public Question[] GetWaitQuestionAll(Question q, string token, out int count)
        {
            return Page(Questions.Where(x => x.AuthenState != "2" && Rows.Finds(q.key, x.Title, null)), q, out count);
        }

        public bool UpdateQuestionReadingTimes(Question q, string token, out Question question)
        {
            question = Find(q.QusestionID);
            if (question == null)
            {
                return false;
            }
            question.ReadingTimes++;
            return true;
        }

        /// <summary>
        /// The customer's rating (q.Evaluation, 1 to 3) and comment.
        /// </summary>
        public bool UpdateQuestionEvaluation(Question q, string token)
        {
            Question stored = Find(q.QusestionID);
            if (stored == null)
            {
                return false;
            }
            stored.Evaluation = q.Evaluation;
            stored.Comment = q.Comment;
            return true;
        }

        /// <summary>
        /// Replaces the text of the detail qd.ID; the number of details changed.
        /// </summary>
        public int UpdateQuestionContent(QuestionDetail qd)
        {
            QuestionDetail stored = Details.FirstOrDefault(x => x.ID == qd.ID);
            if (stored == null)
            {
                return 0;
            }
            stored.Content = qd.Content;
            return 1;
        }
    }
}
