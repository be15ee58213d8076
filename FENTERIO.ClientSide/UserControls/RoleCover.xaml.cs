/*
 * Offers VIP sign-up. On Loaded, it reads the current customer from CommonData.Instance and
 * records the customer's role. Clicking Join VIP with no customer (-1) asks whether to register
 * and opens the sign-up dialog on Yes. Any other role opens the VIP window modally. The role is
 * read only at load, so a sign-up during this control's lifetime is not seen until it loads again.
 */
using System.Windows;
using System.Windows.Controls;
using Common;
using FENTERIO.Common;
using FENTERIO.Client.CustomerSrv;

namespace FENTERIO.ClientSide.UserControls
{
    /// <summary>
    /// RoleCover.xaml 的交互逻辑
    /// </summary>
    public partial class RoleCover : UserControl
    {
       /// <summary>
       /// -1 means no customer is signed in; otherwise it holds Authentication. It stays 0 until
       /// Loaded runs, which leads to the VIP window.
       /// </summary>
       int role = 0;
        public RoleCover()
        {

            InitializeComponent();
        }

        private void JoinVIP_Click(object sender, RoutedEventArgs e)
        {
            if (role == -1)
            {
                // The Chinese prompt asks whether the visitor, not yet a user, wants to register.
                if (MessageBox.Show("亲还不是我们的用户，是否注册用户", "温馨提示", MessageBoxButton.YesNo, MessageBoxImage.Asterisk) == MessageBoxResult.Yes)
                {
                    this.RegisterUser_Click(sender, e);
                }
            }
            else
            {
                JoinVIPWindow join = new JoinVIPWindow();
                join.ShowDialog();
            }
        }

        private void RegisterUser_Click(object sender, RoutedEventArgs e)
        {
            CustomerSignUpWindow csw = new CustomerSignUpWindow();
            csw.ShowDialog();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
           
            if (CommonData.Instance.CustomerInfo == null)
            {
                role = -1;
            }
            else
            {
                // Expects CustomerInfo to hold a Customer.
                role = (CommonData.Instance.CustomerInfo as Customer).Authentication;

            }

        }
 }
}
