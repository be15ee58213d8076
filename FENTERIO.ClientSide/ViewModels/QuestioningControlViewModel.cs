/*
 * Lets a customer send a follow-up question, with optional file attachments, to the server.
 * QuestioningCommand checks the question text and the AskState flag. It then uploads each
 * attachment's bytes under a generated server path and inserts the question detail. After a
 * successful insert it sets AskState to 返回, so this instance refuses further submissions.
 * AddAttachmentCommand opens an attachment dialog filled from the current list and takes the
 * dialog's list back once it closes.
 */
using FENTERIO.Client;
using FENTERIO.Client.QuestionAttachmentSrv;
using FENTERIO.Client.QuestionsSrv;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.ViewModel;
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows;
using System.Windows.Input;

namespace FENTERIO.ClientSide.ViewModels
{
    /// <summary>
    /// 问题库查询界面VM
    /// </summary>
    class QuestioningControlViewModel : NotificationObject
    {
        #region 字段
        /// <summary>
        /// Backing field for QDetail; its ID and AuthenState are overwritten on every submission.
        /// </summary>
        private QuestionDetail qDetail;
        /// <summary>
        /// Set to 允许 by the constructor and to 返回 only after a successful insert; no change
        /// notification is raised for it.
        /// </summary>
        private FENTERIO.Common.ActionState askState;
        private ObservableCollection<QuestionAttachment> queattlist;
        private ICommand questioningCommand;
        private DelegateCommand addAttachmentCommand;
        #endregion

        #region 属性
        /// <summary>
        /// 当前问题详细附件集合
        /// </summary>
        public ObservableCollection<QuestionAttachment> QueAttList
        {
            get
            {
                // Creating the collection here means the getter never returns null, even after
                // null has been assigned through the setter.
                if (queattlist == null)
                {
                    queattlist = new ObservableCollection<QuestionAttachment>();
                }
                return queattlist;
            }
            set
            {
                queattlist = value;
                this.RaisePropertyChanged("QueAttList");
            }
        }

        /// <summary>
        /// 询问状态（允许或返回）
        /// </summary>
        public FENTERIO.Common.ActionState AskState
        {
            get { return askState; }
            set { askState = value; }
        }

        /// <summary>
        /// 问题详细
        /// </summary>
        public QuestionDetail QDetail
        {
            get
            {
                if (qDetail == null)
                {
                    qDetail = new QuestionDetail();
                }
                return qDetail;
            }
            set
            {
                qDetail = value;
            }
        }

        public ICommand QuestioningCommand
        {
            get { return questioningCommand; }
            set { questioningCommand = value; }
        }

        public DelegateCommand AddAttachmentCommand
        {
            get { return addAttachmentCommand; }
            set { addAttachmentCommand = value; }
        }

        #endregion

        public QuestioningControlViewModel()
        {
            QuestioningCommand = new DelegateCommand<string>(QuestioningCommandExecute);
            AddAttachmentCommand = new DelegateCommand(AddAttachmentCommandExecute);
            AskState = FENTERIO.Common.ActionState.允许;
        }

        private void AddAttachmentCommandExecute()
        {
            // The dialog gets its own collection filled with the same attachment objects, so it
            // edits a separate list rather than this one.
            QuestionAttachmentWindow qaw = new QuestionAttachmentWindow();
            foreach (QuestionAttachment attment in QueAttList)
            {
                qaw.QueAttList.Add(attment);
            }
            qaw.ShowDialog();
            // The view model adopts the dialog's collection instance itself, and the setter raises
            // the change notification for the binding.
            QueAttList = qaw.QueAttList;
        }

        /// <summary>
        /// 确定问题内容是否为空和是否可再次追问
        /// </summary>
        /// <param name="content">问题内容</param>
        private void QuestioningCommandExecute(string content)
        {
            // Empty text is checked before the ask state, so an empty question gets that message
            // even when asking is blocked.
            if (string.IsNullOrWhiteSpace(QDetail.Content))
            {
                MessageBox.Show("问题内容不能为空");
                return;
            }
            if (AskState == FENTERIO.Common.ActionState.返回)
            {
                MessageBox.Show("你已追问问题成功，在服务人员没回复你之前，不可以再追问！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            // A new ID is made for every submission; each attachment below links to it through
            // QueDetailID.
            QDetail.ID = Guid.NewGuid().ToString();
            qDetail.AuthenState = "0";
            try
            {
                if (QueAttList.Count > 0)
                {
                    foreach (QuestionAttachment att in QueAttList)
                    {
                        att.QueDetailID = QDetail.ID;
                        att.ID = Guid.NewGuid().ToString();
                        att.AskAnswer = 1;
                        // Bytes are read before Path is rewritten. If a file cannot be read, the
                        // IOException handler below stops the submission; attachments sent before
                        // it stay sent and the detail is not inserted.
                        byte[] bData = File.ReadAllBytes(att.Path);
                        // The server name is sent, and the local path is put back for a retry.
                        string localPath = att.Path;
                        // Result has the form
                        // Questions\{yyyyMMdd}\{yyyyMMddHHmmss}{GenerateRandomNumber(6)}{extension},
                        // where the extension is kept with its dot, e.g. a local "report.docx"
                        // ends in ".docx".
                        att.Path = "Questions\\" + DateTime.Now.ToString("yyyyMMdd") + "\\" + DateTime.Now.ToString("yyyyMMddHHmmss") + BeSpeakEditWindowVM.GenerateRandomNumber(6) + att.Path.Substring(att.Path.LastIndexOf("."));
                        QuestionAttachmentClient.Current.AddQuestionAttachment(att, bData);
                        att.Path = localPath;
                    }
                }
            }
            catch (IOException)
            {
                MessageBox.Show("文件被占用，请先关闭文件！");
                return;
            }
            // Reached only when every attachment was read and sent without an IOException.
            if (QuestionsClient.Current.InsertQuestionDetail(QDetail))
            {
                MessageBox.Show("追问问题成功！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Information);
                // Blocks further submissions from this view model until a new instance is made.
                AskState = FENTERIO.Common.ActionState.返回;
            }
            else
            {
                // AskState stays 允许, so the user can submit again; that pass gives the detail and
                // its attachments new IDs.
                MessageBox.Show("追问问题失败！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

    }
}
