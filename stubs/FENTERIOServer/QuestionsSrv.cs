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
        /// Stored without their details (QuesDetail is null). AuthenState, of a question and of the
        /// detail answered, follows the answer: "1" answered and waiting for the audit, "2" the
        /// answer passed (an answered question, the program shows its answer), "3" it failed;
        /// else not answered.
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
        /// program sent none, with the name of its product (ProductSrv's product q.Product).
        /// </summary>
        public bool AddQuestion(Question q, string token)
        {
            q.CreateTime = q.CreateTime ?? System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            q.ProductName = ((ProductSrv)SoapServer.Service("ProductSrv")).Products.Where(x => x.ID == q.Product).Select(x => x.Name).FirstOrDefault();
            Details.AddRange(q.QuesDetail ?? new QuestionDetail[0]);
            q.QuesDetail = null;
            Questions.Add(q);
            return true;
        }

        /// <summary>
        /// A follow-up of a stored question; the question takes its state, as it waits again.
        /// </summary>
        public bool InsertQuestionDetail(QuestionDetail qd, string token)
        {
            Question stored = Find(qd.QuestionID);
            if (stored == null)
            {
                return false;
            }
            stored.AuthenState = qd.AuthenState;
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

        /// <summary>
        /// The question q.QusestionID, the record a key word jumps to.
        /// </summary>
        public Question[] GetTheQuestion(Question q, string token)
        {
            return Questions.Where(x => x.QusestionID == q.QusestionID).ToArray();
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

        public bool DeleteQuestion(Question q, string token)
        {
            Details.RemoveAll(x => x.QuestionID == q.QusestionID);
            return Questions.RemoveAll(x => x.QusestionID == q.QusestionID) > 0;
        }

        /// <summary>
        /// Gives the detail qd.ID, when it is in the state from (any when null), and its question
        /// the state to; time and date are now's, null when there is no such detail.
        /// </summary>
        private QuestionDetail Review(QuestionDetail qd, string from, string to, out string time, out string date)
        {
            QuestionDetail stored = Details.FirstOrDefault(x => x.ID == qd.ID && (from == null || x.AuthenState == from));
            time = date = null;
            if (stored != null)
            {
                time = System.DateTime.Now.ToString("HH:mm:ss");
                date = System.DateTime.Now.ToString("yyyy-MM-dd");
                stored.AuthenState = Find(stored.QuestionID).AuthenState = to;
            }
            return stored;
        }

        /// <summary>
        /// The servicer's answer qd.Answer (by qd.Solver) to the detail qd.ID; it waits for the
        /// audit.
        /// </summary>
        public bool UpdateQuestionAnswer(QuestionDetail qd, string token, out string AnswerTime, out string AnswerDate)
        {
            QuestionDetail stored = Review(qd, null, "1", out AnswerTime, out AnswerDate);
            if (stored == null)
            {
                return false;
            }
            stored.Answer = qd.Answer;
            stored.Solver = qd.Solver;
            stored.AnswerTime = AnswerTime;
            stored.AnswerDate = AnswerDate;
            return true;
        }

        public bool UpdateQuestionAudit(QuestionDetail qd, string token, out string AuditTime, out string AuditDate)
        {
            return Audit(qd, "2", out AuditTime, out AuditDate);
        }

        /// <summary>
        /// The answer fails: the program keeps showing the question as waiting, without the answer,
        /// until it is answered again.
        /// </summary>
        public bool AnthenQuestionFailure(QuestionDetail qd, string token, out string AuditTime, out string AuditDate)
        {
            return Audit(qd, "3", out AuditTime, out AuditDate);
        }

        /// <summary>
        /// qd.Auditor's audit of the answer of the detail qd.ID, which waits for it: it passes ("2")
        /// or fails ("3").
        /// </summary>
        private bool Audit(QuestionDetail qd, string to, out string time, out string date)
        {
            QuestionDetail stored = Review(qd, "1", to, out time, out date);
            if (stored == null)
            {
                return false;
            }
            stored.Auditor = qd.Auditor;
            stored.AuditTime = time;
            stored.AuditDate = date;
            return true;
        }

        /// <summary>
        /// The answered questions waiting for the audit.
        /// </summary>
        public Question[] GetReviewQuestion(string token)
        {
            return Questions.Where(x => x.AuthenState == "1").ToArray();
        }

        /// <summary>
        /// As GetReviewQuestion, of the questions whose title holds every word of q.key, newest
        /// first: rows q.StartNum to q.EndNum of count.
        /// </summary>
        public Question[] GetReviewQuestionPaging(Question q, out int count)
        {
            return Page(Enumerable.Reverse(Questions).Where(x => x.AuthenState == "1" && Rows.Finds(q.key, x.Title, null)), q, out count);
        }

        /// <summary>
        /// As GetReviewQuestionPaging, of all the questions.
        /// </summary>
        public Question[] GetTheQuestionPaging(Question q, out int count)
        {
            return Page(Enumerable.Reverse(Questions).Where(x => Rows.Finds(q.key, x.Title, null)), q, out count);
        }

        public Question[] GetAnswerQuestion(string token)
        {
            return Questions.Where(x => x.AuthenState == "2").ToArray();
        }

        public Question[] GetAnswerQuestionByProductId(string productId, string token)
        {
            return Questions.Where(x => x.AuthenState == "2" && x.Product == productId).ToArray();
        }

        /// <summary>
        /// The answered questions whose title holds every word of key.
        /// </summary>
        public Question[] GetResolvedQuestionAllByKey(string[] key, string token)
        {
            return Questions.Where(x => x.AuthenState == "2" && Rows.Finds(key, x.Title, null)).ToArray();
        }

        /// <summary>
        /// The questions of the last two months without an answer (none yet, or one that failed
        /// the audit), to remind the servicers.
        /// </summary>
        public Question[] GetNoAnswerNewQuestion(string token)
        {
            string since = System.DateTime.Now.AddMonths(-2).ToString("yyyy-MM-dd");
            return Questions.Where(x => x.AuthenState != "1" && x.AuthenState != "2" && MonthRecordSrv.Within(x.CreateTime, since, null)).ToArray();
        }

        public Question[] GetQuestionByProductId(string productId, string token)
        {
            return Questions.Where(x => x.Product == productId).ToArray();
        }

        public Question[] QueryQuestionByProductModel(string ProductModelID, string token)
        {
            return Questions.Where(x => x.ProductModelID == ProductModelID).ToArray();
        }

        public Question[] QueryQuestionByProductVersion(string ProductVersionID, string token)
        {
            return Questions.Where(x => x.ProductVersionID == ProductVersionID).ToArray();
        }

        /// <summary>
        /// The questions whose title holds q.Title (all when it is empty).
        /// </summary>
        public Question[] GetQuestionByTitle(Question q, string token)
        {
            return Questions.Where(x => string.IsNullOrEmpty(q.Title) || (x.Title ?? "").Contains(q.Title)).ToArray();
        }

        /// <summary>
        /// As GetQuestionByTitle, of the product q.Product.
        /// </summary>
        public Question[] GetQuestionByTitleAndProduct(Question q, string token)
        {
            return GetQuestionByTitle(q, token).Where(x => x.Product == q.Product).ToArray();
        }

        /// <summary>
        /// One more favourite of the question; question is the stored question.
        /// </summary>
        public bool UpdateQuestionCollectionTimes(Question q, string token, out Question question)
        {
            question = Find(q.QusestionID);
            if (question == null)
            {
                return false;
            }
            question.CollectionTimes++;
            return true;
        }

        /// <summary>
        /// One favourite of the question less.
        /// </summary>
        public bool CutQuestionCollectionTimes(Question q)
        {
            Question stored = Find(q.QusestionID);
            if (stored == null)
            {
                return false;
            }
            stored.CollectionTimes--;
            return true;
        }

        /// <summary>
        /// Marks the question read by its customer (AreUserRead 1).
        /// </summary>
        public void UpdateQuestionAreUserRead(Question q, string token)
        {
            Question stored = Find(q.QusestionID);
            if (stored != null)
            {
                stored.AreUserRead = 1;
            }
        }

        /// <summary>
        /// The question's type q.QtID (QuestionTypeSrv's type).
        /// </summary>
        public void UpdateQuestionType(Question q)
        {
            Question stored = Find(q.QusestionID);
            if (stored != null)
            {
                stored.QtID = q.QtID;
            }
        }

        /// <summary>
        /// The company q.CompanyID the question is counted for (the monthly report counts by it).
        /// </summary>
        public bool UpdateQuestionCompanyId(Question q)
        {
            Question stored = Find(q.QusestionID);
            if (stored == null)
            {
                return false;
            }
            stored.CompanyID = q.CompanyID;
            return true;
        }
    }
}
