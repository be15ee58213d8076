using System.Windows;
using System.Windows.Controls;
using FENTERIO.ClientSide.ViewModels;

namespace FENTERIO.ClientSide
{
    /// <summary>
    /// LoginUserControl.xaml 的交互逻辑（登录）
    /// A PasswordBox cannot be bound: its text is handed to the view model as it changes.
    /// </summary>
    public partial class LoginUserControl : UserControl
    {
        public LoginUserControl()
        {
            InitializeComponent();
            this.DataContext = new LoginControlViewModel();
        }

        private void txtPassword_PasswordChanged(object sender, RoutedEventArgs e)
        {
            ((LoginControlViewModel)DataContext).InputUser.Password = txtPassword.Password;
        }
    }
}
