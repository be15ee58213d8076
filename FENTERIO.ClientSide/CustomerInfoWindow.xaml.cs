/*
 * Shows customer details through the CustomerInfoVM declared as a resource in the XAML. At
 * construction it also writes the customer's score total into txt_customerScore, computed once.
 * The total is requested from ScoreClient for the customer held in
 * CommonData.Instance.CustomerInfo, and "0" is shown when the service returns null.
 */
using System.Windows;
using System.Windows.Input;
using FENTERIO.ClientSide.ViewModels;
using FENTERIO.Common;
using FENTERIO.Client;
using FENTERIO.Client.CustomerSrv;

namespace FENTERIO.ClientSide
{
    /// <summary>
    /// CustomerInfoWindow.xaml 的交互逻辑
    /// </summary>
    public partial class CustomerInfoWindow : Window
    {
        CustomerInfoVM cvm;
        public CustomerInfoWindow()
        {
            InitializeComponent();
            // The existing "vm" resource instance is reused rather than creating a new one, and
            // FindResource throws if no such key exists.
            cvm = (CustomerInfoVM)this.FindResource("vm");
            this.DataContext = cvm;
            txt_customerScore.Text = customerScoreResult();
        }

        private string customerScoreResult()
        {

            // If CustomerInfo is not a Customer, the cast yields null and reading ID throws.
            var result = ScoreClient.Current.GetSoresSum((CommonData.Instance.CustomerInfo as Customer).ID);
            if (result == null)
            {
                return "0";
            }
            else
                return result.ToString();
        }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DragMove();
        }


        private void mniButton_Click(object sender, RoutedEventArgs e)
        {
            WindowState = WindowState.Minimized;
        }
        private void closeButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }


    }
}
