/*
 * Lists customer-service groups with their servicers and opens a QQ chat for the servicer button
 * clicked. The constructor fetches all groups, then makes one call per group to fill its Servicers
 * array before binding the list. A click requires a logged-in customer. It first launches the
 * tencent: URI, falls back to the web chat link if that launch throws, and then reports the click
 * with the customer ID and the servicer's QQ.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using FENTERIO.ClientSide.UserControls;
using FENTERIO.Client.CustomerServiceSrv;
using System.Diagnostics;
using FENTERIO.Client;

namespace FENTERIO.ClientSide
{
    /// <summary>
    /// RemoteServiceControl.xaml 的交互逻辑
    /// </summary>
    public partial class RemoteServiceControl : UserControls.RoleModelControl
    {
        /// <summary>
        /// Replaced by a new record on each reported click.
        /// </summary>
        FENTERIO.Client.CustomerServiceSrv.CommonServicers commonServicers;
        public RemoteServiceControl()
        {
            InitializeComponent();
            //客服分组信息
            List<ServicerGroup> servicergroups = CustomerServiceClient.Current.GetAllServicerGroup();
            // One service call per group, so load time grows with the number of groups.
            foreach (var servicergroup in servicergroups)
            {
                //根据分组查对应的客服
                servicergroup.Servicers = CustomerServiceClient.Current.SelectAllCustomerServicerForGroup(servicergroup.ID).ToArray();
            }
            listServiceGroups.ItemsSource = servicergroups;

        }

      

        /// <summary>
        /// 客服行单击打开QQ对话框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Any customer info that is not a Customer object counts as not logged in.
            if ((Common.CommonData.Instance.CustomerInfo as FENTERIO.Client.CustomerSrv.Customer) == null)
            {
                MessageBox.Show("请先登录，再使用客服！");
            }
            else
            {
                // Only a Button click carries the servicer in its Tag; other sources are ignored.
                if ((e.OriginalSource as Button) == null)
                {
                    return;
                }

                if ((e.OriginalSource as Button).Tag is CustomerServicer)
                {

                    #region 调用QQ打开客服聊天对话框
                    try
                    {
                        // Needs a program registered for the tencent scheme; if starting it
                        // throws, the catch opens the web link instead.
                        Process.Start("tencent://message/?uin=" + ((e.OriginalSource as Button).Tag as CustomerServicer).QQ);
                    }
                    catch (Exception)
                    {
                        Process.Start("http://wpa.qq.com/msgrd?v=3&uin=" + ((e.OriginalSource as Button).Tag as CustomerServicer).QQ + "&site=qq&menu=yes");
                    }
                    #endregion

                    //添加点击QQ客服时 统计客服点击量
                    commonServicers = new CommonServicers();
                    commonServicers.CustomerID = (Common.CommonData.Instance.CustomerInfo as FENTERIO.Client.CustomerSrv.Customer).ID;
                    commonServicers.ServicerID = ((e.OriginalSource as Button).Tag as CustomerServicer).QQ;
                    CustomerServiceClient.Current.ServicerClick(commonServicers);
                }
                // Set whenever the source is a Button, even if its Tag is not a servicer, which
                // stops the click from bubbling further.
                e.Handled = true;
            }
        }
    }
}
