/*
 * Shows one question in detail through DetailQuestionControlViewModel. The caller sets Question
 * before showing the window, and Window_Loaded then hands it to the view model. Any
 * PropertyChanged from the view model refreshes the attachment list in detailQuestion. Closing,
 * either from the close button or from the view model through SetResult, first removes the
 * matching entry from the static KnowledgeControlViewModel.questionNews list.
 */
using System.Collections.Generic;
using System.Linq;
 
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
 
using FENTERIO.ClientSide.ViewModels;
using FENTERIO.Client.QuestionsSrv;

namespace FENTERIO.ClientSide
{
    /// <summary>
    /// DetailQuestionWindow.xaml 的交互逻辑
    /// </summary>
    public partial class DetailQuestionWindow : Window
    {

        DetailQuestionControlViewModel dqvm = null;
        public DetailQuestionWindow()
        {
            InitializeComponent();
            // SetResult lets the view model close the window, which is opened with Show.
            dqvm = new DetailQuestionControlViewModel(SetResult);
            this.DataContext = dqvm;
            // The attachments of all the question's details, fetched again whenever the question
            // is reloaded (a follow-up or an edit).
            dqvm.PropertyChanged += (s, e) => detailQuestion.listbox1.ItemsSource = dqvm.Question.QuesDetail
                .SelectMany(d => FENTERIO.Client.QuestionAttachmentClient.Current.SelectQuestionAttachment(new FENTERIO.Client.QuestionAttachmentSrv.QuestionAttachment { QueDetailID = d.ID })).ToList();
        }
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }
        private void closeButton_Click(object sender, RoutedEventArgs e)
        {
            // The entry is matched by QusestionID, and only the first match is removed.
            var t = KnowledgeControlViewModel.questionNews.FirstOrDefault(
                p => p.nw.QusestionID == dqvm.Question.QusestionID);
            KnowledgeControlViewModel.questionNews.Remove(t);

            Close();
        }

        public Question Question { get; set; }

        private void mniButton_Click(object sender, RoutedEventArgs e)
        {
            WindowState = System.Windows.WindowState.Minimized;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The question reaches the view model only here, so setting Question after the window
            // has loaded has no effect on it.
            dqvm.Question = Question;
        }

        private void SetResult()
        {
            // Going through closeButton_Click keeps the questionNews cleanup when the view model
            // closes the window.
            closeButton_Click(this, null);
        }

    }
}
