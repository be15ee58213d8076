/*
 * Gives callers one shared entry point to the question-attachment web service. The private
 * constructor builds the proxy and hands it to CommonFunction.SetBaseWebReference. Current is the
 * only way to get an instance and creates it on first use. Each public method forwards to the
 * proxy method of the same name, none adds a token argument, and array results are copied into
 * Lists with ToList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.QuestionAttachmentSrv;
using FENTERIO.Common;

namespace FENTERIO.Client
{
    /// <summary>
    /// QuestionAttachmentClient封装对QuestionAttachmentSrv中QuestionAttachment提供的WebService中公开的方法的调用。
    /// </summary>
    public class QuestionAttachmentClient
    {
        /// <summary>
        /// Static proxy set once, when Current builds the only instance.
        /// </summary>
        private static QuestionAttachmentSrv.QuestionAttachmentSrv qasrv = null;
        private static QuestionAttachmentClient _QuestionAttachmentclient;
        /// <summary>
        /// Private, so no outside code can construct another instance and replace qasrv after
        /// Current has created it.
        /// </summary>
        private QuestionAttachmentClient()
        {
            qasrv = new FENTERIO.Client.QuestionAttachmentSrv.QuestionAttachmentSrv();
            CommonFunction.SetBaseWebReference(qasrv);
        }

        /// <summary>
        /// QuestionAttachmentClient类的单例构造体。
        /// 用来构造QuestionAttachmentClient的静态对象。
        /// </summary>
        public static QuestionAttachmentClient Current
        {
            get
            {
                if (_QuestionAttachmentclient == null)
                {
                    _QuestionAttachmentclient = new QuestionAttachmentClient();
                }
                return _QuestionAttachmentclient;
            }
        }
        #region 公开方法
        /// <summary>
        /// 添加问题的附件
        /// </summary>
        /// <param name="q">问题附件类</param>
        /// <param name="f">附件文件内容</param>
        public bool AddQuestionAttachment(QuestionAttachment q,Byte[] f)
        {
            return qasrv.AddQuestionAttachment(q,f);
        }

        /// <summary>
        /// 根据问题编号查询问题的附件
        /// </summary>
        /// <param name="q">问题附件类</param>
        /// <returns>问题附件实体集</returns>
        public List<QuestionAttachment> SelectQuestionAttachment(QuestionAttachment q)
        {
            // ToList copies the returned array; if the service returns null, ToList throws
            // ArgumentNullException.
            return qasrv.SelectQuestionAttachment(q).ToList();
        }

        /// <summary>
        /// 增加服务器遇到问题的附件
        /// </summary>
        /// <param name="b">问题附件类</param>
        /// <param name="f">附件文件内容</param>
        public bool AddBeSpeakAttachment(BeSpeakAttachment b,Byte[] f)
        {
            return qasrv.AddBeSpeakAttachment(b,f);
        }

        /// <summary>
        /// 查询服务器遇到问题的附件
        /// </summary>
        /// <param name="b">问题附件类</param>
        /// <returns>问题附件实体集</returns>
        public List<BeSpeakAttachment> SelectBeSpeakAttachment(BeSpeakAttachment b)
        {
            // Same copy as above: a null array from the service throws instead of giving an empty
            // list.
            return qasrv.SelectBeSpeakAttachment(b).ToList();
        }

        /// <summary>
        /// 下载附件
        /// </summary>
        /// <param name="path">路径</param>
        /// <returns></returns>
        public byte[] DownLoads(string path)
        {
            // Returns the bytes the service sends back for path, with no checks on path or on the
            // result.
            return qasrv.DownLoads(path);
        }
        #endregion
    }
}
