/*
 * Handles message box content through one static service proxy created on the first read of
 * Current: text entries, pictures, review approval and rejection, read-time updates, and display
 * order. Nearly every method appends CommonData.Instance.MyToken, read at the moment of the call,
 * so a new token applies to the next request without rebuilding the client. GetMessageBoxByID and
 * GetMessageBoxListByMessageBox send no token. List results copy the service's array into a new
 * List, and bool results pass straight through from the service.
 */
using System.Collections.Generic;
using FENTERIO.Common;
using FENTERIO.Client.MessageBoxSrv;

namespace FENTERIO.Client
{
    /// <summary>
    /// Each public method makes one remote call and nothing is cached here, so repeated queries
    /// reach the service again.
    /// </summary>
    public class MessageBoxClient
    {
        /// <summary>
        /// Has no explicit null initializer, unlike the fields in the sibling clients, but static
        /// fields default to null, so the first read of Current still builds the proxy.
        /// </summary>
        private static MessageBoxSrv.MessageBoxSrv mbsrv;
        private static MessageBoxClient _MessageBoxClient;
        /// <summary>
        /// Private, so instances come only from Current. The proxy is built and passed to
        /// CommonFunction.SetBaseWebReference before any method can use it.
        /// </summary>
        private MessageBoxClient()
        {
            mbsrv = new MessageBoxSrv.MessageBoxSrv();
            CommonFunction.SetBaseWebReference(mbsrv);
        }
        public static MessageBoxClient Current
        {
            get
            {
                if (_MessageBoxClient == null)
                {
                    _MessageBoxClient = new MessageBoxClient();
                }
                return _MessageBoxClient;
            }
        }

        /// <summary>
        /// 添加消息框文字信息
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        public bool AddText(MessageBoxs n)
        {
            // Sends whatever MyToken holds when this runs; this class never checks the token
            // itself.
            return mbsrv.AddText(n, CommonData.Instance.MyToken);
        }

        /// <summary>
        /// 修改消息框文字信息
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        public bool ModiText(MessageBoxs n)
        {
            return mbsrv.ModiText(n, CommonData.Instance.MyToken);
        }

        /// <summary>
        /// 删除消息框文字信息
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        public bool DeleText(MessageBoxs n)
        {
            return mbsrv.DeleText(n, CommonData.Instance.MyToken);
        }

        /// <summary>
        /// 消息框文字信息审批通过
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        public bool AnthenMessageBoxSuccess(MessageBoxs n)
        {
            // Approval and rejection both take the whole MessageBoxs object and differ only in
            // which service method they call.
            return mbsrv.AnthenMessageBoxSuccess(n, CommonData.Instance.MyToken);
        }

        /// <summary>
        /// 消息框文字信息审批不通过
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        public bool AnthenMessageBoxFailure(MessageBoxs n)
        {
            return mbsrv.AnthenMessageBoxFailure(n, CommonData.Instance.MyToken);
        }

        /// <summary>
        /// 消息框文字信息查询
        /// </summary>
        /// <returns></returns>
        public List<MessageBoxs> GetReviewMessageBox()
        {
            // new List<MessageBoxs>(...) throws ArgumentNullException if the service returns null
            // instead of an empty array. The same holds for every list-returning method in this
            // class.
            return new List<MessageBoxs>(mbsrv.GetReviewMessageBox(CommonData.Instance.MyToken));
        }

        /// <summary>
        /// 消息框文字信息查询
        /// </summary>
        /// <returns></returns>
        public List<MessageBoxs> GetAllTextMessageBox()
        {
            return new List<MessageBoxs>(mbsrv.GetAllTextMessageBox(CommonData.Instance.MyToken));
        }

        /// <summary>
        /// 查询首页信息
        /// </summary>
        /// <returns></returns>
        public List<MessageBoxs> GetAllIndexTextMessageBox()
        {
            return new List<MessageBoxs>(mbsrv.GetAllIndexTextMessageBox(CommonData.Instance.MyToken));
        }

