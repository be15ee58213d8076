/*
 * Presents one knowledge entry, whose Knowledge property must be set before the window loads
 * because Window_Loaded and LoadXamlPackage read it without a null check. On load, the problem and
 * solution text are built into one RTF stream for the rich text box, the attachment list is
 * fetched or left empty, and the entry is passed to the view model. The title-bar handlers provide
 * minimize, a manual enlarge/restore toggle sized to the system work area, and close, which also
 * removes the entry from the shared KnowledgeListConvertVM.knowledgeNews list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Input;
using FENTERIO.Client;
using FENTERIO.Client.AttachmentSrv;
using FENTERIO.Client.KnowledgeSrv;
using FENTERIO.ClientSide.Tools;
using FENTERIO.ClientSide.ViewModels;

namespace FENTERIO.ClientSide
{
    /// <summary>
    /// AuthenKnowledgeWindow.xaml 的交互逻辑
    /// </summary>
    public partial class AuthenKnowledgeWindow 
    {
        /// <summary>
        /// Used as DataContext; it receives the Knowledge only at the end of Window_Loaded, after
        /// the document has been loaded.
        /// </summary>
        private AuthenKnowledgeWindowVM viewModel;

        public AuthenKnowledgeWindow()
        {
            InitializeComponent();
            viewModel = new AuthenKnowledgeWindowVM();
            DataContext = viewModel;
        }
        /// <summary>
        /// True while the window is at its saved normal size; maxButton_Click reads it to choose
        /// between enlarging and restoring, then flips it.
        /// </summary>
        private bool ismax = true;
        /// <summary>
        /// Bounds saved before enlarging; restore reuses only its Width and Height, while the
        /// position comes from left and top.
        /// </summary>
        private Rect rcnormal;
        private double left = 0, top = 0;
        private Knowledge knowledge;
        private List<Attachment> attachmentList;
        public Knowledge Knowledge
        {
            get { return knowledge; }
            set { knowledge = value; }
        }

        public List<Attachment> AttachmentList
        {
            get { return attachmentList; }
            set { attachmentList = value; }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            LoadXamlPackage();
            // When the flag equals "0", attachments are fetched by knowledge ID; any other value
            // gives an empty list, so the label shows a count of 0.
            if (Knowledge.ISIncludeFile=="0")
            {
                AttachmentList = AttachmentClient.Current.GetAttachmentByKnowledgeID(Knowledge.ID);
                lvAttachment.ItemsSource = AttachmentList;
                tbAttachment.Text = string.Format("附件（{0}个）", AttachmentList.Count);
            }
            else
            {
                AttachmentList = new List<Attachment>();
                tbAttachment.Text = string.Format("附件（{0}个）", AttachmentList.Count);
            }

            viewModel.Knowledge = Knowledge;
          
       
        }

        private void LoadXamlPackage()
        {
            var range = new TextRange(richMain.Document.ContentStart, richMain.Document.ContentEnd);
          
            // When Content is null or empty nothing is loaded, and the rich text box keeps its
            // initial document.
            if (!string.IsNullOrEmpty(Knowledge.Content))
            {
                DocumentConverter docx = new DocumentConverter();
                string mes = docx.ConverterString(Knowledge.Content);
                string problemStr = "问题描述:\\par";
                string solutionStr = "\\par解决方案:\\par";
                string newProblemStr = string.Empty;
                string newSolutionStr = string.Empty;
                // Only the problem heading depends on this check; Description itself is still
                // appended below even when it is blank.
                if (!string.IsNullOrWhiteSpace(Knowledge.Description))
                {
                    newProblemStr = docx.Str2RTF(problemStr, "gb2312");
                }
               
                // If StrToRTFNew throws, the fallback converts the same reassigned heading with
                // Str2RTF in gb2312, not the original \par form.
                try
                {
                    solutionStr = "解决方案:";
                    newSolutionStr = docx.StrToRTFNew(solutionStr);
                }
                catch
                {
                    newSolutionStr = docx.Str2RTF(solutionStr, "gb2312");
                }
                // Stream order is problem heading, description, solution heading, then Content;
                // the text is encoded as gb2312 bytes and loaded as RTF, replacing the whole
                // document range.
                Stream stream = new MemoryStream(Encoding.GetEncoding("gb2312").GetBytes(newProblemStr + Knowledge.Description + newSolutionStr + Knowledge.Content));
                range.Load(stream, DataFormats.Rtf);
                stream.Close();
            }

        }


        private void closeButton_Click(object sender, RoutedEventArgs e)
        {
            // Removes the shared-list item whose nw.ID matches this knowledge before the window
            // closes.
            var reader = KnowledgeListConvertVM.knowledgeNews.FirstOrDefault(t => t.nw.ID == Knowledge.ID);
            KnowledgeListConvertVM.knowledgeNews.Remove(reader);
            this.Close();
        }

        private void mniButton_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
   
        }

        private void maxButton_Click(object sender, RoutedEventArgs e)
        {
            // Enlarging saves the current position and size, moves to 0,0 and takes the work
            // area's size; the else branch puts those saved values back.
            if (ismax)
            {
                left = this.Left;
                top = this.Top;
                rcnormal = new Rect(this.Left, this.Top, this.Width, this.Height);
                this.Left = 0.0;
                this.Top = 0.0;
                Rect rc = SystemParameters.WorkArea;
                this.Width = rc.Width;
                this.Height = rc.Height;
                ismax = false;
            }
            else
            {
                this.Left = left;
                this.Top = top;
                this.Width = rcnormal.Width;
                this.Height = rcnormal.Height;
                ismax = true;
            }
         
       
        }

        private void Window_SizeChanged(object sender, SizeChangedEventArgs e)
        {
          
                // For example, with a 1920x1040 work area, a system maximize that reports
                // 1936x1056 exceeds it, so the state is reset to Normal and the manual toggle runs
                // instead.
                if (this.ActualHeight > SystemParameters.WorkArea.Height || this.ActualWidth > SystemParameters.WorkArea.Width)
                {
                    this.WindowState = WindowState.Normal;
                    maxButton_Click(null, null);
                }
           
        }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Lets the user move the window by pressing the left button anywhere on it.
            this.DragMove();
        }
    }
}
