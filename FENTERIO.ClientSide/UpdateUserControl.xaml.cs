/*
 * Code-behind for a user-edit control that creates its own UpdateUserControlViewModel as
 * DataContext and, when a text box gains focus, writes the box's text into the binding source so
 * validation runs at once.
 */
using System.Windows;
using System.Windows.Controls;
using FENTERIO.Client.CustomerSrv;

namespace FENTERIO.ClientSide
{
    /// <summary>
    /// UpdateUserControl.xaml 的交互逻辑
    /// </summary>
    public partial class UpdateUserControl : UserControl
    {
        public UpdateUserControl()
        {
            this.InitializeComponent();
            this.DataContext = new ViewModels.UpdateUserControlViewModel();
        }

        /// <summary>
        /// 点击文本框更新源头数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            TextBox tb = sender as TextBox;
            // Requires the focused TextBox to have a Text binding.
            tb.GetBindingExpression(TextBox.TextProperty).UpdateSource();
        }
    }
}
