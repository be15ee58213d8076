/*
 * Shows the news list in a window that the user can drag, minimize and close; all content comes
 * from its markup.
 */
using System.Windows;
using System.Windows.Input;

namespace FENTERIO.ClientSide
{
    /// <summary>
    /// NewsWindow.xaml 的交互逻辑（新闻列表）
    /// </summary>
    public partial class NewsWindow : Window
    {
        public NewsWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// DragMove needs the left button down, which this event guarantees.
        /// </summary>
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
