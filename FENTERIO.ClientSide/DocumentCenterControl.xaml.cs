/*
 * Code-behind for a document-center view whose bindings resolve against a view model created with
 * the control. Tagged document buttons select their document in the list, and two buttons swap the
 * list's template between list and card layouts. Enter in the search box or the page box runs the
 * matching view-model operation. Focus moves to a button first and returns afterwards.
 */
using System.Windows;
using System.Windows.Controls;
using FENTERIO.Client.DocumentSrv;
using FENTERIO.ClientSide.ViewModels;
using FENTERIO.ClientSide.UserControls;
using FENTERIO.Common;
using System.Windows.Input;

namespace FENTERIO.ClientSide
{
    public partial class DocumentCenterControl : RoleModelControl
    {
        #region 构造方法
        public DocumentCenterControl()
        {
            InitializeComponent();
            // The field initializer runs before this body, so dcvm already exists when it becomes
            // the data context.
            this.DataContext = dcvm;
        }
        #endregion

        #region 界面内部变量
        private DocumentCenterControlViewModel dcvm = new DocumentCenterControlViewModel();
        #endregion

        #region 文档显示方式切换
        /// <summary>
        /// 文档按钮单击事件，在列表中选中按钮对应的文档
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DocumentButton_Click(object sender, RoutedEventArgs e)
        {
            // Buttons whose Tag is not a Document leave the event unhandled, so it keeps bubbling.
            if (((Button)sender).Tag is Document)//判断tag是否为文档
            {
                this.listDoc.SelectedItem = ((Button)sender).Tag;
                e.Handled = true;//标记事件已处理
            }
        }
        #endregion

        #region 列表显示方式切换
        /// <summary>
        /// 列表显示模式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnList_Click(object sender, RoutedEventArgs e)
        {
            // Both templates are taken from the merged dictionary at position 11, so reordering
            // the application's merged dictionaries changes which dictionary is searched.
            listDoc.Template = Application.Current.Resources.MergedDictionaries[11]["ListView"] as ControlTemplate;
        }


        /// <summary>
        /// 卡片显示模式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCard_Click(object sender, RoutedEventArgs e)
        {
            listDoc.Template = Application.Current.Resources.MergedDictionaries[11]["CardView"] as ControlTemplate;
        }
        #endregion

        #region  跳转框的清空按钮
        private void Btn_clear(object sender, RoutedEventArgs e)
        {
            this.text_pageJump.Text = "";
        }
        #endregion
        //在搜索框中按回车执行搜索
        private void mess_PreviewKeyDown_1(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // If the search text is bound with WPF's default LostFocus trigger, moving focus
                // here pushes the typed text to the view model before the search runs.
                this.Btn.Focus();
                dcvm.SearchCommandExecute();
                // Handling the preview event stops the text box from also receiving the Enter key.
                e.Handled = true;
                this.txtDocContent.Focus();
            }
            
        }
        //输入页码后按回车跳转页面
        private void text_pageJump_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // Same focus round-trip as the search box, so the typed page number can reach the
                // view model before GoToPage reads it.
                this.ButtonGo.Focus();
                dcvm.GoToPage();
                e.Handled = true;
                this.text_pageJump.Focus();
            }

        }

        
    }
}
