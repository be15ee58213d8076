using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Input;
using FENTERIO.Client.MessageBoxSrv;
using FENTERIO.ClientSide.ViewModels;

namespace FENTERIO.ClientSide.UserControls
{
    /// <summary>
    /// MessagePushControl.xaml 的交互逻辑（显示一条推送消息）
    /// </summary>
    public partial class MessagePushControl : Window
    {
        public MessagePushControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示的消息；在窗口加载前设置
        /// </summary>
        public MessageBoxs ShowNews { get; set; }

        /// <summary>
        /// The content is RTF text, loaded the same way as NewsReaderWindow loads a news item.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            title.Text = ShowNews.Title;
            if (!string.IsNullOrEmpty(ShowNews.Content))
            {
                TextRange tr = new TextRange(richMain.Document.ContentStart, richMain.Document.ContentEnd);
                using (Stream fStream = new MemoryStream(System.Text.Encoding.Default.GetBytes(ShowNews.Content)))
                {
                    tr.Load(fStream, DataFormats.Rtf);
                }
            }
        }

        /// <summary>
        /// Removes this window from the list of open message windows, so the message opens anew
        /// next time.
        /// </summary>
        private void Window_Closed(object sender, EventArgs e)
        {
            MessagePushListVM.news.Remove(MessagePushListVM.news.FirstOrDefault(t => t.nrw == this));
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
