/*
 * Gives the client one shared, lazily built gateway to the QuestionsSrv SOAP service for
 * consultation questions and their detail rows: adding, deleting, auditing, answering, rating,
 * counting reads and collections, and many filtered queries. Every method is a single forwarding
 * call on the static proxy, which the private constructor creates and configures through
 * CommonFunction.SetBaseWebReference, so Current is the way in. Most calls append
 * CommonData.Instance.MyToken, read at call time, while six pass no token. Array results are
 * copied into new lists.
 */
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.QuestionsSrv;
using FENTERIO.Common;

namespace FENTERIO.Client
{
    public class QuestionsClient
    {
        /// <summary>
        /// Static, so one proxy serves the whole process; it stays null until the first read of
        /// Current runs the constructor.
        /// </summary>
        static QuestionsSrv.QuestionsSrv qsrv;
        /// <summary>
        /// Private, so only Current creates an instance and the proxy is built once, on first use.
        /// </summary>
        private QuestionsClient()
        {
            qsrv = new FENTERIO.Client.QuestionsSrv.QuestionsSrv();
            // Configures the proxy before any request is sent, through the same helper
            // EarlierDetailClient uses.
            CommonFunction.SetBaseWebReference(qsrv);
        }
        private static QuestionsClient _QuestionsClient;
        public static QuestionsClient Current
        {
            get
            {
                // The first read builds the instance and its proxy; later reads return the same
                // object.
                if (_QuestionsClient == null)
                {
                    _QuestionsClient = new QuestionsClient();
                }
                return _QuestionsClient;
            }
        }

