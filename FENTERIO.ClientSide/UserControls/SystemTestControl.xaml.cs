using System.Windows;
using System.Windows.Controls;
using FENTERIO.ClientSide.ViewModels;

namespace FENTERIO.ClientSide.UserControls
{
    /// <summary>
    /// SystemTestControl.xaml 的交互逻辑（系统体检）
    /// </summary>
    public partial class SystemTestControl : UserControl
    {
        public SystemTestControl()
        {
            InitializeComponent();
            this.DataContext = new SystemTestControlVM();
        }

        /// <summary>
        /// 使用工具：the tool runs as in the tools module.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            ReadPDFAndPlayVideo.Current.GetTheToolsByTool((sender as Button).Tag);
        }
    }
}
