using FENTERIO.Client;
using FENTERIO.Client.CustomerSrv;
using FENTERIO.Client.ScoreSrv;

namespace FENTERIO.ClientSide.ViewModels
{
    /// <summary>
    /// Points the signed-in customer earns for using a module; the codes are those of ModelMark.
    /// </summary>
    public static class AddScore
    {
        /// <summary>
        /// The score record of the signed-in customer for the module code, as ScoreCheck counts
        /// and AddScore stores it.
        /// </summary>
        public static Score CustomerAddCheck(string code)
        {
            Customer customer = Common.CommonData.Instance.CustomerInfo as Customer;
            return new Score { CustomerID = customer == null ? null : customer.ID, Mark = code };
        }

        /// <summary>
        /// Stores one use of the module by the signed-in customer; the service gives its points.
        /// Nothing is stored before sign-in.
        /// </summary>
        public static void CustomerAddScore(string code)
        {
            Score score = CustomerAddCheck(code);
            if (score.CustomerID != null)
            {
                ScoreClient.Current.AddScore(score);
            }
        }
    }
}
