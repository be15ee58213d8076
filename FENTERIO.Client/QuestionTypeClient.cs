/*
 * Lazily created shared wrapper over the question-type web service; its one query copies the
 * service's array into a List.
 */
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.QuestionTypeSrv;
using FENTERIO.Common;

namespace FENTERIO.Client
{
    /// <summary>
    /// 对QuestionTypeSrv中QuestionType提供的WebService中公开的方法的调用。
    /// </summary>
    public class QuestionTypeClient
    {
        private static QuestionTypeSrv.QuestionTypeSrv qtsrv = null;
        private static QuestionTypeClient _QuestionTypeClient;

        /// <summary>
        /// Public, so each new instance replaces the static qtsrv that the shared instance also
        /// uses.
        /// </summary>
        public QuestionTypeClient()
        {
            qtsrv = new FENTERIO.Client.QuestionTypeSrv.QuestionTypeSrv();
            CommonFunction.SetBaseWebReference(qtsrv);
        }

        public static QuestionTypeClient Current
        {
            get
            {
                if (_QuestionTypeClient == null)
                {
                    _QuestionTypeClient = new QuestionTypeClient();
                }

                return _QuestionTypeClient;
            }
        }
        #region 公开方法
        #region 公开方法SelectAllQuestionType()查询所有问题类型
        /// <summary>
        /// 查询所有的问题类型
        /// </summary>
        public List<QuestionType> SelectAllQuestionType()
        {
            // ToList throws ArgumentNullException if the service returns null.
            return qtsrv.SelectAllQuestionType().ToList();
        }
        #endregion
        #endregion
    }
}
