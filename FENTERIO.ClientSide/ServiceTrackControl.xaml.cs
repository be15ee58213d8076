/*
 * Collects a service booking made up of contact fields, product fields, a date and a rich-text
 * problem description, and submits it through the view model held in bevm, which is also the
 * DataContext. Every edit to the description is saved as RTF into bevm.BeSpeak.Content. When the
 * description is empty it shows gray placeholder text, which the focus handlers swap out and put
 * back. Font, size and colour choices apply only to selected text. A successful submit or a cancel
 * runs ControlClear, which resets every field and refills the name and phone from the current
 * customer info.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.IO;
using FENTERIO.ClientSide.UserControls;
using FENTERIO.ClientSide.Command;
using FENTERIO.ClientSide.Tools;
using FENTERIO.ClientSide.ViewModels;
using FENTERIO.ClientSide.Rules;


namespace FENTERIO.ClientSide
{
    /// 	<summary>
    /// 	服务跟踪界面
    /// 	</summary>
	
	public partial class ServiceTrackControl : RoleModelControl
    {
        /// <summary>
        /// The view model shared by every handler here: BeSpeak is the record being submitted and
        /// QueAttList holds its attachments.
        /// </summary>
        private BeSpeakEditWindowVM bevm = null;//传递参数
        public ServiceTrackControl()
        {
            InitializeComponent();
            bevm = new BeSpeakEditWindowVM();
            InitializeComponent();
            // DataContext is set only after the view model exists, so bindings resolve against
            // this instance.
            this.DataContext = bevm;
            Initial();
            // An empty range at ContentEnd takes the placeholder as inserted text; this fires
            // TextChanged, so BeSpeak.Content briefly holds the placeholder's RTF until
            // btnOK_Click blanks it.
            TextRange tr = new TextRange(rtbQuestion.Document.ContentEnd, rtbQuestion.Document.ContentEnd);
            tr.Text = "文本框可以粘贴图片";
            tr.ApplyPropertyValue(TextElement.ForegroundProperty, Brushes.Gray);
        }

        /// <summary>
        /// 加载字体大小和颜色
        /// </summary>
        private void Initial()
        {
            // Selects the entry whose Name matches the given font, or null if none matches, and
            // then the first size; setting SelectedItem raises the combo handlers, which do
            // nothing while no text is selected.
            FontFamilySource ffs = (FontFamilySource)comboBoxFontFamilyQue.ItemsSource;
            comboBoxFontFamilyQue.SelectedItem = ffs.ToList().FirstOrDefault(t => t.Name == "宋体");
            FontSizeSource fss = (FontSizeSource)comboBoxFontSizeQue.ItemsSource;
            comboBoxFontSizeQue.SelectedItem = fss.ToList().FirstOrDefault();

            // Default colour entry is picked by position, so it depends on the order of the colour
            // combo's items.
            comboBoxFontColorQue.SelectedIndex = 7;
        }
      
        /// <summary>
        /// 绑定问题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rtbQuestion_TextChanged(object sender, TextChangedEventArgs e)
        {
            TextRange tr = new TextRange(this.rtbQuestion.Document.ContentStart, this.rtbQuestion.Document.ContentEnd);
            using (MemoryStream ms = new MemoryStream())
            {
                // The whole document, including pasted images, is written to the stream as RTF.
                tr.Save(ms, DataFormats.Rtf);
                // Save leaves the stream position at the end; without rewinding, ReadToEnd would
                // return an empty string.
                ms.Seek(0, SeekOrigin.Begin);
                var sr = new StreamReader(ms);
                bevm.BeSpeak.Content = sr.ReadToEnd();
            }
        }
        #region 处理set
        /// <summary>
        /// 界面控件清除
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Cancel resets the form the same way a successful submit does, then calls the view
            // model's GetData.
            ControlClear();
            bevm.GetData();
        }
        /// <summary>
        /// 清除界面控件数据如问题、答案、处理意见
        /// </summary>
        private void ControlClear()
        {
          
            ProName.Text = "";
            ProBan.Text = "";
            ProSql.Text = "";
            ProModel.Text = "";
            ProClass.Text = "";
            dateTimePicker1.Text = "";
            // Requires CustomerInfo to be a Customer: otherwise the as cast yields null and
            // reading Name throws a NullReferenceException.
            txtName.Text = (Common.CommonData.Instance.CustomerInfo as FENTERIO.Client.CustomerSrv.Customer).Name;
            txtphone.Text = (Common.CommonData.Instance.CustomerInfo as FENTERIO.Client.CustomerSrv.Customer).TelPhone;
            // Clearing the blocks and then setting the full-range text leaves only the gray
            // placeholder at size 12; this raises TextChanged, so Content holds the placeholder's
            // RTF again.
            rtbQuestion.Document.Blocks.Clear();
            TextRange tr = new TextRange(rtbQuestion.Document.ContentStart, rtbQuestion.Document.ContentEnd);
            tr.Text = "文本框可以粘贴图片";
            tr.ApplyPropertyValue(TextElement.ForegroundProperty, Brushes.Gray);
            tr.ApplyPropertyValue(TextElement.FontSizeProperty, "12");

            ProName.Focus();
            Initial();
            bevm.QueAttList.Clear();
        }
        #endregion 

        #region 处理业务逻辑
        /// <summary>
        /// 问题字体
        /// </summary>
        private void comboBoxFontFamilyQue_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // With only a caret and no selection, changing the font combo changes nothing.
            if (!this.rtbQuestion.Selection.IsEmpty)
            {
                TextRange range = new TextRange(this.rtbQuestion.Selection.Start, this.rtbQuestion.Selection.End);
                // Items are System.Drawing font families, so only the family name string is passed
                // to ApplyPropertyValue.
                string fontName = ((System.Drawing.FontFamily)comboBoxFontFamilyQue.SelectedValue).Name;
                range.ApplyPropertyValue(RichTextBox.FontFamilyProperty, fontName);
            }
        }

        /// <summary>
        /// 问题字号更改
        /// </summary>
        private void comboBoxFontSizeQue_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!this.rtbQuestion.Selection.IsEmpty)
            {
                this.rtbQuestion.Selection.ApplyPropertyValue(TextElement.FontSizeProperty,
                    this.comboBoxFontSizeQue.SelectedValue);
            }
        }

        /// <summary>
        /// 问题颜色更改
        /// </summary>
        private void comboBoxFontColorQue_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!this.rtbQuestion.Selection.IsEmpty)
            {
                System.Windows.Documents.TextRange range = new System.Windows.Documents.TextRange(this.rtbQuestion.Selection.Start, this.rtbQuestion.Selection.End);

                BrushConverter bc = new BrushConverter();
                // The item's string, such as a colour name or a hex value, is converted into a WPF
                // Brush.
                Brush c = (Brush)bc.ConvertFromString(this.comboBoxFontColorQue.SelectedValue.ToString());
                range.ApplyPropertyValue(RichTextBox.ForegroundProperty, c);
            }
        }

        /// <summary>
        /// 提交并保存到数据库
        /// </summary>
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            //TelephoneCheck检验电话号
            string tel = txtphone.Text;
            // The checker's max and min are set to 14 and 7 before Telephone evaluates the typed
            // number.
            TelephoneCheck tc = new TelephoneCheck();
            {
                tc.max = 14;
                tc.min = 7;
            }
            if (tc.Telephone(tel))
            {
                bevm.BeSpeak.Tell = "";
            }
            string nm = txtName.Text;
            bevm.BeSpeak.CustomerName = nm;
            TextRange tr = new TextRange(rtbQuestion.Document.ContentStart, rtbQuestion.Document.ContentEnd);
            // A one-paragraph document reports its text with a trailing "\r\n", hence the suffix;
            // this blanks Content when only the gray placeholder is present.
            if (string.IsNullOrEmpty(tr.Text) || (tr.Text == "文本框可以粘贴图片\r\n" &&
                ((tr.GetPropertyValue(RichTextBox.ForegroundProperty) as SolidColorBrush).Color == System.Windows.Media.Colors.Gray)))
            {
                bevm.BeSpeak.Content = "";
            }
            // The form is cleared only when the submit reports success, so the input survives a
            // failed save.
            if (bevm.SubmitCommandExecute())
            {
                ControlClear();
            }
        }
        #endregion

        #region 富文本框以及附件相关的扩展方法。
        /// <summary>
        /// Opens the attachment window with the booking's files and takes its list back when it
        /// closes.
        /// </summary>
        private void btnAttachment_Click(object sender, RoutedEventArgs e)
        {
            BeSpeakAttachmentWindow baw = new BeSpeakAttachmentWindow();
            foreach (FENTERIO.Client.QuestionAttachmentSrv.BeSpeakAttachment item in bevm.QueAttList)
            {
                baw.QueAttList.Add(item);
            }
            // ShowDialog is modal, so the next line runs only after the window closes; the view
            // model then shares the dialog's collection instance.
            baw.ShowDialog();
            bevm.QueAttList = baw.QueAttList;
        }

        /// <summary>
        /// 鼠标左键双击打开附件
        /// </summary>
        private void TextBlock_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            TextBlock tbk = sender as TextBlock;
            // The clicked TextBlock's DataContext is the attachment item from the list template;
            // its Path is passed to Process.Start, which opens it with the associated program.
            FENTERIO.Client.QuestionAttachmentSrv.BeSpeakAttachment qattm = tbk.DataContext as FENTERIO.Client.QuestionAttachmentSrv.BeSpeakAttachment;
            System.Diagnostics.Process.Start(qattm.Path);
        }
        #endregion
        private void rtbQuestion_GotFocus(object sender, RoutedEventArgs e)
        {
            // When the box holds only the placeholder, focusing it empties the document and
            // applies black at size 20 to the now-empty range.
            TextRange tr = new TextRange(rtbQuestion.Document.ContentStart, rtbQuestion.Document.ContentEnd);
            if (string.IsNullOrEmpty(tr.Text) || (tr.Text == "文本框可以粘贴图片\r\n" &&
                ((tr.GetPropertyValue(RichTextBox.ForegroundProperty) as SolidColorBrush).Color == System.Windows.Media.Colors.Gray)))
            {
                rtbQuestion.Document.Blocks.Clear();
                tr.ApplyPropertyValue(TextElement.ForegroundProperty, Brushes.Black);
                tr.ApplyPropertyValue(TextElement.FontSizeProperty, "20");
            }
        }

        private void rtbQuestion_LostFocus(object sender, RoutedEventArgs e)
        {
            TextRange tr = new TextRange(rtbQuestion.Document.ContentStart, rtbQuestion.Document.ContentEnd);
            // An empty document or a lone paragraph break ("\r\n") counts as empty, and the
            // placeholder is written back in gray.
            if (string.IsNullOrEmpty(tr.Text) || tr.Text =="\r\n"||
                (tr.Text == "文本框可以粘贴图片" &&
                ((tr.GetPropertyValue(RichTextBox.ForegroundProperty) as SolidColorBrush).Color == System.Windows.Media.Colors.Gray)))
            {
                tr.Text = "文本框可以粘贴图片";
                tr.ApplyPropertyValue(TextElement.ForegroundProperty, Brushes.Gray);
            }
        }

        private void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            TextBox txt = sender as TextBox;
            // Pushes the box's current text to its bound source as soon as it gains focus; this
            // needs a binding on Text, otherwise GetBindingExpression returns null.
            txt.GetBindingExpression(TextBox.TextProperty).UpdateSource();
        }

    }
}
