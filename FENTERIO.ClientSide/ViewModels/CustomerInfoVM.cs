/*
 * Shows the logged-in customer's own details. The view model loads them once, when it is
 * constructed, by asking CustomerClient.Current for the customer that matches the one held in
 * Common.CommonData.Instance.CustomerInfo.
 */
using FENTERIO.Client.CustomerSrv;
using Microsoft.Practices.Prism.ViewModel;

namespace FENTERIO.ClientSide.ViewModels
{
    /// <summary>
    /// 客户信息界面视图引擎
    /// </summary>
    public class CustomerInfoVM : NotificationObject
    {
        /// <summary>
        /// 构造函数。
        /// </summary>
        public CustomerInfoVM()
        {
            // Loading in the constructor means the service call runs when the view model is
            // created, before the view binds to it.
            Load();
        }
        /// <summary>
        /// 声明客户成员。
        /// </summary>
        private Customer customer;

        /// <summary>
        /// 获取和设置客户成员。
        /// </summary>
        public Customer Customer 
        {
            get
            {
                if (this.customer == null)
                {
                    // Created without notification, unlike the setter, so reading before Load
                    // completes gives an empty customer.
                    this.customer = new Customer();
                }
                return this.customer;
            }

            set
            {
                this.customer = value;
                this.RaisePropertyChanged("Customer");
            }
        }
	
        /// <summary>
        /// 查找本客户的信息。
        /// </summary>
        private void Load()
        {
            // The setter raises PropertyChanged, so whatever the service returns replaces the
            // bound customer.
            this.Customer = Client.CustomerClient.Current.GetCustomerByCustomerID(Common.CommonData.Instance.CustomerInfo as Customer);
        }
    }
}
