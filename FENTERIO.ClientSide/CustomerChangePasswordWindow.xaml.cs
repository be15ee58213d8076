/*
 * Hosts the change-password form and its view model. A PasswordBox cannot be data bound, so each
 * change in the new and confirmation boxes is copied by hand into the view model's CheckPWD. The
 * view model is given Close so it can end the window itself.
 */
using System.Windows;
using System.Windows.Input;
using FENTERIO.ClientSide.ViewModels;

namespace FENTERIO.ClientSide
{
    /// <summary>
    /// CustomerChangePasswordWindow.xaml 的交互逻辑
    /// </summary>
    public partial class CustomerChangePasswordWindow : Window
    {
        /// <summary>
        /// Kept as a field because both PasswordChanged handlers must reach the same view model's
        /// CheckPWD.
        /// </summary>
        private CustomerChangePasswordWindowVM vm;

        public CustomerChangePasswordWindow()
        {
            InitializeComponent();
            vm = new CustomerChangePasswordWindowVM(this.Close);
            this.DataContext = vm;
        }

        /// <summary>
        /// A PasswordBox cannot be bound, so each box hands its text to the view model's CheckPWD.
        /// </summary>
        private void txtNewPWD_PasswordChanged(object sender, RoutedEventArgs e)
        {
            vm.CheckPWD.NewPWD = txtNewPWD.Password;
        }

        private void txtCheckNewPWD_PasswordChanged(object sender, RoutedEventArgs e)
        {
            // Copied on every keystroke, so CheckPWD always holds the current confirmation text
            // rather than a value taken on submit.
            vm.CheckPWD.CheckNewPWD = txtCheckNewPWD.Password;
        }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }

        private void mniButton_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }

        private void closeButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
