// Stand-in for the platform's ScoreSrv.asmx (points customers earn by using the modules): the
// scores are kept in memory.
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.ScoreSrv;

namespace FENTERIOServer
{
    public class ScoreSrv
    {
        public List<Score> Scores = new List<Score>();

        /// <summary>
        /// Stores one use of the module s.Mark with the points its model score (ModelScoreSrv)
        /// gives, none for a module without one.
        /// </summary>
        public object AddScore(Score s)
        {
            FENTERIO.Client.ModelScoreSrv.ModelScore item = ((ModelScoreSrv)SoapServer.Service("ModelScoreSrv")).SelectModelScoreDaoBy(new FENTERIO.Client.ModelScoreSrv.ModelScore { Mark = s.Mark });
            s.Integral = item == null ? 0 : item.Score;
            Scores.Add(s);
            return true;
        }

        /// <summary>
        /// How many scores the customer already has for the module s.Mark.
        /// </summary>
        public int ScoreCheck(Score s)
        {
            return Scores.Count(x => x.CustomerID == s.CustomerID && x.Mark == s.Mark);
        }

        /// <summary>
        /// The service code of the customer's company (CustomerServiceCodeSrv), null for a customer
        /// without one.
        /// </summary>
        public object GetServiceCodeByCustomerId(string id)
        {
            FENTERIO.Client.CustomerSrv.Customer customer = ((CustomerSrv)SoapServer.Service("CustomerSrv")).GetCustomerByCustomerID(new FENTERIO.Client.CustomerSrv.Customer { ID = id }, null);
            FENTERIO.Client.CustomerServiceCodeSrv.CustomerServiceCode code = customer == null ? null : ((CustomerServiceCodeSrv)SoapServer.Service("CustomerServiceCodeSrv")).GetCustomerServiceCodeInfoById(customer.CompanyID);
            return code == null ? null : code.CSC_ServiceCodeCode;
        }

        /// <summary>
        /// The sum of the customer's points, null while there are none.
        /// </summary>
        public object GetSoresSum(string C_Id)
        {
            List<Score> own = Scores.Where(x => x.CustomerID == C_Id).ToList();
            return own.Count == 0 ? null : (object)own.Sum(x => x.Integral);
        }
    }
}