        /// <summary>
        /// 新增咨询记录
        /// </summary>
        /// <param name="q"></param>
        /// <returns></returns>
        public bool AddQuestion(Question q)
        {
            // The token is read from CommonData.Instance at the moment of each call, so a token
            // set after Current was first used is still sent.
            return qsrv.AddQuestion(q, CommonData.Instance.MyToken);
        }
        /// <summary>
        /// 新增咨询记录明细表
        /// </summary>
        /// <param name="qd"></param>
        /// <returns></returns>
        public bool InsertQuestionDetail(QuestionDetail qd)
        {
           
            return qsrv.InsertQuestionDetail(qd, CommonData.Instance.MyToken);
        }
        /// <summary>
        /// 删除咨询记录
        /// </summary>
        /// <param name="q"></param>
        /// <returns></returns>
        public bool DeleteQuestion(Question q)
        {
            
            return qsrv.DeleteQuestion(q, CommonData.Instance.MyToken);
        }
        /// <summary>
        /// 审核不通过
        /// </summary>
        /// <param name="qd"></param>
        /// <returns></returns>
        public bool AnthenQuestionFailure(QuestionDetail qd, out string AuditTime, out string AuditDate)
        {
            // AuditTime and AuditDate are filled by the service in its reply and handed straight
            // back; this client does not compute them.
            return qsrv.AnthenQuestionFailure(qd, CommonData.Instance.MyToken, out AuditTime, out AuditDate);
        }
        /// <summary>
        /// 回复问题
        /// </summary>
        /// <param name="qd"></param>
        /// <returns></returns>
        public bool UpdateQuestionAnswer(QuestionDetail qd, out string AnswerTime, out string AnswerDate)
        {
            // AnswerTime and AnswerDate come back from the service, as with the audit calls.
            return qsrv.UpdateQuestionAnswer(qd, CommonData.Instance.MyToken, out AnswerTime, out AnswerDate);
        }
        /// <summary>
        /// 审核通过
        /// </summary>
        /// <param name="qd"></param>
        /// <returns></returns>
        public bool UpdateQuestionAudit(QuestionDetail qd, out string AuditTime, out string AuditDate)
        {
            return qsrv.UpdateQuestionAudit(qd, CommonData.Instance.MyToken, out AuditTime, out AuditDate);
        }
        /// <summary>
        /// 客户评价
        /// </summary>
        /// <param name="q"></param>
        /// <returns></returns>
        public bool UpdateQuestionEvaluation(Question q)
        {
            return qsrv.UpdateQuestionEvaluation(q, CommonData.Instance.MyToken);
        }
        /// <summary>
        /// 阅读次数+1
        /// </summary>
        /// <param name="q"></param>
        /// <returns></returns>
        public bool UpdateQuestionReadingTimes(Question q,out Question question)
        {
            // question receives the Question object the service returns; this client does not
            // touch q itself.
            return qsrv.UpdateQuestionReadingTimes(q, CommonData.Instance.MyToken, out question);
        }
        /// <summary>
        /// 添加收藏记录
        /// </summary>
        /// <param name="q"></param>
        /// <returns></returns>
        public bool UpdateQuestionCollectionTimes(Question q, out Question question)
        {
            // Same out pattern as UpdateQuestionReadingTimes: question is the object the service
            // sends back.
            return qsrv.UpdateQuestionCollectionTimes(q, CommonData.Instance.MyToken, out question);
        }
        /// <summary>
        /// 取消收藏（屏蔽)
        /// </summary>
        /// <param name="q"></param>
        /// <returns></returns>
        public bool CutQuestionCollectionTimes(Question q)
        {
            // Unlike most calls here, no token is passed; the request carries only q.
            return qsrv.CutQuestionCollectionTimes(q);
        }
        /// <summary>
        /// 获取全部的咨询
        /// </summary>
        /// <returns></returns>
        public List<Question> GetAllQuestions(Question q)
        {
            // new List<Question>(array) copies the returned array; if the service returns null,
            // the constructor throws ArgumentNullException instead of giving an empty list.
            return new List<Question>(qsrv.GetAllQuestions(q, CommonData.Instance.MyToken));
        }
        /// <summary>
        /// 通过ProductId获取咨询
        /// </summary>
        /// <param name="productId"></param>
        /// <returns></returns>
        public List<Question> GetQuestionByProductId(string productId)
        {
            return new List<Question>(qsrv.GetQuestionByProductId(productId, CommonData.Instance.MyToken));
        }
        /// <summary>
        /// 通过ProductId获取回答了的咨询
        /// </summary>
        /// <param name="productId"></param>
        /// <returns></returns>
        public List<Question> GetAnswerQuestionByProductId(string productId)
        {
            return new List<Question>(qsrv.GetAnswerQuestionByProductId(productId, CommonData.Instance.MyToken));
        }
        /// <summary>
        /// 通过Id获取咨询
        /// </summary>
        /// <param name="q"></param>
        /// <returns></returns>
        public Question GetQuestionById(Question q)
        {
            // The single Question is returned as the service sends it, with no list copy, so a
            // null reply reaches the caller as null.
            return qsrv.GetQuestionById(q, CommonData.Instance.MyToken);
        }
        /// <summary>
        /// 获取自己的全部咨询记录
        /// </summary>
        /// <returns></returns>
        public List<Question> GetMyQuestionAll(Question q)
        {
            return new List<Question>(qsrv.GetMyQuestionAll(q, CommonData.Instance.MyToken));
        }
        /// <summary>
        /// 获取已解决的咨询记录
        /// </summary>
        /// <returns></returns>
        public List<Question> GetResolvedQuestionAll(Question q,out int count)
        {
            // count is passed through from the service unchanged; the client does not compare it
            // with the length of the returned list.
            return new List<Question>(qsrv.GetResolvedQuestionAll(q,CommonData.Instance.MyToken,out count));
        }
        /// <summary>
        /// 获取全部等待回复的咨询记录
        /// </summary>
        /// <returns></returns>
        public List<Question> GetWaitQuestionAll(Question q, out int count)
        {
            return new List<Question>(qsrv.GetWaitQuestionAll(q, CommonData.Instance.MyToken, out count));
        }
        /// <summary>
        /// 获取保修审核信息
        /// </summary>
        /// <returns></returns>
        public List<Question> GetReviewQuestion()
        {
            return new List<Question>(qsrv.GetReviewQuestion(CommonData.Instance.MyToken));
        }
        /// <summary>
        /// 获取全部的已回复的咨询记录
        /// </summary>
        /// <returns></returns>
        public List<Question> GetAnswerQuestion()
        {
            return new List<Question>(qsrv.GetAnswerQuestion(CommonData.Instance.MyToken));
        }
        /// <summary>
        /// 获取最近两个月没有回复的咨询记录-回复阈值提醒
        /// </summary>
        /// <returns></returns>
        public List<Question> GetNoAnswerNewQuestion()
        {
            return new List<Question>(qsrv.GetNoAnswerNewQuestion(CommonData.Instance.MyToken));
        }
        /// <summary>
        /// 通过标题查询记录
        /// </summary>
        /// <returns></returns>
        public List<Question> GetQuestionByTitle(Question q)
        {
            return new List<Question>(qsrv.GetQuestionByTitle(q, CommonData.Instance.MyToken));
        }
        /// <summary>
        /// 通过标题、ProductCode查询记录
        /// </summary>
        /// <returns></returns>
        public List<Question> GetQuestionByTitleAndProduct(Question q)
        {
            return new List<Question>(qsrv.GetQuestionByTitleAndProduct(q, CommonData.Instance.MyToken));
        }

