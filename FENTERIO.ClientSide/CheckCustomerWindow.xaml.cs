/*
 * Hosts the password recovery form in a window that the user can drag, minimize and close. The
 * view model does the work and is given the window's Close method.
 */
using System.Windows;
using System.Windows.Input;
using FENTERIO.ClientSide.ViewModels;

namespace FENTERIO.ClientSide
{
    /// <summary>
    /// CheckCustomerWindow.xaml 的交互逻辑（找回密码）
    /// </summary>
    public partial class CheckCustomerWindow : Window
    {
        public CheckCustomerWindow()
        {
            InitializeComponent();
            // Handing over Close lets the view model shut this window without holding a reference
            // to it.
            this.DataContext = new CheckCustomerWindowVM(this.Close);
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
