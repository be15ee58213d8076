/*
 * Drives the customer service panel: it loads the product list and the servicers grouped by agency
 * for the selected product, and opens chat windows, remote assistance, QQ and the robot window for
 * a chosen servicer. Servicer lists come from CustomerServiceClient, and unread messages come from
 * MessageBoardClient for the logged-in customer held in field c. The constructor fetches products,
 * selects the first and calls Load. Load and ProductItemSelect each replace CusSerList and then
 * rebuild the grouped view. Open chat windows are tracked in the static uid list, so a second
 * click on the same servicer reuses its window.
 */
using System;
using System.Windows;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Data;
using System.Collections.ObjectModel;
using System.Windows.Threading;
using System.Linq;
using System.ComponentModel;
using System.Diagnostics;

using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.ViewModel;

using FENTERIO.ClientSide.UserControls;
using FENTERIO.Client;
using FENTERIO.Common;

using Common;

namespace FENTERIO.ClientSide.ViewModels
{
    /// <summary>
    /// View model behind the customer service panel. It loads products and their servicers, opens
    /// chat, remote assistance and QQ, and shows unread messages. It assumes cscontrol is assigned
    /// before any product or message board command runs.
    /// </summary>
    public class CustomServiceDetailsControlVM : NotificationObject
    {

        //绑定控件
        public CustomServiceControl cscontrol { get; set; }

        // 发送即时消息命令(客户发送消息队客服)
        public DelegateCommand<object> btnSenderMess { set; get; }
        // 远程控制命令
        public DelegateCommand<object> btnRemoteControl { set; get; }
        // 打开QQ命令
        public DelegateCommand<object> btnQQ { set; get; }
        // 产品Filter Command
        public ICommand BtuProductClickCommand { get; set; }
        // 机器人命令
        public DelegateCommand MegRobotCommand { get; set; }
        //留言板命令
        public DelegateCommand MessageBoardCommand { get; set; }
        //消息服务命令
        public DelegateCommand MessageServiceCommand { get; set; }
        //刷新按钮
        public ICommand RefreshCommand { get; set; }
        //读按钮
        public ICommand ReadCommand { get; set; }

        #region 字段区
        /// <summary>
        /// Servicers for the selected product. LoadGroupView groups this list by Agency.
        /// </summary>
        private List<FENTERIO.Client.CustomerServiceSrv.CustomerServicer> _cusSerList;
        //客服列表
        private List<FENTERIO.Client.CustomerServiceSrv.CustomerServicer> custoSerList;
        //产品列表
        private List<FENTERIO.Client.ProductSrv.Product> proList;
        //选中产品
        private FENTERIO.Client.ProductSrv.Product selectedProduct;
        //留言数据
        private ObservableCollection<FENTERIO.Client.MessageBoardSrv.MessageBoard> messageboardlist;
        //级别视图
        private ICollectionView groupView;
        //产品ID
        private string proID;
        #endregion

        #region 属性区
        /// <summary>
        /// 客服列表
        /// </summary>
        public List<FENTERIO.Client.CustomerServiceSrv.CustomerServicer> CusSerList
        {
            get { return _cusSerList; }
            set
            {
                _cusSerList = value;
                this.RaisePropertyChanged("CusSerList");
            }
        }

        /// <summary>
        /// 客服列表
        /// </summary>
        public List<FENTERIO.Client.CustomerServiceSrv.CustomerServicer> CustoSerList
        {
            get { return custoSerList; }
            set
            {
                custoSerList = value;
                this.RaisePropertyChanged("CustoSerList");
            }
        }


        /// <summary>
        /// 产品列表
        /// </summary>
        public List<FENTERIO.Client.ProductSrv.Product> ProList
        {
            get { return proList; }
            set
            {
                proList = value;
                this.RaisePropertyChanged("ProList");
            }
        }

        /// <summary>
        /// 选中产品
        /// </summary>
        public FENTERIO.Client.ProductSrv.Product SelectedProduct
        {
            get { return selectedProduct; }
            set
            {
                selectedProduct = value;
                this.RaisePropertyChanged("SelectedProduct");
            }
        }

        /// <summary>
        /// 留言列表
        /// </summary>
        public ObservableCollection<FENTERIO.Client.MessageBoardSrv.MessageBoard> MessageBoardList
        {
            get
            {
                if (messageboardlist == null)
                {
                    messageboardlist = new ObservableCollection<FENTERIO.Client.MessageBoardSrv.MessageBoard>();
                }
                return messageboardlist;
            }
            set
            {
                messageboardlist = value;
                this.RaisePropertyChanged("MessageBoardList");
            }
        }

