/*
 * Wraps the customer-service web service proxy behind one lazily created instance reached through
 * Current. The constructor creates the proxy, keeps it in a static field and passes it to
 * SetBaseWebReference. Most methods forward their argument together with
 * CommonData.Instance.MyToken, but a few lookups send no token. Several methods that return
 * servicers copy the returned array into a list and then fill each item's QQimage. That value is
 * an image address built from the item's QQNew or QQ field.
 */
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.CustomerServiceSrv;
using FENTERIO.Client.Properties;

namespace FENTERIO.Client
{
    public class CustomerServiceClient
    {
        private static CustomerServiceClient _customerServiceClient;
        /// <summary>
        /// Static and shared by every member. Only the private constructor sets it, and Current
        /// runs that constructor when no instance exists yet.
        /// </summary>
        private static CustomerServiceSrv.CustomerServiceSrv cssrv;

        private CustomerServiceClient()
        {
            cssrv = new CustomerServiceSrv.CustomerServiceSrv();
            //设置基础WEB SERVICE引用
            FENTERIO.Common.CommonFunction.SetBaseWebReference(cssrv);
        }

        /// <summary>
        /// The first read creates the instance, which also builds the proxy; later reads return
        /// that same instance.
        /// </summary>
        public static CustomerServiceClient Current
        {
            get
            {
                if (_customerServiceClient == null)
                {
                    _customerServiceClient = new CustomerServiceClient();
                }
                return _customerServiceClient;
            }
        }
        /// <summary>
        /// 添加在线客服人员信息
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        public bool AddCustomerService(FENTERIO.Client.CustomerServiceSrv.CustomerServicer c)
        {
            // The token is read from CommonData at each call, so a token set after the proxy was
            // built is still the one sent.
            return cssrv.AddCustomerService(c, FENTERIO.Common.CommonData.Instance.MyToken);
        }
        /// <summary>
        /// 修改在线客服人员信息
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        public bool ModiCustomerService(FENTERIO.Client.CustomerServiceSrv.CustomerServicer c)
        {
            return cssrv.ModiCustomerService(c, FENTERIO.Common.CommonData.Instance.MyToken);
        }
        /// <summary>
        /// 删除在线客服人员信息
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        public bool DeleteCustomerService(FENTERIO.Client.CustomerServiceSrv.CustomerServicer c)
        {

            return cssrv.DeleteCustomerService(c, FENTERIO.Common.CommonData.Instance.MyToken);
        }
        /// <summary>
        /// 查询所有客服人员
        /// </summary>
        /// <returns></returns>
        public List<FENTERIO.Client.CustomerServiceSrv.CustomerServicer> GetAllCustomerService()
        {

            List<FENTERIO.Client.CustomerServiceSrv.CustomerServicer> cslist = new List<FENTERIO.Client.CustomerServiceSrv.CustomerServicer>(
                cssrv.GetAllCustomerService(FENTERIO.Common.CommonData.Instance.MyToken));

            // Changes the freshly returned items in place. The address is a fixed prefix, then the
            // item's QQNew, then the suffix 52, so QQNew = 12345 gives a string ending in
            // :12345:52.
            foreach (var item in cslist)
            {
                item.QQimage = "http://wpa.qq.com/pa?p=2:" + item.QQNew + ":52";
            }
            return cslist;
        }
        /// <summary>
        /// 按分组编号查询所有客户服务人员
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        public List<FENTERIO.Client.CustomerServiceSrv.CustomerServicer> SelectAllCustomerServicerForGroup(string c)
        {
            List<FENTERIO.Client.CustomerServiceSrv.CustomerServicer> cslist = new List<FENTERIO.Client.CustomerServiceSrv.CustomerServicer>(
                cssrv.SelectAllCustomerServicerForGroup(c, FENTERIO.Common.CommonData.Instance.MyToken));

            foreach (var item in cslist)
            {
                // Unlike GetAllCustomerService, this builds the address from the QQ field rather
                // than QQNew, and uses the suffix 41 instead of 52.
                item.QQimage = "http://wpa.qq.com/pa?p=2:" + item.QQ + ":41";
            }
            return cslist;
        }
        /// <summary>
        /// 根据客户ID查询出客服人员信息
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        public List<FENTERIO.Client.CustomerServiceSrv.CustomerServicer> SelectTheCustomerServicer(FENTERIO.Client.CustomerServiceSrv.CustomerServicer c)
        {

            List<FENTERIO.Client.CustomerServiceSrv.CustomerServicer> cslist = new List<FENTERIO.Client.CustomerServiceSrv.CustomerServicer>(
                cssrv.SelectTheCustomerServicer(c, FENTERIO.Common.CommonData.Instance.MyToken));

            foreach (var item in cslist)
            {
                // Built from QQ with the suffix 52, so QQ = 12345 gives a string ending in
                // :12345:52.
                item.QQimage = "http://wpa.qq.com/pa?p=2:" + item.QQ + ":52";
            }
            return cslist;
        }
        /// <summary>
        /// 根据客户ID查询所有客服信息
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        public List<FENTERIO.Client.CustomerServiceSrv.CustomerServicer> SelectServicerByCustomerId(string c)
        {

            // No token is sent to the service for this lookup, only the customer id.
            List<FENTERIO.Client.CustomerServiceSrv.CustomerServicer> cslist = new List<FENTERIO.Client.CustomerServiceSrv.CustomerServicer>(
                cssrv.SelectServicerByCustomerId(c));

            foreach (var item in cslist)
            {
                item.QQimage = "http://wpa.qq.com/pa?p=2:" + item.QQNew + ":52";
            }
            return cslist;
        }
        /// <summary>
        /// 根据服务组ID和客服名查询客服
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        public List<FENTERIO.Client.CustomerServiceSrv.CustomerServicer> CheckCustomerServicerByGroupAndServerName(FENTERIO.Client.CustomerServiceSrv.CustomerServicer c)
        {

            // No QQimage is filled here, so that property stays exactly as the service sent it.
            return new List<CustomerServicer>(
                cssrv.CheckCustomerServicerByGroupAndServerName(c, FENTERIO.Common.CommonData.Instance.MyToken));

        }
        /// <summary>
        /// 添加客服分组
        /// </summary>
        /// <param name="sg"></param>
        /// <returns></returns>
        public bool AddServicerGroup(FENTERIO.Client.CustomerServiceSrv.ServicerGroup sg)
        {
            return cssrv.AddServicerGroup(sg, FENTERIO.Common.CommonData.Instance.MyToken);
        }
        /// <summary>
        /// 更新客服分组
        /// </summary>
        /// <param name="sg"></param>
        /// <returns></returns>
        public bool UpdateServicerGroup(FENTERIO.Client.CustomerServiceSrv.ServicerGroup sg)
        {
            return cssrv.UpdateServicerGroup(sg, FENTERIO.Common.CommonData.Instance.MyToken);
        }
        /// <summary>
        /// 删除客服分组
        /// </summary>
        /// <param name="sg"></param>
        /// <returns></returns>
        public bool DeleServicerGroup(FENTERIO.Client.CustomerServiceSrv.ServicerGroup sg)
        {
            return cssrv.DeleServicerGroup(sg, FENTERIO.Common.CommonData.Instance.MyToken);
        }
        /// <summary>
        /// 查询所有客服分组
        /// </summary>
        /// <returns></returns>
        public List<FENTERIO.Client.CustomerServiceSrv.ServicerGroup> GetAllServicerGroup()
        {
            // The group list is copied as is, with no per-item processing.
            return new List<FENTERIO.Client.CustomerServiceSrv.ServicerGroup>(
                cssrv.GetAllServicerGroup( FENTERIO.Common.CommonData.Instance.MyToken));
        }
        /// <summary>
        /// 查询公共服务人客服
        /// </summary>
        /// <returns></returns>
        public List<FENTERIO.Client.CustomerServiceSrv.CustomerServicer> SelectAllCommonServicers(string cusID)
        {

            List<FENTERIO.Client.CustomerServiceSrv.CustomerServicer> cslist = new List<FENTERIO.Client.CustomerServiceSrv.CustomerServicer>(
                cssrv.SelectAllCommonServicers(cusID, FENTERIO.Common.CommonData.Instance.MyToken));

            foreach (var item in cslist)
            {
                // Same QQNew-based address and suffix 52 as GetAllCustomerService.
                item.QQimage = "http://wpa.qq.com/pa?p=2:" + item.QQNew + ":52";
            }

            return cslist;
        }
        /// <summary>
        /// 公共服务人客服信息被单击后写入
        /// </summary>
        /// <param name="cs"></param>
        public void ServicerClick(FENTERIO.Client.CustomerServiceSrv.CommonServicers cs)
        {
             // Returns nothing to the caller, whatever the service replies.
             cssrv.ServicerClick(cs, FENTERIO.Common.CommonData.Instance.MyToken);
        }
        /// <summary>
        /// 通过客服分组ID查询客服
        /// </summary>
        /// <param name="cs"></param>
        /// <returns></returns>
        public List<FENTERIO.Client.CustomerServiceSrv.CustomerServicer> GetCustomerServicerByGroupID(FENTERIO.Client.CustomerServiceSrv.CustomerServicer cs)
        {
            // Calls SelectCustomerServicerByGroupID on the proxy, not a method of this method's
            // own name, and sends no token.
            List<FENTERIO.Client.CustomerServiceSrv.CustomerServicer> cslist = new List<FENTERIO.Client.CustomerServiceSrv.CustomerServicer>(
                cssrv.SelectCustomerServicerByGroupID(cs));

            foreach (var item in cslist)
            {
                // Items with a null or empty QQNew get a relative local image path instead.
                // Without this check they would get an address with nothing between the prefix and
                // the suffix.
                if (string.IsNullOrEmpty(item.QQNew))
                {
                    item.QQimage = @"..\Images\qq_62.jpg";
                }
                else
                {
                    item.QQimage = "http://wpa.qq.com/pa?p=2:" + item.QQNew + ":52";
                }
            }
            return cslist;                
        }
        /// <summary>
        /// 查询所有服务机构
        /// </summary>
        /// <returns></returns>
        public List<FENTERIO.Client.CustomerServiceSrv.Agency> SelectAllAgencys()
        {

            // Uses LINQ's ToList instead of the List constructor; both copy the array into a new
            // list.
            return cssrv.SelectAllAgency().ToList();
        }
        /// <summary>
        /// 查询客服汇总的使用记录
        /// </summary>
        /// <param name="CsID"></param>
        /// <returns></returns>
        public FENTERIO.Client.CustomerServiceSrv.CustomerServicer GetCuseCodeByCsID(string CsID)
        {
            // Passed straight through with no token and no post-processing, as are
            // GetUserServiceCodeInfo and CheckUserIsService below.
            return cssrv.GetCuseCodeByCsID(CsID);
        }
        /// <summary>
        /// 获取登录客服的服务码使用情况
        /// </summary>
        /// <param name="userid"></param>
        /// <returns></returns>
        public FENTERIO.Client.CustomerServiceSrv.CustomerServicer GetUserServiceCodeInfo(string userid)
        {
            return cssrv.GetUserServiceCodeInfo(userid);
        }
        /// <summary>
        /// 检查该帐户是否为客服
        /// </summary>
        /// <param name="userid"></param>
        /// <returns></returns>
        public int CheckUserIsService(string userid)
        {
            // The int comes back unchanged; what its values mean is decided by the service.
            return cssrv.CheckUserIsService(userid);
        }
    }
}
