/*
 * Gives callers one shared object for reaching the attachment web service. The constructor builds
 * a proxy, hands it to CommonFunction.SetBaseWebReference and stores it in a static field. Current
 * creates the first instance on demand and returns that same instance afterwards. Each public
 * method forwards its arguments to the proxy method of the same name, adds
 * CommonData.Instance.MyToken, and returns the service's answer unchanged.
 */
using System;
using System.Collections.Generic;
using FENTERIO.Client.AttachmentSrv;
using FENTERIO.Common;

namespace FENTERIO.Client
{
    /// <summary>
    /// AttachmentClient封装对AttachmentSrv中Attachment提供的WebService中公开的方法的调用。
    /// </summary>
    public class AttachmentClient
    {
        /// <summary>
        /// Static, so all instances share one proxy; every constructor call replaces it, including
        /// calls made directly instead of through Current.
        /// </summary>
        private static AttachmentSrv.AttachmentSrv asrv=null;

        private static AttachmentClient _AttachmentClient;

        public AttachmentClient()
        {
            // The proxy is passed to SetBaseWebReference here, before any public method can use
            // it.
            asrv = new FENTERIO.Client.AttachmentSrv.AttachmentSrv();
            CommonFunction.SetBaseWebReference(asrv);
        }

        public static AttachmentClient Current
        {
            get
            {
                // Created lazily on first access; later reads return the same instance.
                if (_AttachmentClient == null)
                {
                    _AttachmentClient = new AttachmentClient();
                }

                return _AttachmentClient;
            }
        }

        #region 公开方法
        #region 公开方法AddAttachment(Attachment a,byte[] f)添加附件
        /// <summary>
        /// 添加附件
        /// </summary>
        /// <param name="a">附件实体</param>
        /// <param name="f">下载的同步文件</param>
        public bool AddAttachment(Attachment a, Byte[] f)
        {
            // The token is read from CommonData on each call, so a token changed later is sent
            // with the next request without rebuilding the client.
            return asrv.AddAttachment(a, f,CommonData.Instance.MyToken);
        }

        /// <summary>
        /// 添加附件
        /// </summary>
        /// <param name="a">附件实体</param>
        /// <param name="f">下载的同步文件</param>
        /// <param name="fileLength">文件总长度</param>
        public bool AddBigAttachment(Attachment a, Byte[] f, long fileLength)
        {
            // fileLength is sent as its own argument beside f; this method does not compare it
            // with f.Length.
            return asrv.AddBigAttachment(a, f, fileLength, CommonData.Instance.MyToken);
        }
        #endregion

        public bool AddAttachmentList(Attachment[] alist)
        {
            // The whole array goes in a single request under one token.
            return asrv.AddAttachmentList(alist, CommonData.Instance.MyToken);
        }

        #region 公开方法UpdateAttachmentUseFlag(Attchment a) 更改知识附件使用标志
        /// <summary>
        /// 更改知识附件使用标志
        /// </summary>
        public bool UpdateAttachmentUseFlag(Attachment a)
        {
            return asrv.UpdateAttachmentUseFlag(a, CommonData.Instance.MyToken);
        }
        #endregion

        #region 公开方法DeleteAttachment(Attachment a)删除附件
        /// <summary>
        /// 删除附件
        /// </summary>
        public bool DeleteAttachment(Attachment a)
        {
            return asrv.DeleteAttachment(a, CommonData.Instance.MyToken);
        }
        #endregion

        #region 公开方法DeleteAttachmentByID(Attachment a)通过附件ID删除附件
        /// <summary>
        /// 通过附件ID删除附件
        /// </summary>
        public bool DeleteAttachmentByID(Attachment a)
        {
            return asrv.DeleteAttachmentByID(a, CommonData.Instance.MyToken);
        }
        #endregion

        #region 公开方法GetAttachmentByKnowledgeID(string knowledgeID)通过知识ID查询知识附件
        /// <summary>
        /// 通过知识ID查询知识附件
        /// </summary>
        /// <param name="knowledgeID">知识ID</param>
        /// <returns>附件表的数据集合</returns>
        public List<Attachment> GetAttachmentByKnowledgeID(string knowledgeID)
        {
            // The returned array is copied into a new List; a null array makes the List
            // constructor throw ArgumentNullException rather than give an empty list.
            return new List<Attachment>(asrv.GetAttachmentByKnowledgeID(knowledgeID,CommonData.Instance.MyToken));
        }
        #endregion      
        #endregion
    }
}
