/*
 * Backs the question detail window. It shows a question and its detail entries, and lets the
 * customer rate the answer, ask a follow-up, or edit the question. A radio command stores the
 * chosen rating as 1, 2 or 3, and UpdateEvaluation sends it, then calls the close action passed to
 * the constructor on success. After a follow-up or an edit, the details are reloaded from
 * QuestionsClient. The answer fields of the first detail are blanked unless AuthenState is "2".
 * Reassigning Question refills QuestionDetailCollection and notifies the view.
 */
using System;
using System.Windows;

using System.Collections.ObjectModel;
using Microsoft.Practices.Prism.ViewModel;
using Microsoft.Practices.Prism.Commands;

using FENTERIO.Client;
using FENTERIO.ClientSide.UserControls;

using Common;
using System.Windows.Input;

namespace FENTERIO.ClientSide.ViewModels
{
    class DetailQuestionControlViewModel : NotificationObject
    {
        #region 字段
        private FENTERIO.Client.QuestionsSrv.Question question;
        private ObservableCollection<FENTERIO.Client.QuestionsSrv.QuestionDetail> questionDetailCollection;
        private FENTERIO.Client.QuestionsSrv.QuestionDetail questionDetail;

        //窗体关闭事件
        private Action _closeAction { get; set; }
        /// <summary>
        /// Rating picked by RadioButtonCommandExecute. It starts at 0, which the rating command
        /// treats as nothing chosen.
        /// </summary>
        private int evaluationState { get; set; }
        #endregion

        #region 构造函数
        public DetailQuestionControlViewModel(Action closeAction)
        {
            // Called by UpdateEvaluation after a rating is saved successfully.
            _closeAction = closeAction;

            UpdateQuestionCommentCommand = new DelegateCommand(UpdateQuestionCommentCommandExecute);
            QuestioningCommentCommand = new DelegateCommand(QuestioningCommentCommandExecute);
            RadioButtonCommand = new DelegateCommand<string>(RadioButtonCommandExecute);
            // Must exist before Question is set, because the Question setter clears and refills
            // this collection.
            QuestionDetailCollection = new ObservableCollection<FENTERIO.Client.QuestionsSrv.QuestionDetail>();
            UpdateCommand = new DelegateCommand(UpdateCommandExecute);
        }
        #endregion

        #region 命令
        /// <summary>
        /// 评价命令
        /// </summary>
        public DelegateCommand UpdateQuestionCommentCommand { get; set; }

