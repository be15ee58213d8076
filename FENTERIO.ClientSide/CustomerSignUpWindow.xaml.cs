/*
 * Code-behind for a sign-up window whose view model comes from the window's resources under the
 * key "vm". Controls that are not bound directly (the password boxes, the birthday picker and the
 * two checkboxes) copy their values into the view model's Customer from event handlers. The
 * constructor hands the view model a WindowClose callback and disables IsJoinUser. IsJoinUser only
 * becomes usable after IsJoinVIP is checked. When IsJoinVIP is unchecked, its handler calls the
 * IsJoinUser handler so that Administrators is reset along with Authentication.
 */
using FENTERIO.ClientSide.ViewModels;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace FENTERIO.ClientSide
{
    /// <summary>
    /// CustomerSignUpWindow.xaml 的交互逻辑
    /// </summary>
    public partial class CustomerSignUpWindow : Window
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public CustomerSignUpWindow()
        {
            this.InitializeComponent();

            //设置日期格式
            System.Threading.Thread.CurrentThread.CurrentCulture = (System.Globalization.CultureInfo)System.Threading.Thread.CurrentThread.CurrentCulture.Clone(); //解决日期转换问题
            // With this pattern, date strings produced and parsed later on this thread, such as
            // the birthday string, begin like 2000-05-01.
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy-MM-dd";

            CustomerSignUpWindowVM CTVM = (CustomerSignUpWindowVM)this.FindResource("vm");//可以关闭注册窗体
            // The view model closes the window through this callback, so it needs no reference to
            // the window.
            CTVM.WindowClose = () => { this.Close(); };
            // The box stays disabled until IsJoinVIP is checked; IsJoinVIP_Click disables it again
            // when unchecked.
            IsJoinUser.IsEnabled = false;
        }

        /// <summary>
        /// 关闭按钮的点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void closeButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 最小化按钮的点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mniButton_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }

        /// <summary>
        /// 左键按下移动整个窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }

        /// <summary>
        /// 选中文本更新绑定的属性,不然不能实时信息验证,
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            TextBox tb = sender as TextBox;
            // Pushes the text into the view model as soon as the box is focused, so validation
            // shows before anything is typed; every TextBox using this handler needs a Text
            // binding.
            tb.GetBindingExpression(TextBox.TextProperty).UpdateSource();
        }

        /// <summary>
        /// 用户注册日历控件的选中事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void datePickerBirthDay_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            string date = "";
            // An empty Text means the picker was cleared, including by the clear in the else
            // branch below, which raises this handler again; that second call does nothing.
            if (!String.IsNullOrEmpty(this.datePickerBirthDay.Text))//若控件不为空
            {
                // The date goes to a string in the current culture's format and is parsed back
                // with the same culture. Today passes the <= check and is stored; tomorrow shows
                // the message and clears the picker.
                date = this.datePickerBirthDay.SelectedDate.ToString();
                if (Convert.ToDateTime(date) <= DateTime.Now.Date)
                {
                    ((CustomerSignUpWindowVM)this.Resources["vm"]).Customer.Birthday = date;
                }
                else
                {
                    MessageBox.Show("出生日期不能大于当前日期！");
                    this.datePickerBirthDay.Text = "";
                }
            }
        }

        /// <summary>
        /// 密码框不能绑定，输入时写入注册信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PasswordBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            ((CustomerSignUpWindowVM)this.Resources["vm"]).Customer.Password = this.txtPassword.Password;
            ((CustomerSignUpWindowVM)this.Resources["vm"]).RePassword = this.txtPasswordConfirm.Password;
        }

        /// <summary>
        /// Runs the view model's username command, with a null parameter, whenever the name box
        /// loses focus.
        /// </summary>
        private void txtUserName_LostFocus(object sender, RoutedEventArgs e)
        {
            ((CustomerSignUpWindowVM)this.Resources["vm"]).LostFocusUsernameCommand.Execute(null);
        }

        /// <summary>
        /// Checking sets Authentication to 4 and enables IsJoinUser. Unchecking sets Authentication
        /// to 0, clears isCheckVip, hides FWBH, and unchecks and disables IsJoinUser.
        /// </summary>
        private void IsJoinVIP_Click(object sender, RoutedEventArgs e)
        {
            if (this.IsJoinVIP.IsChecked == true)
            {
                ((CustomerSignUpWindowVM)this.Resources["vm"]).Customer.Authentication = 4;
                // The service-number panel is shown and isCheckVip is set only while the panel is
                // hidden and txtServiceNo is blank; if a number is already typed, neither changes.
                if (this.FWBH.Visibility == Visibility.Hidden && string.IsNullOrWhiteSpace(this.txtServiceNo.Text))//客服必须输入服务编号
                {
                    this.FWBH.Visibility = Visibility.Visible;
                    ((CustomerSignUpWindowVM)this.Resources["vm"]).isCheckVip = true;
                }
                IsJoinUser.IsEnabled = true;
            }
            else
            {
                ((CustomerSignUpWindowVM)this.Resources["vm"]).Customer.Authentication = 0;
                ((CustomerSignUpWindowVM)this.Resources["vm"]).isCheckVip = false;
                this.FWBH.Visibility = Visibility.Hidden;//客服主管取消
                IsJoinUser.IsChecked = false;
                // Setting IsChecked in code raises no Click, so the handler is called directly to
                // put Administrators back to 0.
                this.IsJoinUser_Click(sender, e);
                IsJoinUser.IsEnabled = false;
            }
        }

        /// <summary>
        /// Administrators becomes 2 only when both boxes are checked; every other combination gives
        /// 0.
        /// </summary>
        private void IsJoinUser_Click(object sender, RoutedEventArgs e)
        {
            if (this.IsJoinUser.IsChecked == true)
            {
                if (this.IsJoinVIP.IsChecked == true)
                {
                    ((CustomerSignUpWindowVM)this.Resources["vm"]).Customer.Administrators = 2;
                }
                else
                    ((CustomerSignUpWindowVM)this.Resources["vm"]).Customer.Administrators = 0;
            }
            else
                ((CustomerSignUpWindowVM)this.Resources["vm"]).Customer.Administrators = 0;
        }


    }
}
