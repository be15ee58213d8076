/*
 * Wraps a generated customer web-service proxy in one shared client object, so callers reach each
 * customer operation through the Current property. Each method forwards its argument to the
 * matching proxy call. Most also pass the session token held in CommonData.Instance.MyToken, while
 * SetFlag, SetOnLineState, the name lookups, the admin and count queries and SetLoginQuitTime send
 * no token. Array results are copied into new List<Customer> instances. The role-changing methods
 * all go through SetCustomerRole, which stamps a numeric Authentication code and may replace
 * ServiceToDate before sending.
 */
using FENTERIO.Client.CustomerSrv;
using System;
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Common;

namespace FENTERIO.Client
{
    public class CustomerClient
    {
        private CustomerClient()
        {
            csrv = new CustomerSrv.CustomerSrv();
            Common.CommonFunction.SetBaseWebReference(csrv);

        }

        /// <summary>
        /// Static, so the one proxy built by the private constructor is shared; it stays null until
        /// Current is first read.
        /// </summary>
        private static CustomerSrv.CustomerSrv csrv;
        private static CustomerClient _CustomerClient;

        /// <summary>
        /// Lazily creates the instance on first access; since the constructor is private, this is
        /// the only way to get one and so the only way csrv gets built.
        /// </summary>
        public static CustomerClient Current
        {
            get
            {
                if (_CustomerClient == null)
                {
                    _CustomerClient = new CustomerClient();

                }
                return _CustomerClient;
            }
        }

        public bool AddCustomer(Customer c)
        {
            return csrv.AddCustomer(c, CommonData.Instance.MyToken);
        }


        public bool UpdateCustomer(Customer c)
        {

            return csrv.UpdateCustomer(c, CommonData.Instance.MyToken);

        }


        public bool DeleteCustomerByID(Customer c)
        {

            return csrv.DeleteCustomerByID(c, CommonData.Instance.MyToken);
        }

        public bool SetFlag(Customer c)
        {



            return csrv.SetFlag(c);

        }

        public List<Customer> GetOnLineCustomer()
        {
            // If the service returns a null array, the List constructor throws
            // ArgumentNullException rather than yielding an empty list; the same holds for every
            // wrapper below that copies an array.
            return new List<Customer>(csrv.GetOnLineCustomer(CommonData.Instance.MyToken));
        }

        public List<Customer> GetAllCustomer()
        {
            return new List<Customer>(csrv.GetAllCustomer(CommonData.Instance.MyToken));
        }

        public List<Customer> GetTheCustomer(Customer c)
        {
            return new List<Customer>(csrv.GetTheCustomer(c, CommonData.Instance.MyToken));
        }

        public List<Customer> CustomerFindPassword(Customer c)
        {
            return new List<Customer>(csrv.CustomerFindPassword(c, CommonData.Instance.MyToken));
        }

        //验证登录，输入  username或者Email，Password
        public List<Customer> CustomerChecking(Customer c)
        {
            return new List<Customer>(csrv.CustomerChecking(c, CommonData.Instance.MyToken));
        }

        public List<Customer> CheckCustomerUsername(Customer c)
        {
            return new List<Customer>(csrv.CheckCustomerUsername(c, CommonData.Instance.MyToken));
        }

        public Customer GetCustomerByCustomerID(Customer c)
        {
            return csrv.GetCustomerByCustomerID(c, CommonData.Instance.MyToken);
        }

        public bool UpdateCustomerPwd(CheckPWD pwd)
        {

            return csrv.UpdateCustomerPwd(pwd, CommonData.Instance.MyToken);

        }


        public bool ChangeCustomerPwd(CheckPWD pwd)
        {

            return csrv.ChangeCustomerPwd(pwd, CommonData.Instance.MyToken);

        }


        public List<Customer> SelectCustomerByName(Customer c)
        {
            return new List<Customer>(csrv.SelectCustomerByName(c, CommonData.Instance.MyToken));
        }

        /// <summary>
        /// Left at default(DateTime), i.e. DateTime.MinValue, and used by SetCustomerRole as the
        /// marker for a ServiceToDate that was never set.
        /// </summary>
        System.DateTime dt = new System.DateTime();


