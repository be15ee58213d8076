/*
 * Code-behind for a borderless question dialog. It supplies its own handlers for dragging,
 * minimizing and closing the window, and a helper that reports acceptance back to whoever opened
 * the dialog.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace FENTERIO.ClientSide
{
    /// <summary>
    /// AskQuestionWindow.xaml 的交互逻辑
    /// </summary>
    public partial class AskQuestionWindow : Window
    {
        public AskQuestionWindow()
        {
            InitializeComponent();
        }

        #region 自定义窗体事件

        /// <summary>
        /// 窗口拖动事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }

        /// <summary>
        /// 关闭按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void closeButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void mniButton_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }
        #endregion

        /// <summary>
        /// In WPF, setting DialogResult to true closes the window and makes the ShowDialog call
        /// that opened it return true. This is only valid while the window is shown as a modal
        /// dialog.
        /// </summary>
        private void SetResult()
        {
            this.DialogResult = true;
        }
    }
}
