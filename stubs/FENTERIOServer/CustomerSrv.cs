// Stand-in for the platform's CustomerSrv.asmx (customer accounts): the customers are kept in
// memory.
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.CustomerSrv;

namespace FENTERIOServer
{
    public class CustomerSrv
    {
        public List<Customer> Customers = new List<Customer>();

        private Customer Find(string id)
        {
            return Customers.FirstOrDefault(x => x.ID == id);
        }

        public bool AddCustomer(Customer c, string token)
        {
            Customers.Add(c);
            return true;
        }

        public bool AddCustomerAdmin(Customer c, string token)
        {
            return AddCustomer(c, token);
        }

        public Customer[] CheckCustomerUsername(Customer c, string token)
        {
            return Customers.Where(x => x.UserName == c.UserName).ToArray();
        }

        /// <summary>
        /// The customers whose user name or e-mail is c.UserName (or c.Email) and whose password is
        /// c.Password.
        /// </summary>
        public Customer[] CustomerChecking(Customer c, string token)
        {
            string name = c.UserName ?? c.Email;
            return Customers.Where(x => (x.UserName == name || x.Email == name) && x.Password == c.Password).ToArray();
        }

        public bool SetOnLineState(Customer c)
        {
            Customer stored = Find(c.ID);
            if (stored == null)
            {
                return false;
            }
            stored.OnLineState = c.OnLineState;
            return true;
        }

        public bool SetLoginQuitTime(Customer c)
        {
            Customer stored = Find(c.ID);
            if (stored == null)
            {
                return false;
            }
            stored.LastLoginTime = c.LastLoginTime ?? stored.LastLoginTime;
            stored.LastQuitTime = c.LastQuitTime ?? stored.LastQuitTime;
            return true;
        }

        public Customer[] CustomerFindPassword(Customer c, string token)
        {
            return Customers.Where(x => x.UserName == c.UserName && x.Name == c.Name && x.Sex == c.Sex && x.Email == c.Email).ToArray();
        }

        public bool ChangeCustomerPwd(CheckPWD pwd, string token)
        {
            Customer stored = Find(pwd.CustomerID);
            if (stored == null)
            {
                return false;
            }
            stored.Password = pwd.NewPWD;
            return true;
        }

        public bool UpdateCustomerPwd(CheckPWD pwd, string token)
        {
            Customer stored = Find(pwd.CustomerID);
            return stored != null && stored.Password == pwd.OldPWD && ChangeCustomerPwd(pwd, token);
        }

        public Customer GetCustomerByCustomerID(Customer c, string token)
        {
            return Find(c.ID);
        }

        /// <summary>
        /// Replaces the stored profile; the password changes only through the password calls.
        /// </summary>
        public bool UpdateCustomer(Customer c, string token)
        {
            int index = Customers.FindIndex(x => x.ID == c.ID);
            if (index < 0)
            {
                return false;
            }
            c.Password = Customers[index].Password;
            Customers[index] = c;
            return true;
        }

        /// <summary>
        /// Records the VIP request (its level, time and form fields) on the customer named
        /// c.UserName.
        /// </summary>
        public bool RegisterVIP(Customer c, string token)
        {
            Customer stored = Customers.FirstOrDefault(x => x.UserName == c.UserName);
            if (stored == null)
            {
                return false;
            }
            stored.Authentication = c.Authentication;
            stored.ReviewTime = c.ReviewTime;
            stored.ReviewDate = c.ReviewDate;
            stored.UnitName = c.UnitName;
            stored.ContactWay = c.ContactWay;
            stored.AgreementKey = c.AgreementKey;
            return true;
        }

        public bool DeleteCustomerByID(Customer c, string token)
        {
            return Customers.RemoveAll(x => x.ID == c.ID) > 0;
        }

        /// <summary>
        /// Gives the customer c.ID the level c.Authentication and the service end date
        /// c.ServiceToDate the client set with it.
        /// </summary>
        public bool SetCustomerRole(Customer c, string token)
        {
            Customer stored = Find(c.ID);
            if (stored == null)
            {
                return false;
            }
            stored.Authentication = c.Authentication;
            stored.ServiceToDate = c.ServiceToDate;
            return true;
        }

        public bool SetFlag(Customer c)
        {
            Customer stored = Find(c.ID);
            if (stored == null)
            {
                return false;
            }
            stored.Flag = c.Flag;
            return true;
        }

        /// <summary>
        /// Stores c.Administrators on the customer c.ID: 0 none, 1 the company's administrator, 2
        /// applying.
        /// </summary>
        public bool SetAdministrators(Customer c)
        {
            Customer stored = Find(c.ID);
            if (stored == null)
            {
                return false;
            }
            stored.Administrators = c.Administrators;
            return true;
        }

        public Customer[] GetOnLineCustomer(string token)
        {
            return Customers.Where(x => x.OnLineState == 1).ToArray();
        }

        public Customer[] GetAllCustomer(string token)
        {
            return Customers.ToArray();
        }

        public Customer[] GetTheCustomer(Customer c, string token)
        {
            return Customers.Where(x => x.ID == c.ID).ToArray();
        }

        /// <summary>
        /// The customers whose name holds c.Name.
        /// </summary>
        public Customer[] SelectCustomerByName(Customer c, string token)
        {
            return Customers.Where(x => (x.Name ?? "").Contains(c.Name ?? "")).ToArray();
        }

        public Customer[] GetCustomerByUserName(Customer c)
        {
            return Customers.Where(x => x.UserName == c.UserName).ToArray();
        }

        public Customer[] GetCustomerByUnitName(Customer c)
        {
            return Customers.Where(x => x.UnitName == c.UnitName).ToArray();
        }

        /// <summary>
        /// The user name of the administrator (Administrators 1) of the company c.CompanyID, empty
        /// while it has none.
        /// </summary>
        public string HaveAdministratorsInCompany(Customer c)
        {
            return Customers.Where(x => x.CompanyID == c.CompanyID && x.Administrators == 1).Select(x => x.UserName).FirstOrDefault() ?? "";
        }

        /// <summary>
        /// The customer's Administrators value, 0 for an unknown customer.
        /// </summary>
        public int GetAdminState(string customerid)
        {
            Customer stored = Find(customerid);
            return stored == null ? 0 : stored.Administrators;
        }

        public int GetAdminCount(string companyid)
        {
            return Customers.Count(x => x.CompanyID == companyid && x.Administrators == 1);
        }

        /// <summary>
        /// The company's sub-accounts: its customers but its administrators.
        /// </summary>
        public int GetZhuCeCount(string companyid)
        {
            return Customers.Count(x => x.CompanyID == companyid && x.Administrators != 1);
        }

        /// <summary>
        /// The company's sub-accounts already authorized: at level 10 (CanWarrant) or above.
        /// </summary>
        public int GetShouQuanCount(string companyid)
        {
            return Customers.Count(x => x.CompanyID == companyid && x.Administrators != 1 && x.Authentication >= 10);
        }

        /// <summary>
        /// The company's customers at the VIP level (4, which RegisterVIP sends).
        /// </summary>
        public int GetVIPCount(string companyid)
        {
            return Customers.Count(x => x.CompanyID == companyid && x.Authentication == 4);
        }
    }
}
