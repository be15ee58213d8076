/*
 * Wraps the CompleteSrv web service for question-and-answer records. It inserts records, updates
 * and deletes them by ID, and looks them up exactly or fuzzily, handing each request to one shared
 * proxy. Current creates the single instance and its static proxy on first use.
 */
using System.Collections.Generic;
using FENTERIO.Common;

namespace FENTERIO.Client
{
    public class CompleteClient
    {
        /// <summary>
        /// Static proxy, set only by the private constructor and shared by every call.
        /// </summary>
        private static CompleteSrv.CompleteSrv csrv = null;
        private static CompleteClient _CompleteClient;

        private CompleteClient()
        {
           csrv = new CompleteSrv.CompleteSrv();
           CommonFunction.SetBaseWebReference(csrv);
        }

        public static CompleteClient Current
        {
            get
            {
                if (_CompleteClient == null)
                {
                    _CompleteClient = new CompleteClient();
                }
                return _CompleteClient;
            }
        }

        //插入一条问题答案
        public bool InsertComplete(CompleteSrv.Complete c)
        {
            return csrv.InsertComplete(c);
        }

        //根据问题查找问题和答案
        public List<CompleteSrv.Complete> SelectCompleteByTalk(string str)
        {
            // new List copies the array from the service into a list that the caller owns.
            return new List<CompleteSrv.Complete>(csrv.SelectCompleteByTalk(str));
        }

        //查询出所有的问题和答案
        public List<CompleteSrv.Complete> SelectAllComplete()
        {
            return new List<CompleteSrv.Complete>(csrv.SelectAllComplete());
        }

        //根据ID修改一条答案
        public bool UpdateCompleteByID(CompleteSrv.Complete c)
        {
            return csrv.UpdateCompleteByID(c);
        }

        //根据ID删除一条答案
        public bool DeleteCompleteByID(string id)
        {
            return csrv.DeleteCompleteByID(id);
        }

        //查询出模糊查询的结果
        public List<CompleteSrv.Complete> SelectCompleteLikeTalkOrReply(string str)
        {
            // Copies the result the same way as the other list queries; the service does the
            // matching on question or reply.
            return new List<CompleteSrv.Complete>(csrv.SelectCompleteLikeTalkOrReply(str));
        }
    }
}