        private void UpdateQuestionCommentCommandExecute()
        {
            // Checks run in order: the first detail must have an answer, a rating must be picked,
            // and an existing rating is replaced only after a Yes. Only null counts as unanswered
            // here, while the follow-up command also rejects an empty answer.
            if (Question.QuesDetail[0].Answer == null)
            {
                MessageBox.Show("无法评价未回答的内容！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }
            if (evaluationState != 1 && evaluationState != 2 && evaluationState != 3)
            {
                MessageBox.Show("你未选择评价！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }
            if (Question.Evaluation != null)
            {
                MessageBoxResult result = MessageBox.Show("你已评价该问题，是否要修改！", "系统提示", MessageBoxButton.YesNo, MessageBoxImage.Question);
                if (result == MessageBoxResult.Yes)
                {
                    UpdateEvaluation();
                }
                return;
            }
            UpdateEvaluation();
        }

        /// <summary>
        /// 追问命令
        /// </summary>
        public DelegateCommand QuestioningCommentCommand { get; set; }

        private void QuestioningCommentCommandExecute()
        {
            // Follow-ups need an answered first detail. Any rating, shown by a non-null
            // Evaluation, closes the question to further follow-ups.
            if (Question.QuesDetail[0].Answer == "" || Question.QuesDetail[0].Answer == null)
            {
                MessageBox.Show("问题未回复，无法继续追问！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }
            if (Question.Evaluation != null)
            {
                MessageBox.Show("该问题已终结，无法继续追问！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }
            QuestioningWindow qw = new QuestioningWindow();
            QuestioningControlViewModel qcvm = qw.FindResource("vm") as QuestioningControlViewModel;
            qcvm.QDetail.QuestionID = Question.QuesDetail[0].QuestionID;
            // The new follow-up takes the first detail's Ordinal plus one, so an ordinal of 3
            // gives 4.
            qcvm.QDetail.Ordinal = Question.QuesDetail[0].Ordinal + 1;
            qw.ShowDialog();

            // Reloads only if the modal window left content in the follow-up, so closing it empty
            // changes nothing.
            if (qcvm.QDetail.Content != "" && qcvm.QDetail.Content != null)
            {
                Question.QuesDetail = QuestionsClient.Current.GetDetailByQuestionId(Question.QusestionID).ToArray();
                if (Question.AuthenState != "2")
                {
                    Question.QuesDetail[0].Answer = null;
                    Question.QuesDetail[0].Solver = null;
                    Question.QuesDetail[0].AnswerTime = null;
                }
                // Assigning Question to itself runs the setter, which refills
                // QuestionDetailCollection and raises the change notification.
                Question = Question;
            }
        }

        /// <summary>
        /// 评价单选
        /// </summary>
        public ICommand RadioButtonCommand { get; set; }

        private void RadioButtonCommandExecute(string common)
        {
            // Maps the radio button labels to ratings 1 to 3. Any other label leaves the previous
            // rating in place.
            if (common == "非常满意")
            {
                evaluationState = 1;
            }
            else if (common == "基本满意")
            {
                evaluationState = 2;
            }
            else if (common == "不满意")
            {
                evaluationState = 3;
            }
        }
        /// <summary>
        /// 修改问题
        /// </summary>
        public ICommand UpdateCommand { get; set; }

        public void UpdateCommandExecute()
        {
            // Reads the current state from the server rather than the local copy. Convert.ToInt32
            // turns a null AuthenState into 0 and throws on non-numeric text.
            FENTERIO.Client.QuestionsSrv.Question question = QuestionsClient.Current.GetQuestionById(Question);
            if (Convert.ToInt32(question.AuthenState) != 2)
            {
                UpdateQuestion uq = new UpdateQuestion();
                uq.QueDe = Question.QuesDetail[0];
                // The details are reloaded only when the edit dialog returns true. Cancelling
                // leaves the displayed question as it was.
                if (uq.ShowDialog() == true)
                {
                    UpdateCheck(question);
                }
            }
            else
            {
                // The question is already answered, so no edit is offered and the displayed copy
                // is refreshed instead.
                MessageBox.Show("该问题已回答，请点击确定刷新！");
                UpdateCheck(question);

            }
        }
        private void UpdateCheck(FENTERIO.Client.QuestionsSrv.Question question)
        {
            // Reloads the details and takes AuthenState from the server copy. Unless that state is
            // "2", the first detail's answer, solver and answer time are cleared before display.
            Question.QuesDetail = QuestionsClient.Current.GetDetailByQuestionId(Question.QusestionID).ToArray();//添加代码
            Question.AuthenState = question.AuthenState;
            if (Question.AuthenState != "2")
            {
                Question.QuesDetail[0].Answer = null;
                Question.QuesDetail[0].Solver = null;
                Question.QuesDetail[0].AnswerTime = null;
            }
            Question = Question;
        }
        #endregion
        #region 方法

        /// <summary>
        /// 修改评价
        /// </summary>
        private void UpdateEvaluation()
        {
            // Kept so the local rating can be put back if the server update fails.
            string oldEvaluation = Question.Evaluation;
            if (evaluationState == 1)
            {
                // Ratings 1 and 2 also clear the comment. Rating 3 keeps whatever comment is
                // present.
                Question.Evaluation = "1";
                Question.Comment = String.Empty;
            }
            else
            {
                if (evaluationState == 2)
                {
                    Question.Evaluation = "2";
                    question.Comment = String.Empty;
                }
                else
                {
                    if (evaluationState == 3)
                    {
                        Question.Evaluation = "3";
                    }
                }
            }
            // The window is closed only when the update succeeds; on failure it stays open for a
            // retry, with the evaluation it had before.
            if (QuestionsClient.Current.UpdateQuestionEvaluation(Question))
            {
                MessageBox.Show("评价成功！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                _closeAction.Invoke();
            }
            else
            {
                Question.Evaluation = oldEvaluation;
                MessageBox.Show("评价失败！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }
        #endregion
        #region 属性

        /// <summary>
        /// QuestionControl用户控件属性
        /// 收集界面数据到此类，然后到此类将数据信息写入数据库
        /// </summary>
        public FENTERIO.Client.QuestionsSrv.Question Question
        {
            get
            {
                // Created on first read, so the commands never see a null question. An empty one
                // has no QuesDetail, though, so indexing [0] needs a question that was loaded
                // first.
                if (question == null)
                {
                    question = new FENTERIO.Client.QuestionsSrv.Question();
                }
                return question;
            }
            set
            {
                question = value;
                questionDetailCollection.Clear();
                // QuesDetail must be non-null, or this foreach throws before the notification is
                // raised.
                foreach (var qd in question.QuesDetail)
                {
                    questionDetailCollection.Add(qd);
                }
                this.RaisePropertyChanged("Question");
            }
        }

        public ObservableCollection<FENTERIO.Client.QuestionsSrv.QuestionDetail> QuestionDetailCollection
        {
            get { return questionDetailCollection; }
            set
            {
                questionDetailCollection = value;
                this.RaisePropertyChanged("QuestionDetailCollection");
            }
        }

        public FENTERIO.Client.QuestionsSrv.QuestionDetail QuestionDetail
        {
            get
            {
                // Created on first read, so bindings always get a detail object.
                if (questionDetail == null)
                {
                    questionDetail = new FENTERIO.Client.QuestionsSrv.QuestionDetail();
                }
                return questionDetail;
            }
            set
            {
                questionDetail = value;
                this.RaisePropertyChanged("QuestionDetail");
            }
        }
        #endregion
    }
}
