 
/*
 * Hosts a chat. The message RichTextBox is handed to ChatWindowVM, which then loads the chat
 * content and serves as the data context. Pressing Enter in mess copies its text into the view
 * model and submits it. Ctrl+Enter moves the caret to the end without sending. Closing a window
 * whose chat text is not empty may add a ZXJL score first.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
 
using FENTERIO.ClientSide.ViewModels;
using System.Windows.Interop;
using FENTERIO.Common;
using FENTERIO.Client;
using FENTERIO.Client.ScoreSrv;

namespace FENTERIO.ClientSide
{
    /// <summary>
    /// ChatWindow.xaml 的交互逻辑
    /// </summary>
    public partial class ChatWindow : Window
    {



        ChatWindowVM cwvm = null;
        public ChatWindow()
        {

            InitializeComponent();
            cwvm = new ChatWindowVM();
            cwvm.Richtextbox = message;
            cwvm.InitialChatContent();
            this.DataContext = cwvm;
        }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }


        private void mniButton_Click(object sender, RoutedEventArgs e)
        {
            WindowState = System.Windows.WindowState.Minimized;
        }
        private void closeButton_Click(object sender, RoutedEventArgs e)
        {
            TextRange t = new TextRange(message.Document.ContentStart, message.Document.ContentEnd);
            if (!string.IsNullOrEmpty(t.Text))
            {
                Score s = ViewModels.AddScore.CustomerAddCheck(ModelMark.ZXJL);
                // A score is added only when ScoreCheck returns less than 2 for the check built
                // for ZXJL.
                if (ScoreClient.Current.ScoreCheck(s) < 2)
                {
                    ViewModels.AddScore.CustomerAddScore(ModelMark.ZXJL);
                }
            }
            this.Close();
        }


        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
        }



        private void mess_PreviewKeyDown_1(object sender, KeyEventArgs e)
        {
            // The key is left unhandled here, so the text box still receives Ctrl+Enter after the
            // caret has moved to the end.
            if ((Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl)) && Keyboard.IsKeyDown(Key.Return))
            {

                mess.SelectionStart = mess.Text.Length;
            }
            else if (e.Key == Key.Return)
            {

                cwvm.Message = mess.Text;
                cwvm.SubmitCommand();
                // Marking the key handled keeps Return from reaching the text box after the
                // message has been submitted.
                e.Handled = true;
            }
        }

    }
}
