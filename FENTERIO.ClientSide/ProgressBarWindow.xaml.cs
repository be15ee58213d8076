/*
 * Shows download progress in a draggable window; FileName is a plain property for the caller to
 * set, and nothing here reads it.
 */
using System.Windows;
using System.Windows.Input;

namespace FENTERIO.ClientSide
{
    /// <summary>
    /// ProgressBarWindow.xaml 的交互逻辑（下载进度）
    /// </summary>
    public partial class ProgressBarWindow : Window
    {
        public ProgressBarWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 下载的文件
        /// </summary>
        public string FileName { get; set; }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }
    }
}