        /// <summary>
        /// 获取客户收藏的咨询列表
        /// </summary>
        /// <param name="CustomerId"></param>
        /// <returns></returns>
        public List<Question> GetCollectQuestion(string CustomerId)
        {
            return new List<Question>(qsrv.GetCollectQuestion(CustomerId, CommonData.Instance.MyToken));
        }
        /// <summary>
        /// 关键-跳到具体问题记录
        /// </summary>
        /// <param name="q"></param>
        /// <returns></returns>
        public List<Question> GetTheQuestion(Question q)
        {
            return new List<Question>(qsrv.GetTheQuestion(q, CommonData.Instance.MyToken));
        }
        /// <summary>
        /// 通过问题Id获取问题详细
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public List<QuestionDetail> GetDetailByQuestionId(string id)
        {
            // Returns QuestionDetail rows, not Question records, selected by the question id
            // string.
            return new List<QuestionDetail>(qsrv.GetDetailByQuestionId(id, CommonData.Instance.MyToken));
        }
        /// <summary>
        /// 根据标题、标签模糊查询已解决问题
        /// </summary>
        /// <returns></returns>
        public List<Question> GetResolvedQuestionAllByKey(string[] key)
        {
            // key goes over as a whole array, so matching several keywords is left to the service;
            // an empty array is forwarded as is.
            return new List<Question>(qsrv.GetResolvedQuestionAllByKey(key, CommonData.Instance.MyToken));
        }

        /// <summary>
        /// 通过ProductModelID获取咨询
        /// </summary>
        /// <param name="ProductModelID"></param>
        /// <returns></returns>
        public List<Question> QueryQuestionByProductModel(string ProductModelID)
        {
            return new List<Question>(qsrv.QueryQuestionByProductModel(ProductModelID,CommonData.Instance.MyToken));
        }

        /// <summary>
        /// 通过ProductVersionID获取咨询
        /// </summary>
        /// <param name="ProductVersionID"></param>
        /// <returns></returns>
        public List<Question> QueryQuestionByProductVersion(string ProductVersionID)
        {
            return new List<Question>(qsrv.QueryQuestionByProductVersion(ProductVersionID,CommonData.Instance.MyToken));
        }
        /// <summary>
        /// 获取全部的咨询（按时间逆序输出第一个页面）
        /// </summary>
        /// <param name="q"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public List<Question> GetTheQuestionPaging(Question q ,out int count)
        {
            // Passes no token, unlike GetAllQuestions; ToList gives the same copy as the new
            // List<Question> form used elsewhere, and count is filled by the service.
            return qsrv.GetTheQuestionPaging(q,out count).ToList();
        }
        /// <summary>
        /// 获取保修审核信息的咨询（按时间逆序输出第一个页面）
        /// </summary>
        /// <param name="q"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public List<Question> GetReviewQuestionPaging(Question q, out int count)
        {
            // Same pattern as GetTheQuestionPaging: no token, and count comes from the service.
            return qsrv.GetReviewQuestionPaging(q, out count).ToList();
        }

        /// <summary>
        /// 维护是否被用户查阅为是
        /// </summary>
        /// <param name="q"></param>
        public void UpdateQuestionAreUserRead(Question q)
        {
            // The method returns void, so a caller learns of a failure only through an exception
            // from the proxy.
            qsrv.UpdateQuestionAreUserRead(q, CommonData.Instance.MyToken);
        }

        /// <summary>
        /// 维护问题描述
        /// </summary>
        /// <param name="qd"></param>
        /// <returns></returns>
        public int UpdateQuestionContent(QuestionDetail qd)
        {
            // Passes no token and returns the service's int without interpreting it.
            return qsrv.UpdateQuestionContent(qd );
        }

        /// <summary>
        /// 更新问题分类
        /// </summary>
        /// <param name="q"></param>
        public void UpdateQuestionType(Question q)
        {
            // No token and no result: beyond a possible exception, the caller gets nothing back.
            qsrv.UpdateQuestionType(q);
        }

        /// <summary>
        /// 更新问题公司维度信息
        /// </summary>
        /// <param name="q"></param>
        /// <returns></returns>
        public bool UpdateQuestionCompanyId(Question q)
        {
            // No token is sent; the bool is the service's own answer, returned unchanged.
            return qsrv.UpdateQuestionCompanyId(q);
        }


    }
}
