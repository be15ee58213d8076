/*
 * Window for joining VIP. It binds itself to a JoinVIPViewModel once loaded, and hands the view
 * model a callback that shows result messages. It checks the telephone field before asking the
 * view model to submit. Its other handlers drag, minimize or close the frameless window.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using FENTERIO.ClientSide.Rules;
using FENTERIO.ClientSide.ViewModels;

namespace FENTERIO.ClientSide
{
    /// <summary>
    /// JoinVIPWindow.xaml 的交互逻辑
    /// </summary>
    public partial class JoinVIPWindow : Window
    {
        /// <summary>
        /// Created in the constructor and only bound to the window in Window_Loaded.
        /// </summary>
        JoinVIPViewModel vm;
        public JoinVIPWindow()
        {
            InitializeComponent();
            vm = new JoinVIPViewModel();
        }
        /// <summary>
        /// Called back by the view model. Both outcomes use the same icon, and only a success
        /// closes the window after the box is dismissed.
        /// </summary>
        public void ShowMessage(string message, bool isSucess) {
            string title = isSucess ? "信息" : "错误";
            MessageBox.Show(message, title, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            if (isSucess) this.Close();
        }
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }

        private void closeButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void mniButton_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            this.DataContext = this.vm;
            // From here on the view model can report results through ShowMessage, so submissions
            // should come after the window has loaded.
            this.vm.ResultAct = ShowMessage;
        }
        /// <summary>
        /// 取消事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {

            this.Close();
            e.Handled = true;
        }
        /// <summary>
        /// 获取焦点的时候更新数据源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            TextBox txtb = sender as TextBox;
            // Pushes the text box's current text into its bound source when focus arrives, so the
            // view model holds the latest value.
            txtb.GetBindingExpression(TextBox.TextProperty).UpdateSource();
        }

        private void btnSubmit_Click(object sender, RoutedEventArgs e)
        {

            string telephone = txtTelephone.Text;
            //对联系方式进行判空、格式验证
            if (!string.IsNullOrWhiteSpace(telephone))
            {
                TelephoneCheck check = new TelephoneCheck();
                // A true result from TelephoneCheck.Telephone is treated as a badly formatted
                // number, and submission stops.
                if (check.Telephone(telephone))
                {
                    MessageBox.Show("请输入正确的联系电话!");
                    return;
                }
            }
            else
            {
                MessageBox.Show("联系电话不能为空!");
                return;
            }
            // Reached only when the telephone text is non-blank and passed the format check.
            this.vm.JoinVip();
        }

    }
}
