 
/*
 * Displays one BeSpeak record. On load it lists the record's attachments from the attachment
 * service in lvAttachment and fills richMain from the record's stored RTF text. Clicking an
 * attachment title downloads that file and writes it to a path the user picks. The BeSpeak
 * property must be set before the window loads, because Window_Loaded reads its ID and Content.
 * The window is its own data context, so the XAML binds against its properties.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
 
using System.Windows.Shapes;
using System.IO;
using FENTERIO.Client.BeSpeakSrv;
using FENTERIO.Client.QuestionAttachmentSrv;
using System.Windows.Interop;
using FENTERIO.Common;
using FENTERIO.Client;
using System.Windows.Forms;


namespace FENTERIO.ClientSide
{
    /// <summary>
    /// BeSpeakWindow.xaml 的交互逻辑
    /// </summary>
    public partial class BeSpeakWindow : Window
    {

        private BeSpeak _BeSpeak;

        public BeSpeak BeSpeak
        {
            get { return _BeSpeak; }
            set { _BeSpeak = value; }
        }

        public BeSpeakWindow()
        {
            InitializeComponent();
            this.DataContext = this;
        }


        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }

        private void mniButton_Click(object sender, RoutedEventArgs e)
        {
            WindowState = WindowState.Minimized;
        }

        private void maxButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.WindowState == System.Windows.WindowState.Maximized)
                this.WindowState = System.Windows.WindowState.Normal;
            else if (this.WindowState == System.Windows.WindowState.Normal)
            {
                this.WindowState = System.Windows.WindowState.Maximized;
            }
        }
        private void closeButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // A null BeSpeak throws here, so the caller has to assign the record before showing
            // the window.
            lvAttachment.ItemsSource = QuestionAttachmentClient.Current.SelectBeSpeakAttachment(new BeSpeakAttachment { BeSpeakID = BeSpeak.ID });
            LoadXamlPackage();
        }

        private void LoadXamlPackage()
        {

            // The range covers the whole document, so Load replaces whatever richMain already
            // holds.
            TextRange Tr1 = new TextRange(richMain.Document.ContentStart, richMain.Document.ContentEnd);

            // Null or empty content leaves the document as the XAML defines it.
            if (!string.IsNullOrEmpty(BeSpeak.Content))
            {
                // The stored string is turned back into bytes with Encoding.Default before being
                // parsed as RTF.
                MemoryStream fs1 = new MemoryStream(System.Text.Encoding.Default.GetBytes(BeSpeak.Content));
                Tr1.Load(fs1, System.Windows.DataFormats.Rtf);
                fs1.Close();
            }
        }

        private void TextBlock_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            TextBlock tb = sender as TextBlock;
            // The clicked TextBlock's DataContext is the attachment row it was templated for.
            BeSpeakAttachment uq = tb.DataContext as BeSpeakAttachment;
            string fileEx = System.IO.Path.GetExtension(uq.Path);
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.FileName = uq.Title;
            // For a path ending in ".pdf" this gives "*.pdf|*.pdf", so the dialog offers only the
            // attachment's own extension.
            sfd.Filter = "*" + fileEx + "|*" + fileEx;
            if (System.Windows.Forms.DialogResult.OK == sfd.ShowDialog())
            {
                string savePath = sfd.FileName;
                // The download runs only after a path is chosen, and the whole file is held in
                // memory before it is written.
                byte[] bytes = FENTERIO.Client.QuestionAttachmentClient.Current.DownLoads(uq.Path);
                System.IO.File.WriteAllBytes(savePath, bytes);
                System.Windows.MessageBox.Show("保存成功");
            }
        }
    }
}
