/*
 * Runs the hotline service record list with a HotlineServiceListingControlVM as its data context,
 * filtered by a range from two date pickers. A search checks both dates and stores them in the
 * static StartTime and EndTime on the view-model type, then runs its show command.
 * SelectHotlineServiceListingAll skips the view model: it queries the hotline client with fixed
 * wide bounds and the customer's ServiceNO and binds the result to the list. On load the range
 * defaults to the last three months. Enter in the end picker searches, and a double-click sends
 * the selected record to BehaviourCommand.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using FENTERIO.ClientSide.ViewModels;
using FENTERIO.Client.HotlineServiceListingSrv;
using FENTERIO.Client;

namespace FENTERIO.ClientSide.UserControls
{
    /// <summary>
    /// HotlineServiceListingControl.xaml 的交互逻辑
    /// </summary>
    public partial class HotlineServiceListingControl
    {
        HotlineServiceListingControlVM vm;
        public HotlineServiceListingControl()
        {
            InitializeComponent();
            vm = new HotlineServiceListingControlVM();
            DataContext = vm;
            Client.CustomerSrv.Customer cus = Common.CommonData.Instance.CustomerInfo as Client.CustomerSrv.Customer;
            // A customer without a ServiceNO gets a notice in txtTip; the list is still built.
            if (string.IsNullOrEmpty(cus.ServiceNO))
            {
                txtTip.Text = "对不起，您没有服务编码，无热线清单服务记录";
            }
        }
        
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            // The page box is cleared on each search so no old page number carries over.
            go.Text = "";
            Client.CustomerSrv.Customer cus = Common.CommonData.Instance.CustomerInfo as Client.CustomerSrv.Customer;
            string start = starttime.Text;
            string end = endtime.Text;
            // Parsing is checked only when both boxes hold non-blank text; unparsable text shows
            // the format message and stops.
            if (!string.IsNullOrWhiteSpace(start) && !string.IsNullOrWhiteSpace(end))
            {
                try
                {
                    DateTime dtstart = Convert.ToDateTime(start);
                    DateTime dtend = Convert.ToDateTime(end);
                    // Equal start and end dates pass; only a start later than the end is rejected.
                    if (dtstart > dtend)
                    {
                        MessageBox.Show("开始日期必须小于或等于截止日期");
                        return;
                    }
                }
                catch
                {
                    MessageBox.Show("输入日期格式有误");
                    return;
                }
            }
            if (start != "" && end != "" && start != null && end != null)
            { 
                // These are static members on the view-model type, so every instance sees the same
                // range.
                HotlineServiceListingControlVM.StartTime=Convert.ToDateTime(start);
                HotlineServiceListingControlVM.EndTime = Convert.ToDateTime(end);
                // Reached only when both strings are non-empty; a missing date falls to the prompt
                // in the else branch.
                vm.ShowHotlineServiceCommandExecute();
            }
            else
            {
                MessageBox.Show("请输入开始时间及结束时间！"); 
            }
        }

        public void SelectHotlineServiceListingAll()
        {
            Client.CustomerSrv.Customer cus = Common.CommonData.Instance.CustomerInfo as Client.CustomerSrv.Customer;
            Client.HotlineServiceListingSrv.HotlineServiceListing HotlineSer = new Client.HotlineServiceListingSrv.HotlineServiceListing();
            HotlineSer.HLSL_StartTime = Convert.ToDateTime("1900-01-01");
            HotlineSer.HLSL_EndTime = Convert.ToDateTime("9990-01-01");
            HotlineSer.HLSL_ServiceNO = cus.ServiceNO;
            // The service result is bound directly to the list's ItemsSource, replacing any
            // view-model binding output.
            HotlineSerList.ItemsSource = HotlineServiceListingClient.Current.SelectHotlineServiceListingAllByDateTime(HotlineSer);
        }

        private void RoleModelControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Runs on every Loaded, so it overwrites dates picked before the control was last
            // reloaded.
            starttime.SelectedDate = DateTime.Now.AddMonths(-3);
            endtime.SelectedDate = DateTime.Now;
        }

        //页面跳转
        private void go_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                go.Focus();
                // Calls GoToPage, then moves focus to the Go button.
                vm.GoToPage();
                e.Handled = true;
                ButtonGo.Focus();
            }
        }

        private void starttime_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                starttime.Focus();
                // Enter in the start picker is only swallowed, and focus stays there.
                e.Handled = true;
                starttime.Focus();
            }
        }

        private void endtime_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                btnSearch.Focus();
                // Enter in the end-date picker searches as the search button does.
                btnSearch_Click(btnSearch, null);
                e.Handled = true;
                btnSearch.Focus();
            }
        }


        private void HotlineSerList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // SelectedItem is passed as is, which is null when no row is selected.
            vm.BehaviourCommand.Execute(HotlineSerList.SelectedItem);
        }
    }
}
