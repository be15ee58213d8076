using System.Windows;
using System.Windows.Controls;
using FENTERIO.ClientSide.ViewModels;

namespace FENTERIO.ClientSide
{
    /// <summary>
    /// LoginUserControl.xaml 的交互逻辑（登录）
    /// The log-in button hands the password box to LoginCommand as its parameter, since a
    /// PasswordBox cannot be bound.
    /// </summary>
    public partial class LoginUserControl : UserControl
    {
        public LoginUserControl()
        {
            InitializeComponent();
            this.DataContext = new LoginControlViewModel();
        }

        /// <summary>
        /// 忘记密码：找回密码窗口
        /// </summary>
        private void btnFindPassword_Click(object sender, RoutedEventArgs e)
        {
            CheckCustomerWindow window = new CheckCustomerWindow();
            window.ShowDialog();
        }
    }
}
