using System;
using System.Windows;
using System.Windows.Input;
using FENTERIO.Client.CustomerSrv;
using FENTERIO.ClientSide.ViewModels;
using TCPP2P;

namespace FENTERIO.ClientSide
{
    /// <summary>
    /// RemoteControlWindow.xaml 的交互逻辑（远程协助）
    /// Remote help runs over the relayed link of the remote-help client to the servicer whose
    /// relay user id is ID; closing the window ends it.
    /// </summary>
    public partial class RemoteControlWindow : Window
    {
        private string gonghao;
        private TCPP2PCLIENT.TCPP2PCLIENT client;

        /// <param name="gonghao">客服工号，显示在标题中</param>
        public RemoteControlWindow(string gonghao)
        {
            InitializeComponent();
            this.gonghao = gonghao;
        }

        /// <summary>
        /// 客服的用户ID（中转服务器上的ID）
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// Runs once the window is shown, so the state text is visible while the link is made.
        /// The client logs in to the relay server first if it has not yet done so.
        /// </summary>
        private void Window_ContentRendered(object sender, EventArgs e)
        {
            title.Text = "远程协助  客服代表:" + gonghao;
            client = TCPP2PCLIENT.TCPP2PCLIENT.Current;
            client.RemoteCloseEvent += client_RemoteCloseEvent;
            if (client.UserID == null)
            {
                client.UserID = (Common.CommonData.Instance.CustomerInfo as Customer).ID;
                client.UserStatus = ChatTCPP2PCONST.clientSideUserFlag;
                string result = client.LinkServer();
                if (result != null)
                {
                    // A client that failed to log in cannot connect again; the next remote help
                    // starts with a new one.
                    TCPP2PCLIENT.TCPP2PCLIENT.Current = null;
                    txtState.Text = result;
                    return;
                }
            }
            if (client.LinkRequest(ID) == null)
            {
                txtState.Text = "客服不在线，无法建立远程协助连接。";
            }
            else
            {
                txtState.Text = "已与客服建立连接，远程协助进行中。";
            }
        }

        /// <summary>
        /// Raised on the client's reader thread when the servicer ends the remote help.
        /// </summary>
        private void client_RemoteCloseEvent(string userid)
        {
            if (userid == ID)
            {
                Dispatcher.BeginInvoke(new Action(() => txtState.Text = "客服已结束远程协助。"));
            }
        }

        /// <summary>
        /// Ends the remote help and frees the place, so another remote help can be opened.
        /// </summary>
        private void Window_Closed(object sender, EventArgs e)
        {
            if (client != null)
            {
                client.RemoteCloseEvent -= client_RemoteCloseEvent;
                client.SendStopMsg(ID);
            }
            GovernControl.Current.RemoteList.Remove(ID);
        }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }

        private void mniButton_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }

        private void closeButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