        /// <summary>
        /// 级别分组视图
        /// </summary>
        public ICollectionView GroupView
        {
            // The setter raises no change notification, and LoadGroupView writes the field
            // directly.
            get { return groupView; }
            set { groupView = value; }
        }
        /// <summary>
        /// 产品ID
        /// </summary>
        public string ProID
        {
            get { return proID; }
            set
            {
                proID = value;
                this.RaisePropertyChanged("ProID");
            }
        }
        #endregion

        #region 构造函数
        public CustomServiceDetailsControlVM()
        {
            MessageServiceCommand = new DelegateCommand(MessageServiceCommandExecute);
            MessageBoardCommand = new DelegateCommand(MessageBoardCommandExecute);
            RefreshCommand = new DelegateCommand(RefreshCommandExecute);
            ReadCommand = new DelegateCommand<object>(ReadCommandExecute);

            //增加3个命令
            btnSenderMess = new DelegateCommand<object>(MessageClick);
            btnRemoteControl = new DelegateCommand<object>(RemoteClick);
            btnQQ = new DelegateCommand<object>(QQClick);

            BtuProductClickCommand = new DelegateCommand<string>(ProductItemSelect);
            MegRobotCommand = new DelegateCommand(RobotClick);
            
            // Products are fetched synchronously while the view model is built. The first one
            // becomes the selection, so Load can fetch its servicers straight away.
            ProList = FENTERIO.Client.ProductClient.Current.GetAllProduct();
            if (ProList != null && ProList.Count >= 1)
            {
                SelectedProduct = ProList[0];
            }
            // Field c is already set here, because field initializers run before the constructor
            // body.
            Load();
        }
        #endregion

        #region 方法
        /// <summary>
        /// 消息服务命令方法
        /// </summary>
        public void MessageServiceCommandExecute()
        {
            // Fetches the customer's own servicers. If there are none, or a single one whose
            // Agency is null, it falls back to every servicer. With a single servicer that has an
            // agency, it repeats the same query. With two or more, it keeps the first result as it
            // is.
            string customerID = c.ID;
            CustoSerList = FENTERIO.Client.CustomerServiceClient.Current.SelectServicerByCustomerId(customerID);
            int i = 0;
            if (CustoSerList.Count == 0 || CustoSerList.Count == 1)
            {
                if (CustoSerList.Count == 0 || CustoSerList[i].Agency == null)
                {
                    CustoSerList = FENTERIO.Client.CustomerServiceClient.Current.GetAllCustomerService();
                }
                else
                {
                    CustoSerList = FENTERIO.Client.CustomerServiceClient.Current.SelectServicerByCustomerId(customerID);
                }
            }
        }

        /// <summary>
        /// 加载分组视图
        /// </summary>
        public void LoadGroupView()
        {
            // GetDefaultView returns the WPF default view for the list. Because CusSerList is
            // replaced before each call, grouping applies to the list just loaded.
            groupView = CollectionViewSource.GetDefaultView(this.CusSerList);
            groupView.GroupDescriptions.Add(new PropertyGroupDescription("Agency"));
        }

        /// <summary>
        ///刷新命令方法
        /// </summary>
        public void RefreshCommandExecute()
        {
            // Reloads unread messages for the current customer into the same collection, so
            // bindings to it stay attached.
            List<FENTERIO.Client.MessageBoardSrv.MessageBoard> data = FENTERIO.Client.MessageBoardClient.Current.SelectUnRead(c.ID);
            MessageBoardList.Clear();
            foreach (var item in data)
            {
                MessageBoardList.Add(item);
                
            }
            // Assigning the property to itself makes its setter raise the MessageBoardList change
            // notification again.
            MessageBoardList = MessageBoardList;
        }

        /// <summary>
        /// 读取命令方法
        /// </summary>
        public void ReadCommandExecute(object obj)
        {
            if (obj != null)
            {
                // An argument that is not a MessageBoard gives null here.
                FENTERIO.Client.MessageBoardSrv.MessageBoard mb = obj as FENTERIO.Client.MessageBoardSrv.MessageBoard;

                // The thread is read before the message is marked read. RefreshCommandExecute then
                // reloads unread items, so this message drops out of the list.
                List<FENTERIO.Client.MessageBoardSrv.MessageBoard> data = FENTERIO.Client.MessageBoardClient.Current.SelectMessage(mb);


                FENTERIO.Client.MessageBoardClient.Current.UpdateMessageBoardState(mb);

                RefreshCommandExecute();


                // Opens a fresh chat window for the message's sponsor and replays each message
                // with its time formatted as year-month-day hours:minutes:seconds.
                DialogueWindow dw = new DialogueWindow();
                dw.Code = mb.SponsorID;
                dw.Show();
                foreach (var item in data)
                {
                    dw.ChatMessageAdd(item.SponsorID, 1, item.Content, item.Time.ToString("yyyy-MM-dd HH:mm:ss"));
                }

                
            }
        }

