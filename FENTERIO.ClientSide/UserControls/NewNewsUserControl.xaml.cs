/*
 * Search and paging for the news list, backed by one NewsControlViewModel set as DataContext. A
 * search runs from the query button or from Enter in the keyword box. A page jump runs from
 * ButtonGo or from Enter in the page box. Every path calls the view model directly.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using FENTERIO.ClientSide.ViewModels;

namespace FENTERIO.ClientSide.UserControls
{
    /// <summary>
    /// NewNewsUserControl.xaml 的交互逻辑
    /// </summary>
    public partial class NewNewsUserControl : UserControl
    {
        private NewsControlViewModel vm;
        public NewNewsUserControl()
        {
            InitializeComponent();
            vm = new NewsControlViewModel();
            this.DataContext = vm;
        }

        /// <summary>
        /// 点查询按钮的时候触发的事件
        /// 查询按钮
        /// </summary>
        private void ButtonSelectClick(object sender, RoutedEventArgs e)
        {
            vm.SearchCommandExecute();
        }
        #region 回车事件查询
        //搜索关键字enter
        private void textBlockKeyword_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // Moving focus to the button first lets a lost-focus binding on the keyword box
                // commit the typed text before the search runs. Focus then returns so typing can
                // continue.
                this.Button.Focus();
                //选择的按钮
                //搜索的文本框
                vm.SearchCommandExecute();
                // Handled keeps the Enter key from reaching further handlers.
                e.Handled = true;
                this.textBlockKeyword.Focus();
            }
        }
        //跳转页面的时候enter
        private void go_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // Same focus round trip as the keyword box, so the typed page number is committed
                // before GoToPage reads it.
                this.ButtonGo.Focus();
                vm.GoToPage();
                e.Handled = true;
                this.go.Focus();
            }

        }

        #endregion

        private void ButtonGo_Click(object sender, RoutedEventArgs e)
        {
            vm.GoToPage();
        }
    }
}
