/*
 * Hosts the follow-up question form in a window whose data and actions are defined outside this
 * code; the code-behind only lets the user drag, minimize and close it.
 */
using System.Windows;
using System.Windows.Input;

namespace FENTERIO.ClientSide
{
    /// <summary>
    /// QuestioningWindow.xaml 的交互逻辑（追问）；视图模型是资源"vm"
    /// </summary>
    public partial class QuestioningWindow : Window
    {
        public QuestioningWindow()
        {
            InitializeComponent();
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