        /// <summary>
        /// 留言命令方法
        /// </summary>
        private void MessageBoardCommandExecute()
        {
            //加载数据
            RefreshCommandExecute();
            // Disables the product tree and shows the message grid. ProductItemSelect hides this
            // grid again.
            cscontrol.tvProduct.IsEnabled = false;

            cscontrol.gridliuyan.Visibility = Visibility.Visible;
            
        }

        /// <summary>
        /// QQ点击命令方法
        /// </summary>
        public void QQClick(object obj)
        {
            // Score for ModelMark.ZXJL is added only while ScoreCheck returns less than 2 for this
            // customer.
            FENTERIO.Client.ScoreSrv.Score scoreModel = AddScore.CustomerAddCheck(ModelMark.ZXJL);
            if (FENTERIO.Client.ScoreClient.Current.ScoreCheck(scoreModel) < 2)
            {
                AddScore.CustomerAddScore(ModelMark.ZXJL);
            }
            FENTERIO.Client.CustomerServiceSrv.CustomerServicer cs = obj as FENTERIO.Client.CustomerServiceSrv.CustomerServicer;
            string qqnew = cs.QQNew;
            // Records the click through ServicerClick with the customer's ID and the servicer's QQ
            // value, before the client is launched.
            FENTERIO.Client.CustomerServiceSrv.CommonServicers cuservic = new FENTERIO.Client.CustomerServiceSrv.CommonServicers();
            cuservic.CustomerID = (Common.CommonData.Instance.CustomerInfo as FENTERIO.Client.CustomerSrv.Customer).ID;
            cuservic.ServicerID = cs.QQ;
            FENTERIO.Client.CustomerServiceClient.Current.ServicerClick(cuservic);
            try
            {
                // Launches the tencent protocol link with QQNew. If Process.Start throws, for
                // example because no handler is registered, the web page address with the same
                // number is opened instead.
                Process.Start("tencent://message/?uin=" + qqnew);
            }
            catch (Exception)
            {
                Process.Start("http://wpa.qq.com/msgrd?v=3&uin=" + qqnew + "&site=qq&menu=yes");
            }
        }

        /// <summary>
        /// 已打开的聊天窗口列表
        /// </summary>
        public static List<OpenDialog> uid = new List<OpenDialog>();

        /// <summary>
        /// 打开聊天窗体的方法
        /// </summary>
        /// <param name="obj"></param>
        public void MessageClick(object obj)
        {
            FENTERIO.Client.CustomerServiceSrv.CustomerServicer cu = obj as FENTERIO.Client.CustomerServiceSrv.CustomerServicer;
            string QQ = cu.QQ;
            // The config value must be exactly the string "True". Any other value, or none, stops
            // the chat with an offline message.
            string isOnline = DefineFileReadWrite.GetConfigValue("Isonline");
            if (isOnline != "True")
            {
                MessageBox.Show("您当前处于离线状态，无法使用该功能，请重新登录");
                return;
            }
            


            FENTERIO.Client.UserSrv.User user = new FENTERIO.Client.UserSrv.User();
            user.UserID = QQ;
            // The servicer is looked up as a user whose UserID is its QQ value. An empty result is
            // reported as busy, and OnLineState 0 is reported as offline. Other states let the
            // chat open.
            List<FENTERIO.Client.UserSrv.User> u = FENTERIO.Client.UserClient.Current.GetTheUser(user);
            if (u.Count > 0)
            {
                if (u[0].OnLineState == 0)
                {
                    MessageBox.Show("当前客服已下线，请稍后再试");
                    return;
                }
            }
            else
            {
                MessageBox.Show("当前客服忙碌，请稍后再试");
                return;
            }

            DialogueWindow dw = null;
            //uid:客服工号,dw:打开窗口的值
            if (!uid.Any(t => t.UID == cu.Code))//如果uid中没找到
            {
                dw = new DialogueWindow();
                dw.Gonghao = cu.Code;
                dw.Code = QQ;
                dw.Show();
                uid.Add(new OpenDialog() { UID = cu.Code, Dialog = dw });//新增uid
            }
            else//如果找到了
            {
                // An existing window is restored if minimized. It then becomes the only topmost
                // window among those in uid.
                dw = uid.Where(t => t.UID == cu.Code).Select(t => t.Dialog).FirstOrDefault();//取出dw
                if (dw.WindowState == System.Windows.WindowState.Minimized)//窗口最小化时还原
                {
                    dw.WindowState = WindowState.Normal;
                }
                foreach (var item in uid.Select(t => t.Dialog))
                {
                    item.Topmost = false;
                }
                dw.Topmost = true;//单击还在使用该客服传来的工号的窗口那么该窗口就要显示
            }


        }



