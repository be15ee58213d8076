/*
 * Window showing the details of one of the user's questions. The caller sets Question before
 * showing the window, and Window_Loaded copies it into a DetailQuestionControlViewModel that
 * already serves as the DataContext. The view model is given SetResult, so it can end the dialog
 * with a true DialogResult. A radio button shows or hides an extra input and clears its text when
 * hidden.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using FENTERIO.ClientSide.ViewModels;
using FENTERIO.Client.QuestionsSrv;

namespace FENTERIO.ClientSide
{
    /// <summary>
    /// MyQuestionDetailWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MyQuestionDetailWindow : Window
    {
        Question quest;
        DetailQuestionControlViewModel dqvm = null;
        public MyQuestionDetailWindow()
        {
            InitializeComponent();
            // SetResult is handed over here so the view model can close the dialog as a success.
            dqvm = new DetailQuestionControlViewModel(SetResult);
            DataContext = dqvm;

        }
        /// <summary>
        /// 窗体鼠标拖动事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }
        /// <summary>
        /// 关闭按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void closeButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 最小化按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mniButton_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The question is copied only once, on load, so a value assigned to Question
            // afterwards never reaches the view model.
            dqvm.Question = Question;
        }
        /// <summary>
        /// 取消事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btuQuxiao_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        public Question Question
        {
            get
            {
                return quest;
            }
            set
            {
                quest = value;
            }
        }
        private void SetResult()
        {
            // Setting DialogResult closes the window and is only allowed when it was opened with
            // ShowDialog.
            DialogResult = true;
        }

        private void radbu_Click(object sender, RoutedEventArgs e)
        {
            // Convert.ToBoolean turns a null IsChecked into false, so an indeterminate state takes
            // the hide branch.
            if (Convert.ToBoolean(radbu.IsChecked))
            {
                yuany.Visibility = Visibility.Visible;
            }
            else
            {
                yuany.Visibility = Visibility.Collapsed;
                // Clearing the text stops a hidden entry from remaining in the field.
                yuanytext.Text = string.Empty;
            }
        }
    }
}
