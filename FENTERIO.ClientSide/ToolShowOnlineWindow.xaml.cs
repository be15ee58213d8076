/*
 * Opens an online tool in an embedded browser. The caller sets Address, and on load that address
 * is shown as the title and navigated to.
 */
using System.Windows;
using System.Windows.Input;

namespace FENTERIO.ClientSide
{
    /// <summary>
    /// ToolShowOnlineWindow.xaml 的交互逻辑（在线工具）
    /// </summary>
    public partial class ToolShowOnlineWindow : Window
    {
        public ToolShowOnlineWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 在线工具的地址
        /// </summary>
        public string Address { get; set; }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Address must be set before the window loads, since it is read only once, here.
            title.Text = Address;
            webBrowser.Navigate(Address);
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
