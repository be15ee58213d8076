/*
 * Runs a customer's chat window with one service agent. A direct TCP link from ChatTCPP2PCLIENT
 * carries RTF message bodies serialized with BinaryFormatter, and a background Read thread
 * receives them. ChatMessageAdd formats each message, shows it through ShowMessage on the UI
 * thread and stores it in ChatRecord. When the link cannot be opened or the peer closes it,
 * islinkopen turns false and later sends are saved as message-board entries instead.
 * GovernControl's ChatList and RemoteList act as shared registries that allow one chat window per
 * agent and one remote-assistance session at a time. Window_Loaded creates the flash timer that
 * the text, mouse and keyboard handlers dereference, so it has to run before any of them fire.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using TCPP2P;
using System.Data;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using FENTERIO.ClientSide.Tools;
using FENTERIO.Client.CustomerSrv;
using FENTERIO.ClientSide.ViewModels;
using FENTERIO.Client.ScoreSrv;
using System.Runtime.InteropServices;
using System.Timers;
using System.Windows.Interop;
using ChatTCPP2PCLIENT;
namespace FENTERIO.ClientSide
{
    public partial class DialogueWindow : Window
    {
        /// <summary>
        /// Agent identifier supplied by the opener; when set, Window_Loaded shows it in the title
        /// instead of the code looked up in the constructor, and DialogueWindow_Closed uses it to
        /// find the entry to remove.
        /// </summary>
        public String Gonghao;
        public String userCode;
        ChatRecord chatrecord;
        /// <summary>
        /// Created in InitialTimer during Window_Loaded; stays null until then. Enabled when a
        /// received message arrives while minimized, and disabled by mouse entry or any key press.
        /// </summary>
        System.Timers.Timer Flashtimer = null;
        /// <summary>
        /// Reader gets StringOnlyBinder; the writer has none. Both stay null with the parameterless
        /// constructor until the first send creates them.
        /// </summary>
        BinaryFormatter formatterReader = null;
        BinaryFormatter formatterWriter = null;
        [DllImport("user32.dll")]
        public static extern bool FlashWindow(IntPtr handle, bool bInvert);   //调用系统API使窗口闪烁，没找到WINDOW可用的方法      
        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// 判断是否是第一次打开这个窗体
        /// </summary>
        Boolean isopenchat = true;
        /// <summary>
        /// True while this side may still write to the stream. SendMessage writes only while it is
        /// true, and Read reports a failed read as a dropped connection only while it is true, so a
        /// local close sets it false first.
        /// </summary>
        Boolean serverlink = true;
        /// <summary>
        /// True while the agent is assumed reachable. Once it turns false, sends become
        /// message-board entries and no reconnect is tried.
        /// </summary>
        Boolean islinkopen = true;

        ChatTCPP2PCLIENT.ChatTCPP2PCLIENT chattcp2pc;
        TcpClient tcp;
        NetworkStream streamToserver;

        /// <summary>
        /// Opens with no agent code and no link. isopenchat stays true, so the first send checks
        /// ChatList for a duplicate window and then connects.
        /// </summary>
        public DialogueWindow()
        {
            InitializeComponent();
            openchatrecord.Visibility = Visibility.Collapsed;
            // The window starts at 70% of its designed width with the history pane collapsed.
            // Button_Click_2 divides by 0.7 to widen it again, so a 1000-unit design shows at 700
            // and grows back to 1000 when the pane opens.
            this.Width = this.Width * 0.7;

            chatrecord = new ChatRecord();
        }
        /// <summary>
        /// Brings the window back after a cancelled screen capture. Any exception from showing or
        /// focusing is swallowed.
        /// </summary>
        private void OnScreenCaputreCancelled(object sender, EventArgs e)
        {
            try
            {
                Show();
                this.Focus();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Connects to the agent at once. A reader thread starts only when a stream is available.
        /// </summary>
        public DialogueWindow(String code)
        {
            InitializeComponent();
            openchatrecord.Visibility = Visibility.Collapsed;
            this.Width = this.Width * 0.7;
            Code = code;
            chatrecord = new ChatRecord();
            formatterReader = new BinaryFormatter();
            formatterReader.Binder = new StringOnlyBinder();
            formatterWriter = new BinaryFormatter();
            chattcp2pc = ChatTCPP2PCLIENT.ChatTCPP2PCLIENT.Current;
            tcp = chattcp2pc.LinkRequest(Code);
            // With the agent offline there is no client yet; the first send then tries again and
            // leaves a note.
            if (tcp != null)
            {
                streamToserver = tcp.GetStream();
                Thread thread1 = new Thread(new ThreadStart(Read));
                // A background thread does not keep the process alive after the windows close.
                thread1.IsBackground = true;
                thread1.Start();
            }
            // Registering here and clearing isopenchat means the send path skips its
            // duplicate-window check for windows built this way.
            GovernControl.Current.ChatList.Add(Code);
            isopenchat = false;
            userCode = Client.CustomerServiceClient.Current.GetUserServiceCodeInfo(code).Code;
        }
        #region 最大化最小化控件添加
        /// <summary>
        /// rcnormal holds the bounds captured at the last maximize, which BackNormal_Click
        /// restores. ismax tells the history toggle not to resize a maximized window. CodeName is
        /// the agent's display name, filled once by NewData.
        /// </summary>
        Size? lastSize = null;
        Rect rcnormal;
        bool ismax = false;
        String CodeName = null;
        private void mniButton_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }

        /// <summary>
        /// Maximizing is done by hand: the window is moved and sized to the work area rather than
        /// using WindowState.Maximized. The pane visibility at this moment is saved in showrecod so
        /// the restore can adjust for a pane toggled while maximized.
        /// </summary>
        private void maxButton_Click(object sender, RoutedEventArgs e)
        {
            maxButton1.Visibility = Visibility.Collapsed;
            maxButton2.Visibility = Visibility.Visible;
            rcnormal = new Rect(this.Left, this.Top, this.Width, this.Height);
            this.Left = SystemParameters.WorkArea.Left;
            this.Top = SystemParameters.WorkArea.Top;
            Rect rc = SystemParameters.WorkArea;//获取工作区大小
            this.Width = rc.Width;
            this.Height = rc.Height;
            ismax = true;
            showrecod = openchatrecord.Visibility;
        }
        /// <summary>
        /// Restores the saved bounds, then corrects the width for a history pane that changed state
        /// while maximized. For example, if it was maximized at width 700 with the pane closed and
        /// the pane was opened while maximized, the restore sets 700 / 0.7 = 1000. The reverse case
        /// multiplies by 0.7.
        /// </summary>
        private void BackNormal_Click(object sender, RoutedEventArgs e)
        {
            this.Left = rcnormal.Left;
            this.Top = rcnormal.Top;
            this.Height = rcnormal.Height;
            if (openchatrecord.Visibility == Visibility.Visible)
            {
                if ((showrecod == Visibility.Visible))
                {
                    this.Width = rcnormal.Width;
                }
                else
                {
                    this.Width = rcnormal.Width / 0.7;
                }
                gridmp.ColumnDefinitions[1].Width = new GridLength(3, GridUnitType.Star);
                gridmp.ColumnDefinitions[0].Width = new GridLength(7, GridUnitType.Star);
            }
            else
            {
                if ((showrecod == Visibility.Visible))
                {
                    this.Width = rcnormal.Width * 0.7;
                }
                else
                {
                    this.Width = rcnormal.Width;
                }
                gridmp.ColumnDefinitions[1].Width = new GridLength(0, GridUnitType.Auto);
                gridmp.ColumnDefinitions[0].Width = new GridLength(7, GridUnitType.Star);
            }
            maxButton1.Visibility = Visibility.Visible;
            maxButton2.Visibility = Visibility.Collapsed;
            ismax = false;
        }
        /// <summary>
        /// A system maximize or any resize past the work area is turned into the manual maximize,
        /// so the window never exceeds the work area. Note that maxButton_Click then records the
        /// oversized bounds as rcnormal.
        /// </summary>
        private void Window_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (this.ActualHeight > SystemParameters.WorkArea.Height || this.ActualWidth > SystemParameters.WorkArea.Width)
            {
                this.WindowState = WindowState.Normal;
                maxButton_Click(null, null);
            }
        }

        #endregion
        /// <summary>
        /// 关闭按钮的单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void closeButton_Click(object sender, RoutedEventArgs e)
        {
            // Only a window that has a link sends a close notice. Exceptions from the notice or
            // from closing the link are ignored so the window still closes.
            if (tcp != null)
            {
                try
                {
                    if (islinkopen)//如果双方的连接是打开的
                    {
                        // Tells the agent that this side is ending the chat; Read on the other end
                        // treats this value as a close notice.
                        SendMessage(TCPP2P.ChatTCPP2PCONST.initiativeclose);//发出主动关闭的信息
                        // Nothing more is written, and the reader ends silently when the link drops.
                        serverlink = false;
                        // A short pause between writing the close notice and tearing down the
                        // link.
                        Thread.Sleep(100);
                        ChatTCPP2PCLIENT.ChatTCPP2PCLIENT.Current.linkClose(Code);
                    }
                    else
                    {
                        // The peer has already closed, so this only answers with the passive-close
                        // value. SendMessage writes nothing if serverlink is already false.
                        SendMessage(TCPP2P.ChatTCPP2PCONST.passiveclose);//发生被动关闭的信息
                    }

                }
                catch { }
            }
            // Removal is needed only when this window registered itself and the link is still
            // open. Read and the send path remove the code themselves when the link closes.
            if ((!isopenchat) && islinkopen)
            {
                FENTERIO.ClientSide.ViewModels.GovernControl.Current.ChatList.Remove(Code);
            }
            TextRange tr = new TextRange(chatmes.Document.ContentStart, chatmes.Document.ContentEnd);
            string iscore = tr.Text;
            // The ZXJL score is considered only when the transcript box has text, and it is added
            // only while ScoreCheck returns less than 2.
            if (!String.IsNullOrEmpty(iscore))
            {
                Score score = FENTERIO.ClientSide.ViewModels.AddScore.CustomerAddCheck(ModelMark.ZXJL);
                if (FENTERIO.Client.ScoreClient.Current.ScoreCheck(score) < 2)
                {
                    FENTERIO.ClientSide.ViewModels.AddScore.CustomerAddScore(ModelMark.ZXJL);
                }
            }
            this.Close();
        }
        /// <summary>
        /// 鼠标左键单击拖动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }

        /// <summary>
        /// Starts remote assistance with this agent. RemoteList acts as a one-slot guard: the code
        /// is added before the agent state checks, and every rejection clears the list.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            //将ID连接加入到正在和远程进行连接的集合中，确保一个客服只与本窗口与客户交流
            if (GovernControl.Current.RemoteList.Count > 0)
            {
                MessageBox.Show("您当前正在使用远程协助，不能重复开启远程协助。");
                return;
            }
            GovernControl.Current.RemoteList.Add(Code);
            #region 客服状态验证
            FENTERIO.Client.UserSrv.User user = new FENTERIO.Client.UserSrv.User();
            user.UserID = Code;
            List<FENTERIO.Client.UserSrv.User> userlist = FENTERIO.Client.UserClient.Current.GetTheUser(user);
            // OnLineState 2, 0 and 3 each reject with their own notice, and an empty lookup result
            // is treated as busy. Any other state opens the remote-control window.
            if (userlist.Count > 0)
            {
                if (userlist[0].OnLineState == 2)
                {
                    MessageBox.Show("当前客服忙碌，请稍候再试或联系其他客服");
                    GovernControl.Current.RemoteList.Clear();
                    return;
                }
                if (userlist[0].OnLineState == 0)
                {
                    MessageBox.Show("当前客服已下线，请稍后再试");
                    GovernControl.Current.RemoteList.Clear();
                    return;
                }
                if (userlist[0].OnLineState == 3)
                {
                    MessageBox.Show("当前客服处于离线状态，请稍候再试或联系其他客服");
                    GovernControl.Current.RemoteList.Clear();
                    return;
                }

            }
            else
            {
                MessageBox.Show("当前客服忙碌，请稍后再试");
                GovernControl.Current.RemoteList.Clear();
                return;
            }
            #endregion
            RemoteControlWindow win = new RemoteControlWindow(Gonghao);
            win.ID = Code;
            win.Show();
        }

        public string Code
        {
            get { return code; }
            set { code = value; }
        }
        /// <summary>
        /// 得到用户的ID号
        /// </summary>
        public String UsersID
        {
            get
            {
                // Reads the shared customer object each time. It is cast with as, so a
                // non-Customer value would give null here.
                return (Common.CommonData.Instance.CustomerInfo as FENTERIO.Client.CustomerSrv.Customer).ID;
            }
        }

        Visibility showrecod = Visibility.Collapsed;//聊天记录是否打开

        /// <summary>
        /// speaker is 1 only when the most recent ChatMessageAdd was a received message, so
        /// flashing starts only for incoming text that arrives while minimized.
        /// </summary>
        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (speaker == 1)
            {
                if (this.WindowState == WindowState.Minimized)
                {
                    Flashtimer.Enabled = true;
                }
            }
            RichTextBox box = new RichTextBox();
            box.ScrollToEnd();
        }

        /// <summary>
        /// Marks the boundary between a message header and its RTF body. ShowMessage and
        /// ChatRecordMes split on the same four characters written literally.
        /// </summary>
        String separator = "$@#%";

        /// <summary>
        /// 发送消息
        /// </summary>
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // Only windows built without a code reach this check. It keeps one chat window per
            // agent through the shared ChatList.
            if (isopenchat)
            {
                if (GovernControl.Current.ChatList.Contains(Code))
                {
                    MessageBox.Show("您当前正在和该客服交谈，不能使用多个窗体和同一客服交谈。");
                    fsmeg.IsEnabled = false;
                    return;
                }
                GovernControl.Current.ChatList.Add(Code);
                isopenchat = false;
            }
            // TransString returns the input as RTF, or null after prompting when the box is empty;
            // the whitespace check covers that null.
            string content = TransString(mes);
            if (string.IsNullOrWhiteSpace(content)) return;
            ChatMessageAdd(UsersID, 2, content);

            //如果对方没开客服窗口或并没有开远程连接
            if (islinkopen)
            {
                // Connects lazily. A null client from LinkRequest marks the link closed, and any
                // failure while getting the stream or starting the reader does the same.
                if (tcp == null)
                {
                    formatterReader = new BinaryFormatter();
                    formatterReader.Binder = new StringOnlyBinder();
                    formatterWriter = new BinaryFormatter();
                    chattcp2pc = ChatTCPP2PCLIENT.ChatTCPP2PCLIENT.Current;
                    tcp = chattcp2pc.LinkRequest(Code);
                    if (tcp == null)
                    {
                        islinkopen = false;
                    }
                    try
                    {
                        streamToserver = tcp.GetStream();
                        Thread thread1 = new Thread(new ThreadStart(Read));
                        thread1.IsBackground = true;
                        thread1.Start();
                    }
                    catch
                    {
                        islinkopen = false;
                    }
                }
                // This notice appears only at the send where the link is first found missing.
                // After that, islinkopen is false and this block is skipped.
                if (!islinkopen)
                {
                    String str = "对方不在线，您以下信息会作为留言，发送给对方\r\n";
                    this.Dispatcher.Invoke(new Action<string>(ShowMessage), str);
                    GovernControl.Current.ChatList.Remove(Code);
                }
                if (islinkopen)
                {
                    FENTERIO.Client.UserSrv.User user = new FENTERIO.Client.UserSrv.User();
                    user.UserID = Code;
                    List<FENTERIO.Client.UserSrv.User> userlist = FENTERIO.Client.UserClient.Current.GetTheUser(user);
                    if (userlist.Count > 0)
                    {
                        // Shows the agent's current state text above the input, or hides the label
                        // when the service returns an empty string.
                        String labelstr = FENTERIO.Client.UserClient.Current.SelectOnLineStateContent(userlist[0].OnLineState);
                        if (labelstr != String.Empty)
                        {
                            labelmessage.Visibility = Visibility.Visible;
                            labelmessage.Content = labelstr;
                        }
                        else
                        {
                            labelmessage.Visibility = Visibility.Hidden;
                        }
                    }
                    //向客服发送消息
                    SendMessage(content);
                }
            }
            //留言
            if (!islinkopen)
            {
                FENTERIO.Client.MessageBoardSrv.MessageBoard messageboard = new FENTERIO.Client.MessageBoardSrv.MessageBoard();
                messageboard.ID = Guid.NewGuid().ToString();
                messageboard.SponsorName = customer.Name;
                messageboard.SponsorID = customer.ID;
                messageboard.ReceiveID = Code;
                messageboard.Content = content;
                FENTERIO.Client.MessageBoardClient.Current.InsertMessageBoard(messageboard);
            }

            //发送成功后清空消息
            SendDocument.Blocks.Clear();
            SendMessageParas = new Paragraph();
            SendDocument.Blocks.Add(SendMessageParas);
        }
        /// <summary>
        /// 想对方发送消息
        /// </summary>
        /// <param name="msg"></param>
        private void SendMessage(string msg)
        {
            try
            {
                // Writes nothing once serverlink is false, so calls after a close or a dropped
                // connection return quietly.
                if (serverlink) formatterWriter.Serialize(streamToserver, msg);
            }
            catch (Exception ex)
            {
                // A write failure only shows a notice; the link flags are left unchanged.
                this.Dispatcher.Invoke(new Action<string>(ShowMessage), "消息发送失败。\r\n");
            }
        }

        /// <summary>
        /// Captured once when the window is created; the message-board entry and the sent-message
        /// headers use its Name and ID.
        /// </summary>
        private Customer customer = Common.CommonData.Instance.CustomerInfo as FENTERIO.Client.CustomerSrv.Customer;
        private string code = String.Empty;
        /// <summary>
        /// The last header written for each side. ShowMessage compares incoming headers against
        /// them to pick the colour.
        /// </summary>
        private string SpeakerInfoOne = "";
        private string SpeakerInfoTwo = "";
        /// <summary>
        /// Customer-side headers from the loaded history, used by ChatRecordMes to colour those
        /// headers green.
        /// </summary>
        private List<string> ChartRecordSpeaker = new List<string>();
        /// <summary>
        /// Guards NewData, which runs on both the UI thread and the Read thread.
        /// </summary>
        private object obj = new object();
        private int speaker = 0;
        /// <summary>
        /// 消息的来往
        /// </summary>
        /// <param name="code">本身的ID</param>
        /// <param name="speak">1为接收，2为发送</param>
        /// <param name="content">发送或接收的内容</param>
        public void ChatMessageAdd(string code, int speak, String content)
        {
            speaker = speak;
            NewData();
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            string nowcontent = string.Empty;
            if (speak == 1)
            {
                nowcontent = CodeName + "   " + now + "\r\n";
                SpeakerInfoOne = CodeName + "   " + now;
            }
            else
            {
                nowcontent = customer.Name + "   " + now + "\r\n";
                SpeakerInfoTwo = customer.Name + "   " + now;
            }
            // The separator brackets the body so ShowMessage can split header from body. A body that
            // itself contains these four characters would shift the parts.
            nowcontent += separator;
            string strcontent = nowcontent + content;
            strcontent = strcontent + separator + "\r\n";
            this.Dispatcher.Invoke(new Action<string>(ShowMessage), strcontent);
            chatrecord.Add(content, now, speak, code);
        }

        /// <summary>
        /// Same as the other overload, but the caller supplies the time string used for the header
        /// and the record.
        /// </summary>
        public void ChatMessageAdd(string code, int speak, String content, string time)
        {
            speaker = speak;
            NewData();
            string nowcontent = string.Empty;
            if (speak == 1)
            {
                nowcontent = CodeName + "   " + time + "\r\n";
                SpeakerInfoOne = CodeName + "   " + time;
            }
            else
            {
                nowcontent = customer.Name + "   " + time + "\r\n";
                SpeakerInfoTwo = customer.Name + "   " + time;
            }
            nowcontent += separator;
            string strcontent = nowcontent + content;
            strcontent = strcontent + separator + "\r\n";
            this.Dispatcher.Invoke(new Action<string>(ShowMessage), strcontent);
            chatrecord.Add(content, time, speak, code);
        }
        /// <summary>
        /// Appends one entry at the end of the transcript. For a formatted entry, the converted
        /// line break is loaded first, then the coloured header, then the RTF body at the new end.
        /// </summary>
        public void ShowMessage(string content)
        {
            TextRange textRange2 = new TextRange(chatmes.Document.ContentEnd, chatmes.Document.ContentEnd);
            // Black at 14 points is applied to the empty range at the document end, which is where
            // plain text lands.
            textRange2.ApplyPropertyValue(TextElement.ForegroundProperty, Brushes.Black);
            textRange2.ApplyPropertyValue(TextElement.FontSizeProperty, "14");

            #region 表情以外文字转换格式显示

            // The separator is written literally here, so it must stay equal to the separator field.
            // A message from ChatMessageAdd, "Name   time\r\n" + separator + C + separator + "\r\n",
            // splits into ["Name time\r\n", C, "\r\n"]: the header, the RTF body and the trailing
            // line break. Text with no separator, such as a status notice, is appended as plain text.
            string[] parts = content.Split(new string[] { "$@#%" }, StringSplitOptions.None);
            if (parts.Count() <= 1)
            {
                textRange2.Text += content;          
            }
            else
            {
                Tools.DocumentConverter converter = new Tools.DocumentConverter();
                string lineBreak = parts[2];
                string speakerinfo = parts[0];
                string body = parts[1];
                string lineBreakRtf = string.Empty;
                string headerRtf = string.Empty;
                string all = string.Empty;
                lineBreakRtf = converter.Str2RTF(lineBreak, "gb2312");
                // The header colour follows the speaker headers recorded last: blue for the agent,
                // green for the customer. If neither matches, headerRtf stays empty and only the
                // converted line break is loaded before the body.
                if (speakerinfo.Contains(SpeakerInfoOne) && SpeakerInfoOne != "")
                {
                    headerRtf = converter.SpeakerStr2RTF(speakerinfo, "gb2312", Brushes.Blue);
                }
                else if (speakerinfo.Contains(SpeakerInfoTwo) && SpeakerInfoTwo != "")
                {
                    headerRtf = converter.SpeakerStr2RTF(speakerinfo, "gb2312", Brushes.Green);
                }
                // Round-tripping through gb2312 replaces any character that encoding cannot hold
                // with a question mark before the body is loaded as RTF.
                string decode = Encoding.GetEncoding("gb2312").GetString(Encoding.GetEncoding("gb2312").GetBytes(body));
                MemoryStream memoryStream = new MemoryStream(Encoding.GetEncoding("gb2312").GetBytes(lineBreakRtf + headerRtf));
                textRange2.Load(memoryStream, DataFormats.Rtf);
                memoryStream.Close();
                chatmes.ScrollToEnd();
                TextRange textRange = new TextRange(chatmes.Document.ContentEnd, chatmes.Document.ContentEnd);
                MemoryStream memoryStream1 = new MemoryStream(Encoding.GetEncoding("gb2312").GetBytes(decode));
                textRange.Load(memoryStream1, DataFormats.Rtf);
                memoryStream1.Close();
            }

            #endregion
            chatmes.ScrollToEnd();
        }
        /// <summary>
        /// 是否显示本次的聊天记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            if (openchatrecord.Visibility == Visibility.Collapsed)
            {
                ChartRecordSpeaker.Clear();
                if (!ismax)
                {
                    this.Width = this.Width / 0.7;
                }
                gridmp.ColumnDefinitions[1].Width = new GridLength(3, GridUnitType.Star);
                gridmp.ColumnDefinitions[0].Width = new GridLength(7, GridUnitType.Star);
                openchatrecord.Visibility = Visibility.Visible;

                ChatRecord cr = new ChatRecord();
                DataTable table = cr.GetDataTable(UsersID, Code);
                StringBuilder content = new StringBuilder();
                foreach (DataRow DataRw in table.Rows)
                {
                    // Rows with CD_Type "2" get the customer's name, matching speak 2 in
                    // ChatMessageAdd; other rows get the agent name. These headers use two spaces,
                    // unlike the three in the live transcript.
                    if (DataRw["CD_Type"].ToString() == "2")
                    {
                        content.Append(customer.Name + "  " + DataRw["CD_DateTime"].ToString() + "\r\n" + separator);
                        // The same header without its line break is remembered so that
                        // ChatRecordMes can match it after trimming.
                        ChartRecordSpeaker.Add(customer.Name + "  " + DataRw["CD_DateTime"].ToString());
                        // Older records hold "!@#$%" where a single quote is shown; it is turned
                        // back before display.
                        content.Append(DataRw["CD_Content"].ToString().Replace("!@#$%", "'") + separator + "\r\n");

                    }
                    else
                    {
                        content.Append(CodeName + "  " + DataRw["CD_DateTime"].ToString() + "\r\n" + separator);
                        content.Append(DataRw["CD_Content"].ToString().Replace("!@#$%", "'") + separator + "\r\n");
                    }
                    // Each row goes through ChatRecordMes alone, and the buffer is cleared so the
                    // next row starts empty.
                    ChatRecordMes(content.ToString());
                    content.Clear();
                }
                openchatrecord.ScrollToEnd();
            }
            else
            {
                if (!ismax)
                {
                    this.Width = this.Width * 0.7;
                }
                gridmp.ColumnDefinitions[1].Width = new GridLength(0, GridUnitType.Auto);
                gridmp.ColumnDefinitions[0].Width = new GridLength(1, GridUnitType.Star);
                openchatrecord.Visibility = Visibility.Collapsed;
                openchatrecord.Document.Blocks.Clear();
            }
            // While maximized, showrecod keeps the state captured at maximize time, which
            // BackNormal_Click compares against.
            if (!ismax)
            {
                showrecod = openchatrecord.Visibility;
            }
        }
        /// <summary>
        /// Expects exactly the three-part layout built by Button_Click_2. For example, "Name
        /// T\r\n" + separator + body + separator + "\r\n" yields header, body and line break.
        /// </summary>
        public void ChatRecordMes(string content)
        {
            TextRange textRange2 = new TextRange(openchatrecord.Document.ContentEnd, openchatrecord.Document.ContentEnd);
            textRange2.ApplyPropertyValue(TextElement.ForegroundProperty, Brushes.Black);

            #region 表情以外文字转换格式显示

            string[] parts = content.Split(new string[] { "$@#%" }, StringSplitOptions.None);
            Tools.DocumentConverter converter = new Tools.DocumentConverter();
            string lineBreak = parts[2];
            string speakerinfo = parts[0];
            string body = parts[1];
            string lineBreakRtf = string.Empty;
            string headerRtf = string.Empty;
            string all = string.Empty;
            lineBreakRtf = converter.Str2RTF(lineBreak, "gb2312");
            // Trim removes the header's trailing line break so it can equal a stored entry such as
            // "Name  T". Matches are coloured green and all other headers blue.
            if (ChartRecordSpeaker.Contains(speakerinfo.Trim()))
            {
                headerRtf = converter.SpeakerStr2RTF(speakerinfo, "gb2312", Brushes.Green);
            }
            else
            {
                headerRtf = converter.SpeakerStr2RTF(speakerinfo, "gb2312", Brushes.Blue);
            }
            string decode = Encoding.GetEncoding("gb2312").GetString(Encoding.GetEncoding("gb2312").GetBytes(body));
            MemoryStream memoryStream = new MemoryStream(Encoding.GetEncoding("gb2312").GetBytes(lineBreakRtf + headerRtf));
            textRange2.Load(memoryStream, DataFormats.Rtf);
            memoryStream.Close();
            openchatrecord.ScrollToEnd();
            TextRange textRange = new TextRange(openchatrecord.Document.ContentEnd, openchatrecord.Document.ContentEnd);
            MemoryStream memoryStream1 = new MemoryStream(Encoding.GetEncoding("gb2312").GetBytes(decode));
            textRange.Load(memoryStream1, DataFormats.Rtf);
            memoryStream1.Close();
            #endregion
        }

        /// <summary>
        /// Runs on its own thread and blocks on the stream. It ends on the peer's close notice or
        /// on any exception. An exception is reported as a dropped connection unless this side has
        /// already closed the link.
        /// </summary>
        public void Read()
        {
            Boolean read = true;
            do
            {
                try
                {
                    string content = formatterReader.Deserialize(streamToserver).ToString();
                    if (content == TCPP2P.ChatTCPP2PCONST.initiativeclose)
                    {
                        // After this, sends become message-board entries, the code leaves ChatList
                        // and the link is closed, ignoring any error. serverlink stays true.
                        islinkopen = false;
                        String str = "对方已终止聊天，您以下信息会作为留言，发送给对方\r\n";
                        this.Dispatcher.Invoke(new Action<string>(ShowMessage), str);
                        read = false;
                        GovernControl.Current.ChatList.Remove(Code);
                        try
                        {
                            ChatTCPP2PCLIENT.ChatTCPP2PCLIENT.Current.linkClose(Code);
                        }
                        catch
                        {

                        }

                    }
                    else
                    {
                        ChatMessageAdd(Code, 1, content);
                    }
                }
                catch (Exception ex)
                {
                    // The notice and flag changes apply only when this side had not closed the
                    // link itself. Either way the loop ends, so the thread does not retry.
                    if (serverlink)
                    {
                        MessageBox.Show("网络不稳定，通信被中断。");
                        serverlink = false;
                        islinkopen = false;
                        GovernControl.Current.ChatList.Remove(Code);
                    }
                    read = false;
                }
            } while (read);
        }

        /// <summary>
        /// 加载窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
           
            #region 记录客服被点击次数
            //点击客服按钮,执行该功能
            NewData();
            // Creates Flashtimer before any handler that enables or disables it can run. NewData
            // loads the agent name before the first message.
            InitialTimer();
            FENTERIO.Client.CustomerServiceSrv.CommonServicers model = new FENTERIO.Client.CustomerServiceSrv.CommonServicers();
            model.CustomerID = customer.ID;
            model.ServicerID = Code;
            // Records a click on this agent for the signed-in customer.
            Client.CustomerServiceClient.Current.ServicerClick(model);
            #endregion
            if (Gonghao != null)
            {
                userCode = Gonghao;
            }
            labTitle.Content = "与  客服代表:" + userCode + "  交谈中";
            this.Title = "与" + userCode + "交谈中";
            this.Closed += new EventHandler(DialogueWindow_Closed);
            // Moving the mouse into the window, the input box or the transcript stops the
            // flashing.
            this.MouseEnter += new MouseEventHandler(DialogueWindow_MouseMove);
            this.mes.MouseEnter += new MouseEventHandler(DialogueWindow_MouseMove);
            this.chatmes.MouseEnter += new MouseEventHandler(DialogueWindow_MouseMove);
            this.Focus();
        }
        private void DialogueWindow_MouseMove(object sender, MouseEventArgs e)
        {
            Flashtimer.Enabled = false;
        }
        /// <summary>
        /// 窗体关闭时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DialogueWindow_Closed(object sender, EventArgs e)
        {
            ViewModels.OpenDialog openDialog = ViewModels.CustomServiceDetailsControlVM.uid.FirstOrDefault
                    (t => t.UID == Gonghao);
            if (openDialog != null)
                ViewModels.CustomServiceDetailsControlVM.uid.Remove(openDialog);
        }

        /// <summary>
        /// Runs its lookup only while CodeName is empty. Since it falls back to a fixed label when
        /// the agent is not found, the lookup and chatrecord.Open happen at most once per window.
        /// </summary>
        private void NewData()
        {
            lock (obj)
            {
                if (String.IsNullOrEmpty(CodeName))
                {
                    chatrecord.Open(UsersID, Code);
                    FENTERIO.Client.CustomerServiceSrv.CustomerServicer cs = new FENTERIO.Client.CustomerServiceSrv.CustomerServicer();
                    cs.QQ = Code;
                    List<FENTERIO.Client.CustomerServiceSrv.CustomerServicer> cslist = FENTERIO.Client.CustomerServiceClient.Current.SelectTheCustomerServicer(cs);
                    if (cslist.Count > 0)
                    {
                        CodeName = cslist[0].Name;
                    }
                    else
                    {
                        CodeName = "客服";
                    }
                }
            }
        }
        /// <summary>
        /// 回车键，快捷发送
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void message_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Any key press stops the flashing.
            Flashtimer.Enabled = false;
            // Ctrl+Enter appends a line break at the end of the input. Plain Enter sends only
            // while the send button is enabled and is always marked handled, so it never inserts a
            // newline.
            if ((Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl)) && Keyboard.IsKeyDown(Key.Return))
            {
                TextRange nowText = new TextRange(mes.Document.ContentEnd, mes.Document.ContentEnd);
                nowText.Text += "\r\n";
            }
            else if (e.Key == Key.Return)
            {
                if (fsmeg.IsEnabled)
                {
                    Button_Click_1(sender, e);
                }
                e.Handled = true;
            }
        }


        #region partial
        /// <summary>
        /// The timer is created disabled and fires every 200 ms once enabled.
        /// </summary>
        private void InitialTimer()
        {
            Flashtimer = new System.Timers.Timer();
            Flashtimer.Interval = 200;
            Flashtimer.Elapsed += Flashtimer_Elapsed;
        }

        /// <summary>
        /// Elapsed runs on a pool thread, so the window handle is read and FlashWindow is called on
        /// the UI thread. With bInvert true, each call toggles the caption, so it alternates every
        /// 200 ms.
        /// </summary>
        void Flashtimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            this.Dispatcher.Invoke(new Action(() =>
            {
                FlashWindow(new WindowInteropHelper(this).Handle, true);
            }));
        }

        /// <summary>
        /// 截屏代码并插入到当前的编辑框中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CutScreen_Click(object sender, RoutedEventArgs e)
        {
            // The window is hidden during capture and shown again afterwards, whether or not a
            // picture was taken.
            this.Hide();
            Roovent.CaptureScreen.CaptureControl capControl = new Roovent.CaptureScreen.CaptureControl();
            if (capControl.Capture())
            {
                //并截图到剪贴板
                System.Windows.Controls.Image pic = new System.Windows.Controls.Image();
                IntPtr hBitmap = capControl.CapturedPic.GetHbitmap();
                pic.Source = Imaging.CreateBitmapSourceFromHBitmap(hBitmap, IntPtr.Zero, System.Windows.Int32Rect.Empty, System.Windows.Media.Imaging.BitmapSizeOptions.FromWidthAndHeight(capControl.CapturedPic.Width, capControl.CapturedPic.Height));
                // The bitmap source holds its own copy, so the GDI bitmap is freed at once.
                DeleteObject(hBitmap);
                pic.Width = capControl.CapturedPic.Width;
                pic.Height = capControl.CapturedPic.Height;
                //计算最后一段的长度
                Clipboard.SetImage((System.Windows.Media.Imaging.BitmapSource)pic.Source);
                int count = SendDocument.Blocks.Count(b => b != null);
                // With more than one block the image goes into a new paragraph; otherwise it is
                // added to SendMessageParas, the single paragraph set up after each send.
                if (count > 1)
                {
                    Paragraph nowParagraph = new Paragraph();
                    nowParagraph.Inlines.Add(pic);
                    SendDocument.Blocks.Add(nowParagraph);
                }
                else
                {
                    SendMessageParas.Inlines.Add(pic);
                }
                mes.Focus();//让焦点从窗体跳到编辑框
                // Moves the caret after the inserted image so typing continues behind it.
                mes.CaretPosition = SendDocument.Blocks.LastBlock.ContentEnd;
            }
            this.Show();
        }
        /// <summary>
        /// Sets the whole input to 14 points, then saves it as RTF and returns that text, which is
        /// the form sent over the link and stored. The emptiness check runs after saving; an input
        /// that is empty or holds only a line break returns null after a prompt.
        /// </summary>
        private string TransString(System.Windows.Controls.RichTextBox richTextBox1)
        {
            TextRange textRange2 = new TextRange(richTextBox1.Document.ContentStart, richTextBox1.Document.ContentEnd);
            textRange2.ApplyPropertyValue(TextElement.FontSizeProperty, "14");
            using (MemoryStream memoryStream = new MemoryStream())
            {
                textRange2.Save(memoryStream, DataFormats.Rtf);
                memoryStream.Seek(0, SeekOrigin.Begin);
                if (textRange2.Text == "\r\n" || textRange2.IsEmpty)
                {
                    MessageBox.Show("请输入内容！");
                    return null;
                }
                StreamReader streamReader = new StreamReader(memoryStream);
                return streamReader.ReadToEnd();
            }
        }
        #endregion

        /// <summary>
        /// 只允许接收文本消息，拒绝反序列化其他类型
        /// </summary>
        private sealed class StringOnlyBinder : System.Runtime.Serialization.SerializationBinder
        {
            /// <summary>
            /// Refuses every type lookup, so any payload whose deserialization needs a type
            /// resolved throws and ends Read through its catch.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                throw new System.Runtime.Serialization.SerializationException("不允许的消息类型");
            }
        }
    }
}
