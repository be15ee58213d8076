/*
 * Lazily created singleton over the user web-service proxy that covers adding, updating, deleting
 * and looking up users, password change, company listing and online-state updates. Every call
 * except SelectOnLineStateContent appends the session token from CommonData.Instance.MyToken.
 * Array results are wrapped in new lists, except in GetAllNoCustomerUser, which uses LINQ ToList
 * with the same outcome. The OnLineState alias ties that name to the UserSrv proxy type.
 */
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.UserSrv;
using OnLineState = FENTERIO.Client.UserSrv.OnLineState;
using FENTERIO.Common;

namespace FENTERIO.Client
{
    public class UserClient
    {
        private static UserSrv.UserSrv usrv;

        private static UserClient _UserClient;
        /// <summary>
        /// Private, so the static proxy is created and configured only on the first read of
        /// Current.
        /// </summary>
        private UserClient()
        {
            usrv = new UserSrv.UserSrv();
            Common.CommonFunction.SetBaseWebReference(usrv);
        }

        public static UserClient Current
        {
            get
            {
                if (_UserClient == null)
                {
                    _UserClient = new UserClient();
                }
                return _UserClient;
            }
        }

        public bool AddUser(User c)
        {
            return usrv.AddUser(c, CommonData.Instance.MyToken);
        }
        public bool UpdateUser(User c)
        {
            return usrv.UpdateUser(c, CommonData.Instance.MyToken);
        }
        public bool DeleUser(User c)
        {
            return usrv.DeleUser(c, CommonData.Instance.MyToken);
        }

        public List<User> GetAllUser()
        {
            return new List<User>(usrv.GetAllUser(CommonData.Instance.MyToken));
        }
        public List<User> GetAllNoCustomerUser()
        {
            // Enumerable.ToList throws ArgumentNullException when the service returns null, just
            // as the List constructor does in the other methods.
            return usrv.GetAllNoCustomerUser(CommonData.Instance.MyToken).ToList<User>();
        }
        public List<User> GetTheUser(User c)
        {
            return new List<User>(usrv.GetTheUser(c, CommonData.Instance.MyToken));
        }


        public List<User> UserChecking(User c)
        {
            return new List<User>(usrv.UserChecking(c, CommonData.Instance.MyToken));
        }

        public List<User> CheckUserUsername(User c)
        {
            return new List<User>(usrv.CheckUserUsername(c, CommonData.Instance.MyToken));
        }

        public List<Company> SelectAllCompany()
        {
            return new List<Company>(usrv.SelectAllCompany(CommonData.Instance.MyToken));
        }

        /// <summary>
        /// Returns the service's boolean directly; the UserChangePWD object is passed on as is,
        /// with no checks made here.
        /// </summary>
        public bool UpdateUserPwd(UserChangePWD pwd)
        {
             return  usrv.UpdateUserPwd(pwd, CommonData.Instance.MyToken);
        }

        public List<User> SelectUserByRole(string roleId)
        {
            return new List<User>(usrv.SelectUserByRole(roleId, CommonData.Instance.MyToken));
        }
        /// <summary>
        /// 更新用户状态（在线 隐身 忙碌 离线）通过UserID
        /// </summary>
        public bool UpdateOnLineState(string UserID)
        {
            return usrv.UpdateOnLineState(UserID, CommonData.Instance.MyToken);
        }
        /// <summary>
        /// 用户注销时更新在线状态
        /// </summary>
        public bool UpdateOnLineStateByUser(User u)
        {
            return usrv.UpdateOnLineStateByUser(u, CommonData.Instance.MyToken);
        }

        /// <summary>
        /// Sends only the state number, with no session token, and returns the service's text
        /// unchanged.
        /// </summary>
        public string SelectOnLineStateContent(int StateNo)
        {
            return usrv.SelectOnLineStateContent(StateNo);
        }

        /// <summary>
        /// Calls the service's SelectAllOnlineState, so the client method name and the service
        /// method name differ.
        /// </summary>
        public List<OnLineState> SelectAllStateName()
        {
            return new List<OnLineState>(usrv.SelectAllOnlineState(CommonData.Instance.MyToken));
        }
    }
}
