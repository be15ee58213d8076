using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using FENTERIO.ClientSide.ViewModels;

namespace FENTERIO.ClientSide.UserControls
{
    /// <summary>
    /// MessagePushListControl.xaml 的交互逻辑（推送记录）
    /// The list is a tab's content (module 推送记录) and is also shown on its own through
    /// ShowDialog (message button, home page).
    /// </summary>
    public partial class MessagePushListControl : UserControl
    {
        public MessagePushListControl()
        {
            InitializeComponent();
            this.DataContext = new MessagePushListVM();
        }

        /// <summary>
        /// 主窗口；设置时为消息窗口的所有者
        /// </summary>
        public MainWindow MW { get; set; }

        /// <summary>
        /// Shows the list in a window of its own and returns when that window closes.
        /// </summary>
        public bool? ShowDialog()
        {
            Window window = new Window();
            window.Title = "推送记录";
            window.Width = 700;
            window.Height = 500;
            window.Owner = MW;
            window.WindowStartupLocation = MW == null ? WindowStartupLocation.CenterScreen : WindowStartupLocation.CenterOwner;
            window.Content = this;
            return window.ShowDialog();
        }

        private void lvMessage_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            (DataContext as MessagePushListVM).BehaviourCommand.Execute(lvMessage.SelectedItem);
        }
    }
}