        public bool RegisterVIP(Customer c)
        {
            // Overwrites whatever user name the caller put in c with the logged-in customer's; if
            // CustomerInfo is not a Customer, the as cast gives null and this line throws
            // NullReferenceException.
            c.UserName = (CommonData.Instance.CustomerInfo as Customer).UserName;
            c.Authentication = 4;

            // Reads the clock once so the time and date strings describe the same instant, e.g.
            // ReviewTime 09:05:03 with ReviewDate holding that same day as year-month-day.
            System.DateTime now = System.DateTime.Now;
            c.ReviewTime = now.ToString("HH:mm:ss");
            c.ReviewDate = now.ToString("yyyy-MM-dd");
            return csrv.RegisterVIP(c, CommonData.Instance.MyToken);
        }

        /// <summary>
        /// Changes the caller's Customer before sending it: Authentication is always replaced, and
        /// ServiceToDate may be.
        /// </summary>
        private bool SetCustomerRole(Customer c, int Authentication)
        {
            c.Authentication = Authentication;
            // Example: CanWarrant(c, true) passes 10, so ServiceToDate is forced to the fixed date
            // even if c carried a real one; CanWarrant(c, false) passes 5, so an existing date is
            // kept and only an unset MinValue date is replaced.
            if (c.ServiceToDate == dt || Authentication == 0 || Authentication == 10)
            {
                c.ServiceToDate = new DateTime(2010, 1, 1);
            }

            return csrv.SetCustomerRole(c, CommonData.Instance.MyToken);
        }


        public bool CanWarrant(Customer c, bool switchOption)
        {
            int Authentication = switchOption ? 10 : 5;

            return SetCustomerRole(c, Authentication);
        }

        public void ResetRole(Customer c)
        {
            // Code 0 also forces ServiceToDate to the fixed date; the service's success flag is
            // discarded here.
            SetCustomerRole(c, 0);
        }

        public bool ServiceOld(Customer c)
        {
            return SetCustomerRole(c, 19);
        }

        public bool CanService(Customer c, bool switchOption)
        {
            // true sends 20 and false sends 15; like ServiceOld's 19, neither resets ServiceToDate
            // unless it is still unset.
            int Authentication = switchOption ? 20 : 15;

            return SetCustomerRole(c, Authentication);
        }

        public bool SetOnLineState(Customer c)
        {

            return csrv.SetOnLineState(c);

        }


        public List<Customer> GetCustomerByUserName(Customer c)
        {


            return new List<Customer>(csrv.GetCustomerByUserName(c));
        }

        public List<Customer> GetCustomerByUnitName(Customer c)
        {


            return new List<Customer>(csrv.GetCustomerByUnitName(c));
        }

        public List<Customer> GetCustomerByUnitNameAndAdmin(Customer c)
        {

            // Fetches every customer for the unit, then keeps only those whose Administrators
            // value is 1, filtering on the client side.
            return new List<Customer>(csrv.GetCustomerByUnitName(c).Where(p=>p.Administrators==1));

        }

        public bool SetAdministrators(Customer c)
        {

            return csrv.SetAdministrators(c);
        }



        public bool AddCustomerAdmin(Customer c)
        {

            return csrv.AddCustomerAdmin(c, CommonData.Instance.MyToken);
        }

        public string HaveAdministratorsInCompany(Customer c)
        {
            return csrv.HaveAdministratorsInCompany(c);
        }

        public int GetAdminState(string customerid)
        {

            return csrv.GetAdminState(customerid);
        }

        //获取管理员账号个数
        public int GetAdminCount(string companyid)
        {
            return csrv.GetAdminCount(companyid);
        }

        //获取VIP账号个数
        public int GetVIPCount(string companyid)
        {
            return csrv.GetVIPCount(companyid);
        }

        //获取子账号总数
        public int GetZhuCeCount(string companyid)
        {
            return csrv.GetZhuCeCount(companyid);
        }

        //获取子账号已授权
        public int GetShouQuanCount(string companyid)
        {
            return csrv.GetShouQuanCount(companyid);
        }


        public bool SetLoginQuitTime(Customer c)
        {
            return csrv.SetLoginQuitTime(c);
        }
    }
}
