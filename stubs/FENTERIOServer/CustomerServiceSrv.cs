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

        public ServicerGroup[] GetAllServicerGroup(string token)
        {
            return ServicerGroups.ToArray();
        }

        public CustomerServicer[] SelectAllCustomerServicerForGroup(string groupId, string token)
        {
            return Servicers.Where(x => x.GroupID == groupId).ToArray();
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
