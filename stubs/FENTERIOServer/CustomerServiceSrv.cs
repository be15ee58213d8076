// Stand-in for the platform's CustomerServiceSrv.asmx (the servicers customers reach, their groups
// and the customers' clicks on them): all kept in memory.
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.CustomerServiceSrv;

namespace FENTERIOServer
{
    public class CustomerServiceSrv
    {
        public List<CustomerServicer> Servicers = new List<CustomerServicer>();
        public List<ServicerGroup> ServicerGroups = new List<ServicerGroup>();
        public List<CommonServicers> Clicks = new List<CommonServicers>();

        public bool AddCustomerService(CustomerServicer c, string token)
        {
            Servicers.Add(c);
            return true;
        }

        public bool ModiCustomerService(CustomerServicer c, string token)
        {
            int index = Servicers.FindIndex(x => x.ID == c.ID);
            if (index < 0)
            {
                return false;
            }
            Servicers[index] = c;
            return true;
        }

        public bool DeleteCustomerService(CustomerServicer c, string token)
        {
            return Servicers.RemoveAll(x => x.ID == c.ID) > 0;
        }

        public CustomerServicer[] GetAllCustomerService(string token)
        {
            return Servicers.ToArray();
        }

        /// <summary>
        /// The servicers assigned to the customer.
        /// </summary>
        public CustomerServicer[] SelectServicerByCustomerId(string customerId)
        {
            return Servicers.Where(x => x.CustomerID == customerId).ToArray();
        }

        /// <summary>
        /// The servicer whose QQ (his user ID) is c.QQ.
        /// </summary>
        public CustomerServicer[] SelectTheCustomerServicer(CustomerServicer c, string token)
        {
            return Servicers.Where(x => x.QQ == c.QQ).ToArray();
        }

        public CustomerServicer GetUserServiceCodeInfo(string userid)
        {
            return Servicers.FirstOrDefault(x => x.QQ == userid);
        }

        public bool AddServicerGroup(ServicerGroup sg, string token)
        {
            ServicerGroups.Add(sg);
            return true;
        }

        /// <summary>
        /// The group's servicers become sg.Servicers (by ID): they take its ID as their GroupID, the
        /// others leave it. False for an unknown group.
        /// </summary>
        public bool UpdateServicerGroup(ServicerGroup sg, string token)
        {
            if (!ServicerGroups.Any(x => x.ID == sg.ID))
            {
                return false;
            }
            List<string> members = (sg.Servicers ?? new CustomerServicer[0]).Select(x => x.ID).ToList();
            foreach (CustomerServicer s in Servicers.Where(x => x.GroupID == sg.ID || members.Contains(x.ID)))
            {
                s.GroupID = members.Contains(s.ID) ? sg.ID : null;
            }
            return true;
        }

        public bool DeleServicerGroup(ServicerGroup sg, string token)
        {
            return ServicerGroups.RemoveAll(x => x.ID == sg.ID) > 0;
        }

        public ServicerGroup[] GetAllServicerGroup(string token)
        {
            return ServicerGroups.ToArray();
        }

        public CustomerServicer[] SelectAllCustomerServicerForGroup(string groupId, string token)
        {
            return Servicers.Where(x => x.GroupID == groupId).ToArray();
        }

        /// <summary>
        /// The servicers of the group c.GroupID named c.Name (whether the name is taken there).
        /// </summary>
        public CustomerServicer[] CheckCustomerServicerByGroupAndServerName(CustomerServicer c, string token)
        {
            return Servicers.Where(x => x.GroupID == c.GroupID && x.Name == c.Name).ToArray();
        }

        /// <summary>
        /// The servicers of the product cs.ProductID, every servicer when it is empty (no product
        /// picked).
        /// </summary>
        public CustomerServicer[] SelectCustomerServicerByGroupID(CustomerServicer cs)
        {
            return Servicers.Where(x => string.IsNullOrEmpty(cs.ProductID) || x.ProductID == cs.ProductID).ToArray();
        }

        /// <summary>
        /// The agencies of CustomerServiceCodeSrv.
        /// </summary>
        public Agency[] SelectAllAgency()
        {
            return ((CustomerServiceCodeSrv)SoapServer.Service("CustomerServiceCodeSrv")).Agencys.Select(x => new Agency { ID = x.ID, Name = x.Name }).ToArray();
        }

        /// <summary>
        /// The servicer whose ID is csID, with his service code.
        /// </summary>
        public CustomerServicer GetCuseCodeByCsID(string csID)
        {
            return Servicers.FirstOrDefault(x => x.ID == csID);
        }

        /// <summary>
        /// How many servicers the account userid is (his user ID as their QQ): 0 when he is none.
        /// </summary>
        public int CheckUserIsService(string userid)
        {
            return Servicers.Count(x => x.QQ == userid);
        }

        /// <summary>
        /// Records that the customer cs.CustomerID clicked the servicer whose QQ is cs.ServicerID.
        /// </summary>
        public void ServicerClick(CommonServicers cs, string token)
        {
            Clicks.Add(cs);
        }

        /// <summary>
        /// The servicers the customer has clicked, the most clicked first.
        /// </summary>
        public CustomerServicer[] SelectAllCommonServicers(string cusID, string token)
        {
            return Clicks.Where(x => x.CustomerID == cusID).GroupBy(x => x.ServicerID).OrderByDescending(g => g.Count())
                .SelectMany(g => Servicers.Where(x => x.QQ == g.Key)).ToArray();
        }
    }
}
