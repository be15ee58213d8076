/*
 * Runs the client's main shell window. The constructor first checks for updates against a
 * downloaded file list, then builds the XAML, creates a tray icon, maximizes the window and puts
 * placeholder text in the search box. The window hosts a tab control whose first tab is the home
 * page. Other tabs open on demand from buttons whose Tag holds a ClientControl, and each tab's
 * left margin is recomputed as index × 98 + 50 so the tabs stay in one row. Login state lives in
 * CommonData.Instance.CustomerInfo: ShowHomePage switches to the logged-in layout, BackAndGo_Click
 * reverses it, and each exit path marks the customer offline, shuts down, closes both P2P clients
 * and force-kills the process by image name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using FENTERIO.ClientSide.UserControls;
using Common;
using FENTERIO.Common;
using System.Windows.Media.Imaging;
using FENTERIO.ClientSide.Tools;
using FENTERIO.Client.CustomerServiceCodeSrv;
using FENTERIO.Client;
using FENTERIO.Client.ControlModelSrv;
using System.Windows.Media;
using System.Windows.Controls.Primitives;
using System.Collections;
using System.Xml;
using System.Windows.Forms;
using System.Windows;
using System.Diagnostics;
using MessageBox = System.Windows.MessageBox;
using Button = System.Windows.Controls.Button;
using MenuItem = System.Windows.Forms.MenuItem;
using ContextMenu = System.Windows.Forms.ContextMenu;

namespace FENTERIO.ClientSide
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Backing field for RefreshHomePageAction; the constructor points it at RefreshHomepage.
        /// </summary>
        private System.Action refreshHomePageAction;
        private ToolsControl t = null;
        private CustomServiceControl c = null;
        private DocumentCenterControl d = null;
        private VideoControl v = null;
        private ServiceTrackControl s = null;
        private NewsControl n = null;
        private NotifyIcon notifyIcon = null;
        /// <summary>
        /// Index last handled by TabControl_SelectionChanged. It starts at -1 so the first
        /// selection, even of index 0, is never treated as a repeat.
        /// </summary>
        private int tabindex = -1;
        /// <summary>
        /// Created and started by User_NameAndDate; it ticks once a second to rewrite the date
        /// text.
        /// </summary>
        private DispatcherTimer ShowTimer;
        /// <summary>
        /// Cached copy of CommonData.Instance.CustomerInfo, set by ShowPhoto and User_NameAndDate.
        /// ShowHomePage and mainTab_Click_1 dereference it, so one of those setters must have run
        /// after login.
        /// </summary>
        public Client.CustomerSrv.Customer Customer;
        public MainWindow()
        {
            // CheckUpdate runs before InitializeComponent, so the update prompt appears before any
            // XAML element exists. Accepting it ends the process through Environment.Exit before
            // the window is built.
            CheckUpdate();
            this.InitializeComponent();
            this.RefreshHomePageAction = new System.Action(RefreshHomepage);
            InitialTray();
            mainTab.DataContext = CommonData.Instance;
            // A newly constructed window is Normal, so in practice this branch maximizes it.
            // Window_SizeChanged then swaps that native maximize for the custom work-area one.
            if (this.WindowState == System.Windows.WindowState.Normal)
            {
                this.WindowState = System.Windows.WindowState.Maximized;
            }
            else
                this.WindowState = System.Windows.WindowState.Normal;
            // The gray text doubles as a hint. The focus handlers swap it for empty black text and
            // back, and BT_SS_Click treats gray placeholder text as an empty query.
            Tb_TSS.Text = "请输入搜索关键词/标题关键词";
            Tb_TSS.Foreground = Brushes.Gray;
            Tb_TSS.GotFocus += new System.Windows.RoutedEventHandler(this.Tb_TSS_Enter);//获得焦点后触发  
            Tb_TSS.LostFocus += new System.Windows.RoutedEventHandler(this.Tb_TSS_Leave);//失去焦点时触发  
            // The VIP element is collapsed only when the customer has a ServiceNO and
            // Authentication equals 20; otherwise it is shown. ShowHomePage applies the same rule.
            // With no logged-in customer, the XAML default stays.
            if ((CommonData.Instance.CustomerInfo as Client.CustomerSrv.Customer) != null)
            {
                var customer = CommonData.Instance.CustomerInfo as FENTERIO.Client.CustomerSrv.Customer;
                if (String.IsNullOrEmpty(customer.ServiceNO) || customer.Authentication != 20)
                {
                    this.VIP.Visibility = Visibility.Visible;
                }
                else
                {
                    this.VIP.Visibility = Visibility.Collapsed;
                }
            }
        }
        /// <summary>
        /// 显示头像
        /// </summary>
        public void ShowPhoto()
        {
            // Does nothing when no customer is logged in; otherwise it also refreshes the Customer
            // field before loading the photo.
            if ((CommonData.Instance.CustomerInfo as Client.CustomerSrv.Customer) != null)
            {
                Customer = CommonData.Instance.CustomerInfo as FENTERIO.Client.CustomerSrv.Customer;
                //获取照片
                var ICONlist = Client.ICONClient.Current.SelectThwIconForID(Customer.Photo);
                BitmapImage bmp = new BitmapImage();
                MemoryStream m = null;
                if (ICONlist.Count != 0)
                    m = new MemoryStream(ICONlist[0].Icon);
                else
                { m = new MemoryStream(LoadIcon.LoadIconByID("Default")); }
                // StreamSource must be assigned between BeginInit and EndInit. The finished bitmap
                // goes into PhotoImage.DataContext for the XAML binding to show.
                bmp.BeginInit();
                bmp.StreamSource = m;
                bmp.EndInit();
                PhotoImage.DataContext = bmp;
            }
        }
        /// <summary>
        /// 鼠标进入TextBox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Tb_TSS_Enter(object sender, EventArgs e)
        {
            // Clears the box only when it holds the exact placeholder text, so real input survives
            // focus changes.
            if (Tb_TSS.Text == "请输入搜索关键词/标题关键词")
            {
                Tb_TSS.Text = "";
                Tb_TSS.Foreground = Brushes.Black;
            }

        }

        /// <summary>
        /// 鼠标离开TextBox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Tb_TSS_Leave(object sender, EventArgs e)
        {
            // Only a truly empty box gets the placeholder back; whitespace-only input is left as
            // typed.
            if (Tb_TSS.Text == "")
            {
                Tb_TSS.Text = "请输入搜索关键词/标题关键词";
                Tb_TSS.Foreground = Brushes.Gray;
            }

        }

        /// <summary>
        /// 搜索按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BT_SS_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Istab ends true only when the loop finishes without finding a tab headed "搜索".
            // Example: tabs [首页, 知识库] set it true twice with no break, so a new search tab is
            // added. Tabs [首页, 搜索] break at i = 1 with it false, so the existing tab is selected
            // and given a fresh GlobalSearchControl.
            bool Istab = false;
            // The raw box text is stored before any check, so SousuoCode is set even when the
            // query is rejected just below.
            CommonData.Instance.SousuoCode = Tb_TSS.Text;
            // Both the text and the gray brush must match. A user who types the placeholder words
            // in black is treated as a real query.
            if (Tb_TSS.Text == "请输入搜索关键词/标题关键词" && Tb_TSS.Foreground == Brushes.Gray)
            {
                System.Windows.MessageBox.Show("搜索关键字不能为空！", "系统提示", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                return;
            }
            else
            {
                for (int i = 0; i < mainTab.Items.Count; i++)
                {
                    TabItem tab = (TabItem)mainTab.Items[i];
                    if (tab.Header.ToString() != "搜索")
                    {
                        Istab = true;
                        continue;
                    }
                    else
                    {
                        Istab = false;
                        mainTab.SelectedIndex = i;
                        FENTERIO.ClientSide.UserControls.GlobalSearchControl gsc = new UserControls.GlobalSearchControl();
                        tab.Content = gsc;
                        break;
                    }
                }
                TabItem searchTab = new TabItem();
                if (Istab)
                {
                    searchTab.Header = "搜索";
                    // GlobalSearchControlCode is cleared only on this path, where a new search tab
                    // is created, not when an existing search tab is reused above.
                    CommonData.Instance.GlobalSearchControlCode = null;
                    FENTERIO.ClientSide.UserControls.GlobalSearchControl searchControl = new UserControls.GlobalSearchControl();
                    // When the new control's countText is "0", no tab is added and the box goes back
                    // to the placeholder.
                    if (searchControl.countText == "0")
                    {
                        System.Windows.MessageBox.Show("本次搜索无数据！");
                        Tb_TSS.Text = "请输入搜索关键词/标题关键词";
                        Tb_TSS.Foreground = Brushes.Gray;
                        return;
                    }
                    // Only reached when the new control's countText is not "0"; the tab gets the
                    // same size and style as feature tabs.
                    searchTab.Content = searchControl;
                    searchTab.Width = 96;
                    searchTab.Height = 30;
                    // Left margin follows the tab's future index. With 2 tabs already present it
                    // is 2 × 98 + 50 = 246, which puts this 96-wide tab after the others. The
                    // close handlers recompute margins with the same formula.
                    searchTab.Margin = new System.Windows.Thickness(mainTab.Items.Count * 98 + 50, 0, 0, 0);
                    searchTab.Style = this.FindResource("TabItemStyle_Main") as Style;
                    mainTab.Items.Add(searchTab);
                    // The new tab is the last item, so selecting Count - 1 brings it to the front.
                    mainTab.SelectedIndex = mainTab.Items.Count - 1;
                }
            }
        }

        /// <summary>
        /// 用户姓名显示
        /// </summary>
        public void User_NameAndDate()
        {
            // Needs a logged-in customer: Customer.Name is dereferenced below. ShowHomePage relies
            // on this line to set Customer before it reads Customer.ServiceNO.
            Customer = CommonData.Instance.CustomerInfo as FENTERIO.Client.CustomerSrv.Customer;
            ShowTimer = new DispatcherTimer();
            ShowTimer.Tick += new EventHandler(ShowCurTimer);
            // One-second interval. ShowCurTimer writes only the date, so the visible text changes
            // only when the day rolls over.
            ShowTimer.Interval = new TimeSpan(0, 0, 0, 1);
            ShowTimer.Start();
            Tb_User.Text = Customer.Name;
        }
        /// <summary>
        /// 显示时间
        /// </summary>
        /// <param name="e"></param>
        public void ShowCurTimer(object sender, EventArgs e)
        {
            // Rebuilds the text as a four-digit year, month and day separated by dots, followed by
            // a trailing space.
            Tb_NewDate.Text = "";
            Tb_NewDate.Text += System.DateTime.Now.ToString("yyyy.MM.dd") + " ";
        }
        private void InitServer()
        {
            // Launches Install.bat from the application base directory.
            System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "\\Install.bat");
        }
        /// <summary>
        /// 窗体拖动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Treats the window as maximized when its actual size equals the work area exactly,
            // which is the size maxButton_Click sets. Dragging is refused in that state and
            // allowed otherwise.
            if (this.ActualHeight == SystemParameters.WorkArea.Height && this.ActualWidth == SystemParameters.WorkArea.Width)//判断窗口是否最大化
            {
                return;
            }
            else
                this.DragMove();//左键处于按下状态直接拖动
        }
        /// <summary>
        /// 关闭按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void closeButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // When IsPrompt is true, the saved IsExit choice decides: true exits fully, false
            // hides the window to the tray. When IsPrompt is false, MainClosingWindow asks the
            // user instead.
            if (Convert.ToBoolean(DefineFileReadWrite.GetConfigValue("IsPrompt")))
            {
                if (Convert.ToBoolean(DefineFileReadWrite.GetConfigValue("IsExit")))
                {
                    // The tray icon is hidden and disposed before the forced kill, so it does not
                    // linger in the notification area.
                    notifyIcon.Visible = false;
                    notifyIcon.Dispose();
                    var info = CommonData.Instance.CustomerInfo as Client.CustomerSrv.Customer;
                    // Marks the customer offline only when the record has an ID.
                    if (info != null && info.ID != null)
                    {
                        SetOnLineState();

                    }
                    // Shutdown is requested first. Each P2P client is then closed in its own try
                    // block, so a failure in one does not stop the other or the final kill.
                    System.Windows.Application.Current.Shutdown();
                    try
                    {
                        ChatTCPP2PCLIENT.ChatTCPP2PCLIENT.Current.Close();
                    }
                    catch { }
                    try
                    {
                        TCPP2PCLIENT.TCPP2PCLIENT.Current.Close();
                    }
                    catch { }
                    // Takes the executable's file name as the last segment after splitting the
                    // path on backslashes (e.g. C:\app\Client.exe gives Client.exe). taskkill /f
                    // then force-ends every process with that image name.
                    string fl = System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName;
                    string[] f = fl.Split('\\');
                    RunCmd("taskkill /im \"" + f[f.Length - 1] + "\" /f ");
                }
                else if (!Convert.ToBoolean(DefineFileReadWrite.GetConfigValue("IsExit")))
                {
                    //托盘图标
                    this.Visibility = Visibility.Hidden;
                }
            }
            else
            {
                var closeWin = new MainClosingWindow();
                // ShowDialog blocks until the closing window is dismissed. Only a DialogResult of
                // true leads to exiting or hiding.
                closeWin.ShowDialog();

                if (closeWin.DialogResult == true)
                {
                    if (closeWin.MainClosingState == ExitState.Exit)
                    {
                        notifyIcon.Visible = false;
                        notifyIcon.Dispose();
                        // Here SetOnLineState is called without the ID check; it still returns
                        // quietly when no customer is stored.
                        SetOnLineState();
                        System.Windows.Application.Current.Shutdown();
                        try
                        {
                            ChatTCPP2PCLIENT.ChatTCPP2PCLIENT.Current.Close();
                        }
                        catch { }
                        try
                        {
                            TCPP2PCLIENT.TCPP2PCLIENT.Current.Close();
                        }
                        catch { }
                        string fl = System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName;
                        string[] f = fl.Split('\\');
                        RunCmd("taskkill /im \"" + f[f.Length - 1] + "\" /f ");
                    }
                    else if (closeWin.MainClosingState == ExitState.MiniTray)
                    {
                        //托盘图标
                        this.Visibility = Visibility.Hidden;
                    }
                }
                else
                {
                    // On cancel the main window stays as it is and the dialog is only hidden.
                    closeWin.Visibility = Visibility.Hidden;
                }
            }
        }
        /// <summary>
        /// 设置离线状态
        /// </summary>
        public void SetOnLineState()
        {
            // Always sets OnLineState to UnLine and sends the record to the customer service. It
            // does nothing when nobody is logged in.
            var info = CommonData.Instance.CustomerInfo as Client.CustomerSrv.Customer;
            if (info != null)
            {
                info.OnLineState = (int)Common.OnLineState.UnLine;
                Client.CustomerClient.Current.SetOnLineState(info);
            }
        }
        /// <summary>
        /// Runs the command through cmd.exe /c with no window and returns its standard output.
        /// ReadToEnd blocks until the command ends; when the command kills this process, as every
        /// exit path does, the call never returns.
        /// </summary>
        public static string RunCmd(string command)
        {
            Process p = new Process();
            p.StartInfo.FileName = "cmd.exe";
            p.StartInfo.Arguments = "/c " + command;

            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardInput = true;
            p.StartInfo.RedirectStandardOutput = true;
            p.StartInfo.RedirectStandardError = true;
            p.StartInfo.CreateNoWindow = true;
            p.Start();
            return p.StandardOutput.ReadToEnd();
        }
        /// <summary>
        /// 最小化按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mniButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Minimizes only when not already minimized, so repeated clicks raise no extra
            // StateChanged events.
            if (WindowState != WindowState.Minimized)
                WindowState = WindowState.Minimized;
        }
        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="str"></param>
        public void colseButton_Click(string str)
        {
            string test = str;
        }
        /// <summary>
        /// 最大化按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void maxButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Custom maximize: saves the current bounds in rcnormal, moves the window to 0,0 and
            // sizes it to the work area (the screen minus the taskbar) instead of using
            // WindowState.Maximized. It then swaps which of maxButton1 and maxButton2 is visible.
            maxButton1.Visibility = Visibility.Collapsed;
            maxButton2.Visibility = Visibility.Visible;

            rcnormal = new System.Windows.Rect(this.Left, this.Top, this.Width, this.Height);//保存下当前位置与大小
            this.Left = 0;//设置位置
            this.Top = 0;
            Rect rc = SystemParameters.WorkArea;//获取工作区大小
            this.Width = rc.Width;
            this.Height = rc.Height;
        }
        /// <summary>
        /// Written by maxButton_Click. BackNormal_Click reads only its Width and Height.
        /// </summary>
        private System.Windows.Rect rcnormal;
        /// <summary>
        /// 最大化按钮2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BackNormal_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Restores the saved size, but places the window at a fixed 165,90 rather than at the
            // saved Left and Top.
            this.Left = 165;//设置位置
            this.Top = 90;
            this.Width = rcnormal.Width;
            this.Height = rcnormal.Height;
            maxButton1.Visibility = Visibility.Visible;
            maxButton2.Visibility = Visibility.Collapsed;
        }
        /// <summary>
        /// 双击原来大小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // When the window grows past the work area, for example through a native maximize, it
            // is set back to Normal and maxButton_Click applies the work-area maximize. The null
            // arguments are harmless because maxButton_Click ignores them.
            if (this.ActualHeight > SystemParameters.WorkArea.Height || this.ActualWidth > SystemParameters.WorkArea.Width)
            {
                WindowState = WindowState.Normal;
                maxButton_Click(null, null);
            }
        }
        /// <summary>
        /// 打开菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Opens the menu; the account items (edit profile, change password, VIP, back to
            // login) are enabled only while a customer is logged in.
            Menu.IsOpen = true;
            if ((CommonData.Instance.CustomerInfo as Client.CustomerSrv.Customer) == null)
            {
                mUpdateCustomer.IsEnabled = false;
                mUpdatePWD.IsEnabled = false;
                VIP.IsEnabled = false;
                BackAndGo.IsEnabled = false;
            }
            else
            {
                mUpdateCustomer.IsEnabled = true;
                mUpdatePWD.IsEnabled = true;
                VIP.IsEnabled = true;
                BackAndGo.IsEnabled = true;
            }
        }
        /// <summary>
        /// TabControl当前CHECK子项改变时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectionChanged is a routed event that also bubbles up from selectors nested inside
            // tabs. This guard ignores any event whose index has not changed. Moving to tab 0
            // calls Reflash on the home page.
            if (mainTab.SelectedIndex == tabindex)
            {
                return;
            }
            tabindex = mainTab.SelectedIndex;
            if (mainTab.SelectedIndex == 0)
            {
                homePageControl.Reflash();
            }
        }

        private void ImgButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            int n = mainTab.Items.Count;

        }
        /// <summary>
        /// 刷新首页
        /// </summary>
        private void RefreshHomepage()
        {
        }
        /// <summary>
        /// Plain get/set over refreshHomePageAction; the constructor sets it to RefreshHomepage.
        /// </summary>
        public Action RefreshHomePageAction
        {
            get { return this.refreshHomePageAction; }
            set { this.refreshHomePageAction = value; }
        }
        /// <summary>
        /// 初始化完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
        }
        /// <summary>
        /// 初始化托盘程序
        /// </summary>
        private void InitialTray()
        {
            // The icon is loaded from logo.ico in CommonData.Instance.CurrentDir. The
            // System.Drawing.Icon constructor throws if the file is missing, which would abort
            // window construction.
            this.Visibility = Visibility.Visible;
            notifyIcon = new NotifyIcon();
            this.notifyIcon.BalloonTipText = "沃林ERP云服务桌面正在后台运行"; //设置程序启动时显示的文本
            this.notifyIcon.Text = "沃林ERP云服务桌面";//最小化到托盘时，鼠标点击时显示的文本
            this.notifyIcon.Icon = new System.Drawing.Icon(CommonData.Instance.CurrentDir + "logo.ico");//程序图标
            this.notifyIcon.Visible = true;
            // 200 ms is only a timeout hint for the balloon; the shell may keep it up longer.
            this.notifyIcon.ShowBalloonTip(200);
            //图标的单击事件和右键菜单点击事件
            this.notifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseClick);
            // The tray context menu has a single item, which leads to exit_Click. Left clicks are
            // handled by notifyIcon_MouseClick.
            MenuItem exit = new MenuItem("退出");
            exit.Click += new EventHandler(exit_Click);
            MenuItem[] childen = new MenuItem[] { exit };
            notifyIcon.ContextMenu = new ContextMenu(childen);
            this.StateChanged += new System.EventHandler(this.MainWindow_StateChanged);
        }
        /// <summary>
        /// 状态改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainWindow_StateChanged(object sender, System.EventArgs e)
        {
            if (WindowState == System.Windows.WindowState.Minimized)//点击到了最小化的时候
            {
            }
        }
        /// <summary>
        /// 关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void exit_Click(object sender, EventArgs e)
        {

            // The default button is No, so pressing Enter on the prompt does not exit. On Yes, the
            // same sequence as the close button's exit path runs.
            if (System.Windows.MessageBox.Show("你确定要退出程序吗?", "系统提示", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question, System.Windows.MessageBoxResult.No) == System.Windows.MessageBoxResult.Yes)
            {
                var info = CommonData.Instance.CustomerInfo as Client.CustomerSrv.Customer;
                if (info != null && info.ID != null)
                {
                    SetOnLineState();

                }
                System.Windows.Application.Current.Shutdown();
                try
                {
                    ChatTCPP2PCLIENT.ChatTCPP2PCLIENT.Current.Close();
                }
                catch { }
                try
                {
                    TCPP2PCLIENT.TCPP2PCLIENT.Current.Close();
                }
                catch { }
                string fl = System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName;
                string[] f = fl.Split('\\');
                RunCmd("taskkill /im \"" + f[f.Length - 1] + "\" /f ");
            }
        }
        /// <summary>
        /// 单击托盘图标还原窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void notifyIcon_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only the left button acts: a hidden window is shown and activated, a minimized one
            // is restored to Normal. A visible, non-minimized window is left alone.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                if (this.Visibility == Visibility.Hidden)
                {
                    this.Visibility = Visibility.Visible;
                    this.Activate();
                }
                else if (this.WindowState == WindowState.Minimized)
                {
                    this.WindowState = System.Windows.WindowState.Normal;
                }
            }
        }
        /// <summary>
        /// 检测更新
        /// </summary>
        private void CheckUpdate()
        {
            // Downloads the server's UpdateList.xml into CheckUpdateList.xml in CurrentDir and
            // compares it with the local UpdateList.xml. The downloaded copy stays on disk when an
            // update is found; otherwise it is deleted, including when CheckForUpdate returns -1.
            DownLoadFile df = new DownLoadFile();
            bool OutBool = df.DownLoadF("UpdateList.xml", Common.CommonData.Instance.CurrentDir + "CheckUpdateList.xml");
            if (OutBool == true)
            {
                // Clears attributes such as read-only so the File.Delete below can remove the
                // file.
                File.SetAttributes(Common.CommonData.Instance.CurrentDir + "CheckUpdateList.xml", FileAttributes.Normal);
                if (CheckForUpdate(Common.CommonData.Instance.CurrentDir + "CheckUpdateList.xml", Common.CommonData.Instance.CurrentDir + "UpdateList.xml") > 0)
                {
                    MessageBoxResult result = MessageBox.Show("系统检测到有新的版本，是否要更新？", "系统提示", MessageBoxButton.OKCancel, MessageBoxImage.Question);
                    if (result == MessageBoxResult.OK)
                    {
                        // Starts AutoUpdate.exe, then Environment.Exit(0) ends this process at
                        // once, before InitializeComponent has run.
                        Process.Start(Common.CommonData.Instance.CurrentDir + "AutoUpdate.exe");
                        Environment.Exit(0);
                    }
                }
                else
                {
                    File.Delete(Common.CommonData.Instance.CurrentDir + "CheckUpdateList.xml");
                }
            }
            else
            {
                // A failed download only shows a message; construction of the window carries on.
                MessageBox.Show("更新失败！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }
        /// <summary>
        /// 检查更新
        /// </summary>
        /// <param name="serverXmlFile"></param>
        /// <param name="localXmlFile"></param>
        /// <returns></returns>
        public int CheckForUpdate(string serverXmlFile, string localXmlFile)
        {
            // Returns -1 when either file is missing. It returns 1 at the first server entry that
            // is new or newer, and 0 when none is; the early returns mean it never exceeds 1.
            if ((!System.IO.File.Exists(localXmlFile)) || (!System.IO.File.Exists(serverXmlFile)))
                return -1;
            else
            {
                int RetRes = 0;
                XmlFiles server = new XmlFiles(serverXmlFile);
                XmlFiles local = new XmlFiles(localXmlFile);
                System.Xml.XmlNodeList ServerNodeList = server.GetNodeList("AutoUpdater/Files");
                System.Xml.XmlNodeList LocalNodeList = local.GetNodeList("AutoUpdater/Files");
                Hashtable LocalFileHash = new Hashtable();

                // Maps each local file Name to its Ver, both trimmed. Hashtable.Add throws
                // ArgumentException if the local list repeats a name.
                for (int n = 0; n < LocalNodeList.Count; n++)
                {
                    string LocalName = LocalNodeList.Item(n).Attributes["Name"].Value.Trim();
                    string LocalVer = LocalNodeList.Item(n).Attributes["Ver"].Value.Trim();
                    LocalFileHash.Add(LocalName, LocalVer);
                }

                for (int n = 0; n < ServerNodeList.Count; n++)
                {
                    string[] GetUpDateFile = new string[2];
                    string ServerName = ServerNodeList.Item(n).Attributes["Name"].Value.Trim();
                    string ServerVer = ServerNodeList.Item(n).Attributes["Ver"].Value.Trim();
                    // Entries that exist only in the local list are never looked at. An entry that
                    // exists only on the server counts as an update.
                    bool HasSameKeyFlag = LocalFileHash.Contains(ServerName);
                    // 如果有新的升级文件记录(原程序没有)
                    if (!HasSameKeyFlag)
                    {
                        GetUpDateFile[0] = ServerName;
                        GetUpDateFile[1] = ServerVer;
                        RetRes = RetRes + 1;
                        return RetRes;
                    }
                    //如果升级文件中的文件版本大于原文件版本(原程序有)
                    else if (HasSameKeyFlag && new Version(ServerVer).CompareTo(new Version(LocalFileHash[ServerName].ToString())) > 0)
                    {
                        GetUpDateFile[0] = ServerName;
                        GetUpDateFile[1] = ServerVer;
                        RetRes = RetRes + 1;
                        return RetRes;
                    }
                }

                return RetRes;
            }
        }
        /// <summary>
        /// 安装日志服务
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Install_Click(object sender, RoutedEventArgs e)
        {
            // Opens InstallWindow without blocking (Show, not ShowDialog).
            InstallWindow ins = new InstallWindow();
            ins.Show();
        }

        #region 交互菜单和VIP

        /// <summary>
        /// 加载完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Loaded_Click(object sender, RoutedEventArgs e)
        {
            // Marks the customer offline, then runs the full close-button logic, which may exit,
            // hide or ask. After that it constructs another MainWindow, whose constructor repeats
            // the update check and creates another tray icon; Show is not called on it here.
            SetOnLineState();
            closeButton_Click(sender, e);
            MainWindow mainWindow = new MainWindow();
        }

        /// <summary>
        /// vip申请
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void VIP_Click(object sender, RoutedEventArgs e)
        {
            // Opens JoinVIPWindow directly, without the quota check that VIPClick performs.
            JoinVIPWindow vip = new JoinVIPWindow();
            vip.Show();
        }
        /// <summary>
        /// 修改个人信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItem_Click1(object sender, RoutedEventArgs e)
        {
            FENTERIO.ClientSide.CustomerUpdateWindow cw = new FENTERIO.ClientSide.CustomerUpdateWindow();
            // ShowDialog is modal, so CustomerInfo_Click reloads the photo only after the edit
            // window has closed and can pick up a changed picture.
            cw.ShowDialog();
        }
        /// <summary>
        /// 修改个人资料--双击头像
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CustomerInfo_Click(object sender, RoutedEventArgs e)
        {
            MenuItem_Click1(sender, e);
            ShowPhoto();

        }
        /// <summary>
        /// 修改密码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItem_Click2(object sender, RoutedEventArgs e)
        {
            FENTERIO.ClientSide.UpdatePWDWindow up = new FENTERIO.ClientSide.UpdatePWDWindow();
            up.ShowDialog();
        }

        /// <summary>
        /// VIP申请
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void VIPClick(object sender, RoutedEventArgs e)
        {
            // info is dereferenced, so this relies on a logged-in customer; menuButton_Click
            // disables VIP otherwise. A customer with no CompanyID goes straight to the
            // application window.
            var info = CommonData.Instance.CustomerInfo as Client.CustomerSrv.Customer;
            if (String.IsNullOrEmpty(info.CompanyID))
            {
                JoinVIPWindow vip = new JoinVIPWindow();
                vip.Show();
            }
            else
            {
                // Compares the company's CSC_PeopleLimit with its current VIP count. Example: a
                // limit of 5 with 4 VIPs opens the window; with 5 VIPs the "quota full" message
                // appears.
                int VIPCount = Convert.ToInt32(CustomerServiceCodeClient.Current.GetCustomerServiceCodeInfoById(info.CompanyID).CSC_PeopleLimit);
                int count = CustomerClient.Current.GetVIPCount(info.CompanyID);
                if (VIPCount > count)
                {
                    JoinVIPWindow vip = new JoinVIPWindow();
                    vip.Show();
                }
                else MessageBox.Show("申请VIP数量已满！");
            }
        }

        /// <summary>
        /// 返回登录 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BackAndGo_Click(object sender, RoutedEventArgs e)
        {
            //修改在线状态
            var info = CommonData.Instance.CustomerInfo as Client.CustomerSrv.Customer;
            // Marks the user offline directly, the same way SetOnLineState does, but only when the
            // record has an ID.
            if (info != null && info.ID != null)
            {
                info.OnLineState = (int)Common.OnLineState.UnLine;
                Client.CustomerClient.Current.SetOnLineState(info);

            }
            // Clearing CustomerInfo is what the other handlers test to decide that nobody is
            // logged in. The static lists of opened reader windows and the chat list are reset, so
            // the next user starts with empty lists.
            CommonData.Instance.CustomerInfo = null;
            ViewModels.KnowledgeListConvertVM.knowledgeNews = new List<ViewModels.NewsReader<Client.KnowledgeSrv.Knowledge, AuthenKnowledgeWindow>>();
            ViewModels.KnowledgeControlViewModel.questionNews = new List<ViewModels.NewsReader<Client.QuestionsSrv.Question, DetailQuestionWindow>>();
            ViewModels.HomePageControlViewModel.news = new List<ViewModels.NewsReader<Client.NewsSrv.News, NewsReaderWindow>>();
            ViewModels.NewsControlViewModel.newsNews = new List<ViewModels.NewsReader<Client.NewsSrv.News, NewsReaderWindow>>();
            ViewModels.CustomServiceDetailsControlVM.uid = new List<ViewModels.OpenDialog>();
            ViewModels.GovernControl.Current.ChatList.Clear();
            // Closes every application window except this one, including readers and dialogs
            // opened during the session.
            foreach (System.Windows.Window win in System.Windows.Application.Current.Windows)
            {
                if (win != this)
                    win.Close();
            }
            // Both P2P clients are closed and their Current instances then set to null.
            ChatTCPP2PCLIENT.ChatTCPP2PCLIENT.Current.Close();
            TCPP2PCLIENT.TCPP2PCLIENT.Current.Close();
            ChatTCPP2PCLIENT.ChatTCPP2PCLIENT.Current = null;
            TCPP2PCLIENT.TCPP2PCLIENT.Current = null;

            // Removes the item at index 1 until only the home tab is left. Example: with 4 tabs,
            // index 1 is removed three times, then Count == 1 breaks the loop. With a single tab
            // the loop never runs.
            int n = 1;
            while (n < mainTab.Items.Count)
            {
                n = 1;
                mainTab.Items.Remove(mainTab.Items[n] as TabItem);
                if (mainTab.Items.Count == 1)
                    break;
            }
            #region 清空登录用户交互区缓存
            Tb_TSS.Text = "请输入搜索关键词/标题关键词";
            Tb_TSS.Foreground = Brushes.Gray;
            #endregion
            // Collapses row 1 of grid_sy_z to 0 px; ShowHomePage sets it back to 40 px.
            grid_sy_z.RowDefinitions[1].Height = new GridLength(0, GridUnitType.Pixel);
            tabFirst.Visibility = Visibility.Collapsed;
            loginControl.Visibility = Visibility.Visible;
            homePageControl.Visibility = Visibility.Hidden;
            this.Menu.StaysOpen = false;
            this.BackAndGo.IsEnabled = false;
            this.mUpdateCustomer.IsEnabled = false;
            this.mUpdatePWD.IsEnabled = false;
            // While logged out, VIP stays visible but disabled, and the account menu items are
            // disabled, matching what menuButton_Click does with no customer.
            this.VIP.Visibility = Visibility.Visible;
            this.VIP.IsEnabled = false;
        }
        /// <summary>
        /// 登录后显示首页
        /// </summary>
        public void ShowHomePage()
        {
            // The reverse of BackAndGo_Click, for the customer now in CommonData.CustomerInfo.
            grid_sy_z.RowDefinitions[1].Height = new GridLength(40, GridUnitType.Pixel);
            tabFirst.Visibility = Visibility.Visible;
            loginControl.Visibility = Visibility.Collapsed;
            homePageControl.Visibility = Visibility.Visible;
            User_NameAndDate();
            ShowPhoto();
            // Order matters: User_NameAndDate sets Customer two lines up, and this line
            // dereferences it. Same VIP rule as the constructor.
            this.VIP.Visibility = String.IsNullOrEmpty(Customer.ServiceNO) || Customer.Authentication != 20 ? Visibility.Visible : Visibility.Collapsed;
            homePageControl.Refresh();
        }
        /// <summary>
        /// TabItem菜单点击事件-修改为打开页签
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mainTab_Click_1(object sender, MouseButtonEventArgs e)
        {
            // Only clicks on a Button whose Tag is a ClientControl open a tab.
            if (e.MouseDevice.Target is System.Windows.Controls.Button)
            {
                Button e1 = e.MouseDevice.Target as Button;
                if (!(e1.Tag is ClientControl))
                {
                    return;
                }
                ClientControl cc = e1.Tag as ClientControl;
                // Access check: an Authentication value below cc.Level is refused. The message
                // looks up the required role name as CommonData.Instance.RoleList[cc.Level].
                // Customer must already be set.
                if (Customer.Authentication < cc.Level)
                {
                    MessageBox.Show("对不起，您不是" + CommonData.Instance.RoleList[cc.Level] + "，您没有权限使用该功能！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
                // A ClientControl with an empty Model opens nothing.
                if (cc != null && cc.Model != "")
                {
                    bool IsTab = false;
                    // Same scan as the search button: a tab whose header equals Model is selected,
                    // and IsTab stays true only when no tab matched.
                    for (int i = 0; i < mainTab.Items.Count; i++)
                    {
                        TabItem tab = (TabItem)mainTab.Items[i];
                        if (tab.Header.ToString() != cc.Model)
                        {
                            IsTab = true;
                            continue;
                        }
                        else
                        {
                            IsTab = false;
                            mainTab.SelectedIndex = i;

                            break;
                        }
                    }
                    if (IsTab)
                    {
                        // Model picks the control for the new tab. An unknown Model sets IsTab
                        // back to false, so nothing is added.
                        TabItem newTab = new TabItem();
                        //New  服务跟踪
                        if (cc.Model == "服务预约")
                        {
                            newTab.Header = cc.Model;
                            ServiceTrackControl td = new ServiceTrackControl();
                            newTab.Content = td;
                        }
                        //New  服务进度
                        else if (cc.Model == "服务进度查询")
                        {
                            newTab.Header = cc.Model;
                            ServeStateSelectControl td = new ServeStateSelectControl();
                            newTab.Content = td;
                        }
                        else if (cc.Model == "热线服务清单")
                        {
                            newTab.Header = cc.Model;
                            HotlineServiceListingControl td = new HotlineServiceListingControl();
                            newTab.Content = td;
                        }
                        else if (cc.Model == "现场服务清单")
                        {
                            newTab.Header = cc.Model;
                            SceneServiceControl td = new SceneServiceControl();
                            newTab.Content = td;
                        }
                        //New
                        else if (cc.Model == "远程协助")
                        {
                            newTab.Header = cc.Model;
                            CustomServiceControl td = new CustomServiceControl();
                            newTab.Content = td;
                        }
                        else if (cc.Model == "知识库")
                        {
                            newTab.Header = cc.Model;
                            KnowledgeListControl td = new KnowledgeListControl();
                            newTab.Content = td;
                        }
                        else if (cc.Model == "文档中心")
                        {
                            newTab.Header = cc.Model;
                            DocumentCenterControl td = new DocumentCenterControl();
                            newTab.Content = td;
                        }

                        else if (cc.Model == "在线课堂")
                        {
                            newTab.Header = cc.Model;
                            VideoControl td = new VideoControl();
                            // The shared VideoControlCode is cleared after the control has been
                            // constructed. ToolsControlCode is handled the same way for the patch
                            // download tab.
                            CommonData.Instance.VideoControlCode = "";
                            newTab.Content = td;
                        }
                        else if (cc.Model == "问题解答")
                        {
                            newTab.Header = cc.Model;
                            KnowledgeControl td = new KnowledgeControl();
                            newTab.Content = td;
                        }
                        else if (cc.Model == "补丁下载")
                        {
                            newTab.Header = cc.Model;
                            ToolsControl td = new ToolsControl();
                            CommonData.Instance.ToolsControlCode = "";
                            newTab.Content = td;
                        }
                        else if (cc.Model == "系统体检")
                        {
                            newTab.Header = cc.Model;
                            FENTERIO.ClientSide.UserControls.SystemTestControl td = new UserControls.SystemTestControl();
                            newTab.Content = td;

                        }
                        else if (cc.Model == "推送记录")
                        {
                            newTab.Header = cc.Model;
                            FENTERIO.ClientSide.UserControls.MessagePushListControl td = new UserControls.MessagePushListControl();
                            newTab.Content = td;
                        }
                        else if (cc.Model == "我的收藏")
                        {
                            newTab.Header = cc.Model;
                            FENTERIO.ClientSide.UserControls.DownAndCollectUserControl td = new UserControls.DownAndCollectUserControl();
                            newTab.Content = td;
                        }
                        //New  服务月报

                        else if (cc.Model == "服务月报")
                        {
                            newTab.Header = cc.Model;

                            // The monthly report also requires Administrators == 1. The check
                            // returns before the tab is added, so a refused request leaves no tab
                            // behind.
                            if (Customer.Administrators != 1)
                            {
                                MessageBox.Show("对不起，您不是系统管理员，您没有权限使用该功能！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                                return;
                            }
                            FENTERIO.ClientSide.UserControls.MonthSelectControl td = new UserControls.MonthSelectControl();
                            newTab.Content = td;
                        }
                        else
                        {
                            IsTab = false;
                        }
                        if (IsTab)
                        {
                            // The tab's Name is copied from its header, the same way for every
                            // model.
                            newTab.Name = newTab.Header.ToString();
                            newTab.Width = 96;
                            newTab.Height = 30;
                            // Same placement formula as the search tab: the new tab's left margin
                            // is Count × 98 + 50, and it is selected once added.
                            newTab.Margin = new System.Windows.Thickness(mainTab.Items.Count * 98 + 50, 0, 0, 0);
                            newTab.Style = this.FindResource("TabItemStyle_Main") as Style;
                            mainTab.Items.Add(newTab);
                            mainTab.SelectedIndex = mainTab.Items.Count - 1;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// TabItem关闭按钮事件-修改为关闭页签
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mainTab_Click_2(object sender, RoutedEventArgs e)
        {
            // Reacts only to the tab's close button, recognised by the name mainTabitemBtnClose.
            // e.Source is the tab whose header is checked; the home tab, headed "首页", is refused.
            if (e.OriginalSource is System.Windows.Controls.Button)
            {
                System.Windows.Controls.Button button = (System.Windows.Controls.Button)e.OriginalSource;
                if (button.Name == "mainTabitemBtnClose")
                {
                    if (((System.Windows.Controls.HeaderedContentControl)(e.Source)).Header.ToString() == "首页")
                    {
                        System.Windows.MessageBox.Show("首页不可关闭！");
                        return;
                    }
                    for (int i = 0; i < mainTab.Items.Count; i++)
                    {
                        // Header is typed as object, so == compares references. The match is the
                        // tab that raised the event, because e.Source is that TabItem and its
                        // Header is the same object.
                        if (((System.Windows.Controls.HeaderedContentControl)(e.Source)).Header == ((TabItem)mainTab.Items[i]).Header)
                        {
                            mainTab.Items.Remove(mainTab.Items[i] as TabItem);
                            break;
                        }
                    }
                    // Recomputes every margin after a removal. Example: closing index 2 of 4 tabs
                    // leaves margins 50, 148 and 246.
                    for (int i = 0; i < mainTab.Items.Count; i++)
                    {
                        TabItem tab = (TabItem)mainTab.Items[i];
                        tab.Margin = new System.Windows.Thickness(i * 98 + 50, 0, 0, 0);
                    }
                }
            }
        }
        /// <summary>
        /// 关闭全部
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItem_Close_Click_1(object sender, RoutedEventArgs e)
        {
            // Keeps item 0, the home tab, by saving it, clearing the list and re-adding it. Then
            // selects it and closes the tab menu.
            TabItem first = mainTab.Items[0] as TabItem;
            mainTab.Items.Clear();
            mainTab.Items.Add(first);
            mainTab.SelectedIndex = 0;
            this.Menu_Cl.IsOpen = false;
        }
        /// <summary>
        /// 打开菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mainTab_MouseRightButtonUp_1(object sender, MouseButtonEventArgs e)
        {
            // Opens Menu_Cl anchored to the right-clicked TabItem. MenuItem_Close_ByThis_Click
            // reads that PlacementTarget to know which tab to keep. Any exception here is
            // swallowed.
            try
            {
                Menu_Cl.IsOpen = false;
                var curItemTab = e.Source as TabItem;
                if (curItemTab != null)
                {
                    Menu_Cl.PlacementTarget = curItemTab;
                    Menu_Cl.IsOpen = true;
                }
            }
            catch (Exception ep)
            {

            }
        }

        /// <summary>
        /// 剔除其他
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItem_Close_ByThis_Click(object sender, RoutedEventArgs e)
        {
            // Keeps the home tab plus the right-clicked tab, unless that tab is the home tab
            // itself (Name "tabFirst"). Margins are then recomputed and the last remaining tab is
            // selected.
            TabItem first = mainTab.Items[0] as TabItem;
            TabItem curItemTab = Menu_Cl.PlacementTarget as TabItem;
            mainTab.Items.Clear();
            mainTab.Items.Add(first);
            if (curItemTab.Name != "tabFirst")
            {
                mainTab.Items.Add(curItemTab);
            }
            for (int i = 0; i < mainTab.Items.Count; i++)
            {
                TabItem tab = (TabItem)mainTab.Items[i];
                tab.Margin = new System.Windows.Thickness(i * 98 + 50, 0, 0, 0);
            }
            mainTab.SelectedIndex = mainTab.Items.Count - 1;
            this.Menu_Cl.IsOpen = false;
        }
        private void Tb_TSS_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Enter runs the search. Moving focus to BT_SS first fires the box's LostFocus
            // handler, which restores the placeholder if the box is empty, so an empty Enter is
            // then rejected. Handled stops the TextBox from processing the key further.
            if (e.Key == Key.Enter)
            {
                BT_SS.Focus();
                BT_SS_Click(sender, e);
                e.Handled = true;
                BT_SS.Focus();
            }
        }

        private void MessageButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The list is given this window through MW before being shown modally with ShowDialog.
            FENTERIO.ClientSide.UserControls.MessagePushListControl m = new FENTERIO.ClientSide.UserControls.MessagePushListControl();
            m.MW = this;
            m.ShowDialog();
        }
        #endregion   
    }
}