        /// <summary>
        /// 查询尾页信息
        /// </summary>
        /// <returns></returns>
        public List<MessageBoxs> GetAllLastTextMessageBox()
        {
            return new List<MessageBoxs>(mbsrv.GetAllLastTextMessageBox(CommonData.Instance.MyToken));
        }

        /// <summary>
        /// 查询产品卡片信息
        /// </summary>
        /// <returns></returns>
        public List<MessageBoxs> GetAllProductTextMessageBox()
        {
            return new List<MessageBoxs>(mbsrv.GetAllProductTextMessageBox(CommonData.Instance.MyToken));
        }

        /// <summary>
        /// 查询技术卡片信息
        /// </summary>
        /// <returns></returns>
        public List<MessageBoxs> GetAlltechnologyTextMessageBox()
        {
            return new List<MessageBoxs>(mbsrv.GetAlltechnologyTextMessageBox(CommonData.Instance.MyToken));
        }

        /// <summary>
        /// 消息框超时
        /// </summary>
        /// <returns></returns>
        public bool UpdateMessageBoxForReadTime(MessageBoxs n)
        {
            // Sends the given entry with the current token and returns the service's bool
            // unchanged.
            return mbsrv.UpdateMessageBoxForReadTime(n, CommonData.Instance.MyToken);
        }

        /// <summary>
        /// 根据ID查询消息框
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        public MessageBoxs GetMessageBoxByID(MessageBoxs n)
        {
            // One of the two calls here that send no token; the lookup fields come from the object
            // passed in.
            return mbsrv.GetMessageBoxByID(n);
        }

        /// <summary>
        /// 添加消息框图片信息
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        public bool AddPic(MessageBoxs n)
        {
            return mbsrv.AddPic(n, CommonData.Instance.MyToken);
        }

        /// <summary>
        /// 修改消息框图片信息
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        public bool ModiPic(MessageBoxs n)
        {
            return mbsrv.ModiPic(n, CommonData.Instance.MyToken);
        }

        /// <summary>
        /// 删除消息框图片信息
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        public bool DelePic(MessageBoxs n)
        {
            return mbsrv.DelePic(n, CommonData.Instance.MyToken);
        }

        /// <summary>
        /// 消息框图片信息查询
        /// </summary>
        /// <returns></returns>
        public List<MessageBoxs> GetAllPic()
        {
            return new List<MessageBoxs>(mbsrv.GetAllPic(CommonData.Instance.MyToken));
        }

        /// <summary>
        /// 查询首页轮播图片
        /// </summary>
        /// <returns></returns>
        public List<MessageBoxs> GetAllIndexPic()
        {
            return new List<MessageBoxs>(mbsrv.GetAllIndexPic(CommonData.Instance.MyToken));
        }

        /// <summary>
        /// 查询消息框图片
        /// </summary>
        /// <returns></returns>
        public List<MessageBoxs> GetAllMessageBoxPic()
        {
            return new List<MessageBoxs>(mbsrv.GetAllMessageBoxPic(CommonData.Instance.MyToken));
        }
        /// <summary>
        /// 批量修改listsort增加
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        public List<MessageBoxs> siteChangeUp(MessageBoxs[] n)
        {
            // Sends the whole array in a single request and copies the entries the service returns
            // into a new List. siteChangeDown below has the same shape for lowering listsort.
            return new List<MessageBoxs>(mbsrv.siteChangeUp(n, CommonData.Instance.MyToken));
        }

        /// <summary>
        /// 批量修改listsort减少
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        public List<MessageBoxs> siteChangeDown(MessageBoxs[] n)
        {
            return new List<MessageBoxs>(mbsrv.siteChangeDown(n, CommonData.Instance.MyToken));
        }

        /// <summary>
        /// 根据pictype查询
        /// </summary>
        /// <param name="me"></param>
        /// <returns></returns>
        public List<MessageBoxs> GetMessageBoxListByMessageBox(MessageBoxs me)
        {
            // Sends no token, unlike the other list queries. The fields set on the passed object
            // select the results.
            return new List<MessageBoxs>(mbsrv.GetMessageBoxListByMessageBox(me));
        }
    }
}
