/*
 * Dialog for editing a question's text. The caller must set QueDe before the window loads, because
 * Window_Loaded fills the text box from its Content and OK writes the edited text back into it. OK
 * rejects blank text; otherwise it sends the QuestionDetail to
 * QuestionsClient.Current.UpdateQuestionContent. A positive return shows a success message and
 * sets DialogResult to true. The window closes after any non-blank submission, whether or not the
 * update succeeded.
 */
using FENTERIO.Client.QuestionsSrv;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace FENTERIO.ClientSide.UserControls
{
    /// <summary>
    /// UpdateQuestion.xaml 的交互逻辑
    /// </summary>
    public partial class UpdateQuestion : Window
    {
        /// <summary>
        /// Backing field for QueDe; it stays null until the caller assigns it.
        /// </summary>
        private FENTERIO.Client.QuestionsSrv.QuestionDetail questionDetail;
        /// <summary>
        /// 构造函数
        /// </summary>
        public UpdateQuestion()
        {
            this.InitializeComponent();
        }

        public FENTERIO.Client.QuestionsSrv.QuestionDetail QueDe
        {
            get { return questionDetail; }
            set { questionDetail = value; }
        }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }

        private void closeButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 最小化按钮的点击事件的方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mniButton_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }

        /// <summary>
        /// 确定按钮的点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btuOk_Click(object sender, RoutedEventArgs e)
        {
            if (String.IsNullOrWhiteSpace(this.txtQuestioningContent.Text))
            {
                MessageBox.Show("问题内容不能为空");
                return;
            }
            else
            {
                // Content on the supplied object is changed before the service call, so it keeps
                // the new text even when the update returns 0 or less.
                this.QueDe.Content = this.txtQuestioningContent.Text;
                int index = Client.QuestionsClient.Current.UpdateQuestionContent(QueDe);
                // Only a positive return counts as success; otherwise the window closes with no
                // message and no DialogResult set.
                if (index > 0)
                {
                    MessageBox.Show("修改问题成功！");
                    // WPF allows DialogResult to be set only when the window was opened with
                    // ShowDialog.
                    this.DialogResult = true;
                }
                this.Close();
            }

        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            this.txtQuestioningContent.Text = this.QueDe.Content;
        }
    }
}