        /// <summary>
        /// Logged-in customer, read once when the instance is built. The as cast gives null if
        /// CustomerInfo is not a Customer.
        /// </summary>
        private FENTERIO.Client.CustomerSrv.Customer c = CommonData.Instance.CustomerInfo as FENTERIO.Client.CustomerSrv.Customer;

        /// <summary>
        /// 远程点击的命令方法
        /// </summary>
        public void RemoteClick(object obj)
        {

            FENTERIO.Client.CustomerServiceSrv.CustomerServicer cu = obj as FENTERIO.Client.CustomerServiceSrv.CustomerServicer;


            string QQ = cu.QQ;

            string isOnline = DefineFileReadWrite.GetConfigValue("Isonline");
            if (isOnline != "True")
            {
                MessageBox.Show("您当前处于离线状态，无法使用该功能，请重新登录。");
                return;
            }



            //判断是否忙碌，离开状态
            FENTERIO.Client.UserSrv.User user = new FENTERIO.Client.UserSrv.User();
            user.UserID = QQ;

            // A lookup with no result stops with the busy message, and so do OnLineState 2, 0 and
            // 3, each with its own message. Any other state goes on to open the session.
            List<FENTERIO.Client.UserSrv.User> u = FENTERIO.Client.UserClient.Current.GetTheUser(user);
            if (u.Count > 0)
            {
                if (u[0].OnLineState == 2)
                {
                    MessageBox.Show("当前客服忙碌，请稍候再试或联系其他客服");
                    return;
                }
                else if (u[0].OnLineState == 0)
                {
                    MessageBox.Show("当前客服已下线，请稍候再试或联系其他客服");
                    return;
                }
                else if (u[0].OnLineState == 3)
                {
                    MessageBox.Show("当前客服离开，请稍候再试");
                    return;
                }
            }
            else
            {
                MessageBox.Show("当前客服忙碌，请稍后再试");
                return;
            }

            // Only one remote session is allowed at a time. The QQ value is added to RemoteList
            // before the window opens, so a second click is refused.
            if (GovernControl.Current.RemoteList.Count > 0)
            {
                MessageBox.Show("您当前正在使用远程协助，不能重复开启远程协助。");
                return;
            }
            GovernControl.Current.RemoteList.Add(QQ);
            RemoteControlWindow remote = new RemoteControlWindow(cu.Code);

            remote.ID = QQ;
            remote.Show();
        }

        /// <summary>
        /// 机器人按钮命令
        /// </summary>
        public void RobotClick()
        {
            // ShowDialog is modal, so this call does not return until the robot window closes.
            ChatWindow win = new ChatWindow();
            win.ShowDialog();
        }

        /// <summary>
        /// 产品点击命令方法
        /// </summary>
        public void ProductItemSelect(string SelectProductID)
        {
            // Shows the servicer grid and hides the message grid. It then loads servicers for the
            // clicked product ID, in the same way Load does for SelectedProduct.
            cscontrol.gridkefuByProID.Visibility = Visibility.Visible;
            cscontrol.gridliuyan.Visibility = Visibility.Hidden;
            FENTERIO.Client.CustomerServiceSrv.CustomerServicer cs = new FENTERIO.Client.CustomerServiceSrv.CustomerServicer();
            cs.CustomerID = c.ID;
            cs.ProductID = SelectProductID;
            CusSerList = FENTERIO.Client.CustomerServiceClient.Current.GetCustomerServicerByGroupID(cs);

            this.LoadGroupView();
        }

        public void Load()
        {
            // With no selected product, the query is sent with an empty ProductID.
            string SelectProductID = "";
            if (null != selectedProduct)
            {
                SelectProductID = selectedProduct.ID;

                // Marks only the product whose ID matches the selection as IsSelected and clears
                // the flag on all others.
                foreach (var item in ProList)
                {
                    if (item.ID == selectedProduct.ID) item.IsSelected = true;
                    else item.IsSelected = false;
                }
            }
            FENTERIO.Client.CustomerServiceSrv.CustomerServicer cs = new FENTERIO.Client.CustomerServiceSrv.CustomerServicer();
            cs.CustomerID = c.ID;
            cs.ProductID = SelectProductID;
            CusSerList = FENTERIO.Client.CustomerServiceClient.Current.GetCustomerServicerByGroupID(cs);

            this.LoadGroupView();
        }
        #endregion
    }

    /// <summary>
    /// Pairs a servicer Code with the chat window opened for it. The static uid list uses these
    /// pairs to find and reuse open windows.
    /// </summary>
    public class OpenDialog
    {
        string uid;
        DialogueWindow dialog;

        public string UID
        {
            get
            {
                return uid;
            }

            set
            {
                uid = value;
            }
        }

        public DialogueWindow Dialog
        {
            get
            {
                return dialog;
            }

            set
            {
                dialog = value;
            }
        }
    }
}
