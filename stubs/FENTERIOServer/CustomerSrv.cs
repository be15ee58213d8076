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

        /// <summary>
        /// The company's customers at the VIP level (4, which RegisterVIP sends).
        /// </summary>
        public int GetVIPCount(string companyid)
        {
            return Customers.Count(x => x.CompanyID == companyid && x.Authentication == 4);
        }
    }
}
