// Stand-in for the platform's CustomerServiceCodeSrv.asmx (companies' service codes and the
// agencies): its lists come from data\CustomerServiceCodeSrv.xml.
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.CustomerServiceCodeSrv;

namespace FENTERIOServer
{
    public class CustomerServiceCodeSrv
    {
        public List<CustomerServiceCode> CustomerServiceCodes = new List<CustomerServiceCode>();
        public List<Agency> Agencys = new List<Agency>();

        public CustomerServiceCode GetCustomerServiceCodeInfoById(string companyId)
        {
            return CustomerServiceCodes.FirstOrDefault(x => x.CSC_ID == companyId);
        }

        public Agency[] SelectAllAgencys()
        {
            return Agencys.ToArray();
        }
    }
}
