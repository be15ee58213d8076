/*
 * Drives the customer profile editing window, whose fields bind to a CustomerUpdateWindowVM that
 * the XAML declares as the resource "vm". The constructor sets up the VIP button and the
 * administrator checkbox from the customer held in Common.CommonData, and hands the view model a
 * way to close the window. Before the view model's Update runs, the update handler checks the
 * email, unit name, name and telephone, and blanks the empty optional fields. While the window is
 * open, a static JoinVIPViewModel event pulls fresh service data for the customer from the server.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Controls;
using FENTERIO.ClientSide.ViewModels;
using FENTERIO.Client.CustomerSrv;
using FENTERIO.Client;
using FENTERIO.ClientSide.Rules;

namespace FENTERIO.ClientSide
{
    /// <summary>
    /// CustomerUpdateWindow.xaml 的交互逻辑
    /// </summary>
    public partial class CustomerUpdateWindow : Window
    {
        /// <summary>
        /// Taken once from the shared CommonData when the window is built; the VIP button and
        /// VIPClick read this object, not the view model's Customer.
        /// </summary>
        Customer c = Common.CommonData.Instance.CustomerInfo as Customer;
        CustomerUpdateWindowVM vm;
        public CustomerUpdateWindow()
        {
          
            InitializeComponent();
            // This must follow InitializeComponent, because the "vm" resource only exists once the
            // XAML has loaded.
            vm = this.FindResource("vm") as CustomerUpdateWindowVM;
            vm.WindowClose = this.Close;//由ViewModel关闭窗口。
            txtServiceCode.Text = Common.CommonData.Instance.CustomCode.ToString() + "分";
            // The VIP button is shown to anyone who is not yet a service customer, meaning the
            // ServiceNO is empty or Authentication is not 20.
            if (String.IsNullOrEmpty(c.ServiceNO) || c.Authentication != 20) 
            {
                Btn_Vip.Visibility = Visibility.Visible;
            }
            
            else
            {
                Btn_Vip.Visibility = Visibility.Hidden;    
            }
            // Administrators 1 shows a checked, locked box and 0 an unchecked, editable one. Any
            // other value, such as the 2 that IsJoinUser_Click sets for a request, shows an
            // unchecked, locked box.
            if (vm.Customer.Administrators == 1)
            {
                IsJoinUser.IsChecked = true;
                IsJoinUser.IsEnabled = false;

            }
            else
            {
                IsJoinUser.IsChecked = false;
                if (vm.Customer.Administrators != 0)
                {
                    IsJoinUser.IsEnabled = false;
                }
            }
            // Attached to a static event, so this runs whenever JoinVIPViewModel raises MyChange,
            // including from a JoinVIPWindow opened above, until this window closes.
            ViewModels.JoinVIPViewModel.MyChange += new JoinVIPViewModel.VIPChange(ChangeVIP);
            // A new delegate for the same instance and method compares equal to the one added, so
            // this removes the subscription and the closed window no longer receives MyChange.
            this.Closed += (sender, e) => ViewModels.JoinVIPViewModel.MyChange -= new JoinVIPViewModel.VIPChange(ChangeVIP);
        }
   
        private void closeButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void mniButton_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DragMove();  //拖动窗口
        }
        private void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            TextBox txt = sender as TextBox;
            BindingExpression bindingExpression = txt.GetBindingExpression(TextBox.TextProperty);
            // Pushing the text to the source runs the binding's validation when focus arrives, so
            // errors show without pressing Update.
            bindingExpression.UpdateSource();//当文本框获得焦点时，更新绑定数据，解决不点击"更新"按钮时不能验证   
        }

        private void PassWordWindow_Click(object sender, RoutedEventArgs e)
        {
            UpdatePWDWindow pwdwindow = new UpdatePWDWindow();
            pwdwindow.ShowDialog();
        }

        private void VIPClick(object sender, RoutedEventArgs e)
        {
            JoinVIPWindow w;
            if (String.IsNullOrEmpty(c.CompanyID))
            {
                w = new JoinVIPWindow();
                // The window opens modeless, so this window stays usable and hears MyChange when
                // the VIP request completes.
                w.Show();
            }
            else
            {
                // The customer's company caps its VIP count at CSC_PeopleLimit. With a limit of 5,
                // a current count of 4 opens the window and a count of 5 shows the full message.
                int top = Convert.ToInt32((CustomerServiceCodeClient.Current.GetCustomerServiceCodeInfoById(c.CompanyID).CSC_PeopleLimit));
                int count = CustomerClient.Current.GetVIPCount(c.CompanyID);

                if (top > count)
                {
                    w = new JoinVIPWindow();
                    w.Show();
                }
                else
                {
                    MessageBox.Show("申请VIP数量已满！");
                }
            }
        }

        private void datePickerBirthDay_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            string birth = "";
            if (!string.IsNullOrEmpty(datePickerBirthDay.Text))
            {
                birth = datePickerBirthDay.SelectedDate.ToString();
                // Only the date part of now is compared, so today is accepted and tomorrow is
                // rejected.
                if (Convert.ToDateTime(birth) <= DateTime.Now.Date)
                {
                    (this.Resources["vm"] as CustomerUpdateWindowVM).Customer.Birthday = birth;
                }
                else
                {
                    MessageBox.Show("出生日期不能大于当前日期！");
                    // Clearing the text leaves it empty, so if this handler runs again, the empty
                    // check makes it do nothing.
                    datePickerBirthDay.Text = "";
                }
            }
        }

        private void IsJoinUser_Click(object sender, RoutedEventArgs e)
        {
            if (IsJoinUser.IsChecked == true)
            {
                Customer c1 = Common.CommonData.Instance.CustomerInfo as Customer;
                // This reads CommonData again at click time, using the same service customer test
                // as the constructor.
                if (String.IsNullOrEmpty(c1.ServiceNO) || c1.Authentication != 20)//判断 是否是服务客户
                {
                    IsJoinUser.IsChecked = false;
                    MessageBox.Show("您目前不是服务客户，请先申请VIP成为服务客户！");
                    (this.Resources["vm"] as CustomerUpdateWindowVM).Customer.Administrators = 0;
                }
                else
                {
                    (this.Resources["vm"] as CustomerUpdateWindowVM).Customer.Administrators = 2;
                    // Administrators 2 marks a pending administrator request, and the label says
                    // so.
                    txtAdmin.Text = "申请管理员";
                }
            }
            else
            {
                (this.Resources["vm"] as CustomerUpdateWindowVM).Customer.Administrators = 0;
                txtAdmin.Text = "非管理员";
            }
        }
    
        private void Update_Click(object sender, RoutedEventArgs e)
        {
            //邮件
            string emailText = this.txtEmail.Text;
            EmailValidationClass email = new EmailValidationClass();
            // Each validator returns true when the input is invalid. The checks run in order, and
            // the first failure shows its message and returns before Update.
            if (email.EmailValidation(emailText) == true)
            {
                MessageBox.Show("请输入正确的邮件");
                return;
            }
            //单位名称
            string unitName = this.txtUnitName.Text;
            LengthVRClass l = new LengthVRClass();
            // Unit name and person name must both be between 2 and 20 characters long.
            l.max = 20;
            l.min = 2;
            if (l.ValidationLength(unitName) == true)
            {
                MessageBox.Show("请输入正确的单位名称");
                return;
            }
            //姓名
            string personName = this.txtName.Text;
            LengthVRClass l1 = new LengthVRClass();
            l1.max = 20;
            l1.min = 2;
            if (l1.ValidationLength(personName) == true)
            {
                MessageBox.Show("请输入正确的姓名");
                return;
            }
            //联系电话
            string telephone = this.txtTelephone.Text;
            TelephoneCheck t = new TelephoneCheck();
            // The telephone must be between 7 and 14 characters long.
            t.min = 7;
            t.max = 14;
            if (t.Telephone(telephone) == true)
            {
                MessageBox.Show("请输入正确的联系电话");
                return;
            }
            // Empty optional boxes set their properties to an empty string before Update sends the
            // customer.
            if (string.IsNullOrEmpty(txtQQ.Text))
            {
                (this.Resources["vm"] as CustomerUpdateWindowVM).Customer.QQ = "";
            }
            if (string.IsNullOrEmpty(txtServiceNo.Text))
            {
                (this.Resources["vm"] as CustomerUpdateWindowVM).Customer.ServiceNO = "";
            }
            if (string.IsNullOrEmpty(txtProductKey.Text))
            {
                (this.Resources["vm"] as CustomerUpdateWindowVM).Customer.ProductKey = "";
            }
            if (string.IsNullOrEmpty(txtServicepersonnel.Text))
            {
                (this.Resources["vm"] as CustomerUpdateWindowVM).Customer.Servicepersonnel = "";
            }
            (this.Resources["vm"] as CustomerUpdateWindowVM).Update();
        }
        /// <summary>
        /// This local c hides the field. The handler fetches the customer by cuid and copies only
        /// the registration and review times into the view model. The service number goes into its
        /// text box instead.
        /// </summary>
        private void ChangeVIP(string cuid)
        {
            Customer c = new Customer();
            c.ID = cuid;
            c = CustomerClient.Current.GetCustomerByCustomerID(c);

            (this.Resources["vm"] as CustomerUpdateWindowVM).Customer.RegisterTime = c.RegisterTime;
            (this.Resources["vm"] as CustomerUpdateWindowVM).Customer.ReviewTime = c.ReviewTime;
            (this.Resources["vm"] as CustomerUpdateWindowVM).Customer.ReviewDate = c.ReviewDate;
            txtServiceNo.Text = c.ServiceNO;
        
        }
    }
}
