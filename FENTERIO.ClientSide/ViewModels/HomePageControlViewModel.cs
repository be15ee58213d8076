/*
 * Drives the client home page: on construction it loads the customer's icon, the index news and
 * the home-page module list, and each Refresh or Reflash reloads the favourited questions,
 * documents, videos and knowledge items, the common tools, the servicers and the service-count
 * record. Commands bound in the view open detail windows, remove favourites, launch tools and
 * contact a servicer by QQ, message dialogue or remote assistance. A tool that is not yet on disk
 * is downloaded, unzipped and then started. Nearly every step reads the logged-in customer from
 * Common.CommonData.Instance.CustomerInfo. The static news list and
 * GovernControl.Current.RemoteList are shared beyond this instance. Tools and servicers appear
 * only after Refresh has set the customer field, because LoadCollect checks that field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using FENTERIO.Client;
using FENTERIO.Client.CustomerSrv;
using System.Collections.ObjectModel;
using FENTERIO.Client.DocumentSrv;
using FENTERIO.Client.VideoSrv;
using FENTERIO.Client.KnowledgeSrv;
using FENTERIO.Client.NewsSrv;
using FENTERIO.Client.BeSpeakSrv;
using FENTERIO.ClientSide.Tools;
using FENTERIO.Client.ControlModelSrv;
using FENTERIO.Client.CustomerServiceSrv;
using FENTERIO.Client.CollectSrv;
using FENTERIO.Client.QuestionsSrv;
using FENTERIO.Client.ToolsSrv;
using System.Diagnostics;
using System.Windows;
using System.Windows.Input;
using Microsoft.Practices.Prism.ViewModel;
using Microsoft.Practices.Prism.Commands;
using FENTERIO.Client.UserSrv;

namespace FENTERIO.ClientSide.ViewModels
{
    /// <summary>
    /// NotificationObject supplies RaisePropertyChanged, which every setter below uses; IViewMode
    /// supplies the Refresh and Reflash entry points.
    /// </summary>
    class HomePageControlViewModel : NotificationObject, IViewMode
    {
        #region 字段
        private ObservableCollection<Document> docCollection;
        private ObservableCollection<Video> videoCollection;
        private ObservableCollection<Knowledge> knowledgeCollection;
        private List<News> newsList;
        private List<CustomerServicer> customerList;
        private List<FENTERIO.Client.ToolsSrv.Tool> toolList;
        private ObservableCollection<Question> questionCollection;
        /// <summary>
        /// Set only by Refresh; LoadCollect reads it to decide whether tools and servicers are
        /// loaded.
        /// </summary>
        private Customer customer;
        /// <summary>
        /// Holds the tool from the latest click so that ToolsBehaviourCommandExecute can both
        /// launch it and report the click.
        /// </summary>
        private FENTERIO.Client.ToolsSrv.Tool toolClick;
        private FENTERIO.Client.ToolsSrv.CommonTools commontools;
        private ServerCount _ServerCount;
        private List<ClientControl> clientControlList;
        //当前显示的头像信息
        private byte[] iconShow = Tools.LoadIcon.LoadIconByID("Default");
        /***************************记录问题******************************/
        //打开QQ客服
        private ICommand commonServerCommand;
        //问题点击
        private ICommand behaviourCommand;
        //文档点击
        private ICommand docBehaviourCommand;
        //知识点击
        private ICommand knowledgeBehaviourCommand;
        //视频点击
        private ICommand videoBehaviourCommand;
        //新闻公告点击
        private ICommand newsBehaviourCommand;
        //修改个人资料
        private ICommand updateBehaviourCommand;
        //工具点击
        private ICommand toolsBehaviourCommand;
        //修改密码
        private ICommand updatePWDCommand;
        //删除收藏文档、视频、知识
        private ICommand deleteCollectCommand;
        //查看客户终端功能
        private DelegateCommand<object> clientControlBehaviourCommand;
        //在线留言
        private DelegateCommand<object> senderMessCommand;
        //远程控制
        private DelegateCommand<object> remoteControlCommand;
        //QQ
        private DelegateCommand<object> qqCommand;
        #endregion

        #region 构造函数
        /// <summary>
        /// Load runs before any command is created, so the service calls it makes happen during
        /// construction, and an exception from them leaves the constructor without an instance.
        /// </summary>
        public HomePageControlViewModel()
        {
            Load();
            CommonServerCommand = new DelegateCommand<string>(this.CommonServerCommandExecute);
            KnowledgeBehaviourCommand = new DelegateCommand<object>(this.KnowledgeBehaviourCommandExecute);
            BehaviourCommand = new DelegateCommand<object>(this.BehaviourCommandExecute);
            DocBehaviourCommand = new DelegateCommand<object>(this.DocBehaviourCommandExecute);
            VideoBehaviourCommand = new DelegateCommand<object>(this.VideoBehaviourCommandExecute);
            UpdateBehaviourCommand = new DelegateCommand<object>(this.UpdateBehaviourCommandExecute);
            UpdatePWDCommand = new DelegateCommand<object>(this.UpdatePWDCommandExecute);
            NewsBehaviourCommand = new DelegateCommand<object>(this.NewsBehaviourCommandExecute);
            ToolsBehaviourCommand = new DelegateCommand<object>(this.ToolsBehaviourCommandExecute);
            DeleteCollectCommand = new DelegateCommand<object>(this.DeleteCollectCommandExecute);

            // These three commands receive a CustomerServicer from the servicer list, and each
            // handler casts its argument to that type.
            btnSenderMess = new DelegateCommand<object>(MessageClick);
            btnRemoteControl = new DelegateCommand<object>(RemoteClick);
            btnQQ = new DelegateCommand<object>(QQClick);
        }
        #endregion

        #region 属性
        /// <summary>
        /// Starts as the "Default" icon bytes and is replaced by the customer's photo in Load when
        /// a Customer is logged in.
        /// </summary>
        public byte[] IconShow
        {
            get
            {
                return iconShow;
            }
            set
            {
                iconShow = value;
                RaisePropertyChanged("IconShow");
            }
        }
        #endregion

        #region 方法加载数据
        //方法加载数据
        private void Load()
        {
            //获取图标
            if ((Common.CommonData.Instance.CustomerInfo as Customer) != null)
            {
                // Photo is used as the icon ID. The news and module lines below run whether or not
                // a customer is present; Load keeps only the modules whose ParentID is "1" and
                // leaves the favourites, tools and service data null until Refresh or Reflash
                // runs.
                IconShow = Tools.LoadIcon.LoadIconByID((Common.CommonData.Instance.CustomerInfo as Customer).Photo);
            }
            //加载首页首条新闻
            NewsList = NewsClient.Current.GetAllIndexTextNews();
            //加载首页模块，用于权限限制
            ClientControlList = ClientModelClient.Current.GetAllClientControl()
                .Where(p => p.ParentID == "1").ToList();
        }
        #endregion

        #region 收藏列表查询
        //默认加载
        private void LoadCollect()
        {
            // Without a logged-in Customer nothing is reloaded and every collection keeps its
            // previous contents, which may be null.
            if ((Common.CommonData.Instance.CustomerInfo as Customer) == null)
                return;
            //加载收藏信息
            List<Question> qmslist = QuestionsClient.Current.GetCollectQuestion((Common.CommonData.Instance.CustomerInfo as Customer).ID);
            // The first load creates the collection, and its setter raises a change. Later loads
            // clear and refill the same instance, so bound lists keep their source and update item
            // by item.
            if (QuestionCollection == null)
            {
                // The same create-or-refill pattern is repeated below for documents, videos and
                // knowledge, each with its own service call keyed by the customer ID.
                QuestionCollection = new ObservableCollection<Question>(qmslist);
            }
            else
            {
                QuestionCollection.Clear();
                foreach (Question s in qmslist)
                {
                    QuestionCollection.Add(s);
                }
            }
            //加载文档
            List<Document> dmslist = DocumentClient.Current.GetCollectDocument((Common.CommonData.Instance.CustomerInfo as Customer).ID);
            // Documents favourited by the customer, matched by Document.ID when deleted later.
            if (DocCollection == null)
            {
                DocCollection = new ObservableCollection<Document>(dmslist);
            }
            else
            {
                DocCollection.Clear();
                foreach (Document d in dmslist)
                {
                    DocCollection.Add(d);
                }
            }
            //加载视频
            List<Video> vmslist = VideoClient.Current.GetCollectVideo((Common.CommonData.Instance.CustomerInfo as Customer).ID);
            // Videos are matched by VideoID rather than ID when a favourite is removed.
            if (VideoCollection == null)
            {
                VideoCollection = new ObservableCollection<Video>(vmslist);
            }
            else
            {
                VideoCollection.Clear();
                foreach (Video v in vmslist)
                {
                    VideoCollection.Add(v);
                }
            }
            //加载知识
            List<Knowledge> kmslist = KnowledgeClient.Current.GetCollectKnowledge((Common.CommonData.Instance.CustomerInfo as Customer).ID);
            // Knowledge items are matched by Knowledge.ID on deletion.
            if (KnowledgeCollection == null)
            {
                KnowledgeCollection = new ObservableCollection<Knowledge>(kmslist);
            }
            else
            {
                KnowledgeCollection.Clear();
                foreach (Knowledge k in kmslist)
                {
                    KnowledgeCollection.Add(k);
                }
            }

            //加载工具
            if (customer != null && !string.IsNullOrEmpty(Customer.ID))
            {
                // The check uses the customer field and the Customer property, which only Refresh
                // sets, so calling Reflash before any Refresh skips the tools and the servicer
                // list.
                ToolList = FENTERIO.Client.ToolsClient.Current.SelectAllCommonTools(Customer.ID);
                foreach (FENTERIO.Client.ToolsSrv.Tool to in ToolList)
                {
                    // Icons are resolved on the client from each tool's IconID after the list
                    // arrives, because the service returns only the ID.
                    to.Icon = Tools.LoadIcon.LoadIconByID(to.IconID);
                }
                //加载专属客服
                CustomerList = CustomerServiceClient.Current.SelectAllCommonServicers(Customer.ID);
            }



        }
        #endregion

        #region 打开qq客服聊天
        /// <summary>
        /// Tries the tencent: protocol first, which needs a registered handler. If Process.Start
        /// throws, it opens the web chat page with the same number.
        /// </summary>
        private void CommonServerCommandExecute(string qq)
        {
            try
            {
                //首先硬编码QQ启动
                Process.Start("tencent://message/?uin=" + qq);
            }
            catch (Exception)
            {
                //如果硬编码QQ启动出错则尝试用浏览器启动
                Process.Start("http://wpa.qq.com/msgrd?v=3&uin=" + qq + "&site=qq&menu=yes");
            }
        }
        #endregion

        #region 查看问题详细信息
        /// <summary>
        /// The list is static, so news windows opened from any instance are found again by title
        /// instead of being duplicated.
        /// </summary>
        public static List<NewsReader<News, NewsReaderWindow>> news = new List<NewsReader<News, NewsReaderWindow>>();
        public static List<News> news2 = new List<News>();
        /// <summary>
        /// Ignores a null argument. It counts the read, loads the question's details once and opens
        /// a non-modal detail window.
        /// </summary>
        private void BehaviourCommandExecute(object obj)
        {
            if (obj != null)
            {
                Question question = obj as Question;
                //更新阅读次数
                Question read = null;
                // The window is created before the service calls but shown only at the end, once
                // the question has been updated.
                DetailQuestionWindow dqw = new DetailQuestionWindow();
                // ReadingTimes changes only when the service reports success through its return
                // value; on failure the old count stays.
                if (QuestionsClient.Current.UpdateQuestionReadingTimes(question, out read))
                {
                    question.ReadingTimes = read.ReadingTimes;
                }
                //更新详情信息
                if (question.QuesDetail == null)
                {
                    // Details are fetched only while QuesDetail is null and then cached on the
                    // question, so reopening it makes no second request.
                    question.QuesDetail = QuestionsClient.Current.GetDetailByQuestionId(question.QusestionID).ToArray();
                    //未通过认证则不显示解答信息
                    if (question.AuthenState != "2")
                    {
                        // When AuthenState is not "2", the answer, solver, ask date and ask time
                        // of the first detail are cleared before display. This expects the service
                        // to return at least one detail.
                        question.QuesDetail[0].Answer = null;
                        question.QuesDetail[0].Solver = null;
                        question.QuesDetail[0].AskDate = null;
                        question.QuesDetail[0].AskTime = null;
                    }
                }
                // The window gets the same Question instance, so the updated read count and
                // details are visible in it.
                dqw.Question = question;
                dqw.Show();
            }
        }
        #endregion

        #region 浏览文档
        private void DocBehaviourCommandExecute(object obj)
        {
            // Opening a document and playing a video (below) are both delegated to the shared
            // ReadPDFAndPlayVideo helper with the raw argument.
            ReadPDFAndPlayVideo.Current.ReadDocument(obj);
        }
        #endregion

        #region 播放视频
        private void VideoBehaviourCommandExecute(object obj)
        {
            ReadPDFAndPlayVideo.Current.PlayVideo(obj);
        }
        #endregion

        #region 知识查看
        //知识查看详细
        private void KnowledgeBehaviourCommandExecute(object obj)
        {
            if (obj != null)
            {
                // Opens only for a non-null argument; any object that is not a Knowledge reaches
                // the window as null.
                AuthenKnowledgeWindow akw = new AuthenKnowledgeWindow();
                akw.Knowledge = obj as Knowledge;
                akw.Show();
            }
        }
        #endregion

        #region 修改个人资料
        //修改个人资料
        private void UpdateBehaviourCommandExecute(object obj)
        {
            // ShowDialog blocks until the profile window closes, so Refresh then reloads the
            // customer and the photo with the saved changes.
            CustomerUpdateWindow cuw = new CustomerUpdateWindow();
            cuw.ShowDialog();
            Refresh();
        }
        #endregion

        #region 修改密码
        //修改密码
        private void UpdatePWDCommandExecute(object obj)
        {
            // The dialog is modal, and nothing on the page is reloaded after it closes.
            UpdatePWDWindow upw = new UpdatePWDWindow();
            upw.ShowDialog();
        }
        #endregion

        #region 新闻公告详情

        /// <summary>
        /// Keeps one reader window per news title. The first click creates and shows it; later
        /// clicks bring the existing window to the front.
        /// </summary>
        private void NewsBehaviourCommandExecute(object obj)
        {
            News n = obj as News;
            // Windows are matched by Title, not by reference, so two items with the same title
            // share one window.
            var winNews = news.FirstOrDefault(t => t.nw.Title == n.Title);
            if (winNews == null)
            {
                // A new window is registered in the static list before it is shown and made
                // topmost.
                winNews = new NewsReader<News, NewsReaderWindow>();
                winNews.nrw = new NewsReaderWindow();
                winNews.nw = n;
                winNews.nrw.ShowNews = n;
                news.Add(winNews);
                winNews.nrw.Show();
                winNews.nrw.Topmost = true;
            }
            else
            {
                // A minimized window is restored first, so raising it has a visible effect.
                if (winNews.nrw.WindowState == System.Windows.WindowState.Minimized)
                {
                    winNews.nrw.WindowState = System.Windows.WindowState.Normal;
                }
                //将所有新闻和公告窗体置顶为否
                foreach (var i in news)
                {
                    // Every listed window loses Topmost before the chosen one gets it. For
                    // example, with windows A and B open and A topmost, clicking B leaves only B
                    // on top.
                    i.nrw.Topmost = false;
                }
                //将当前窗口置于最上层
                winNews.nrw.Topmost = true;
            }
        }


        //容器右键菜单
        private void ClientControlBehaviourCommandExecute(object obj)
        {
            ClientControl cc = obj as ClientControl;
            ClientControl c = obj as ClientControl;
        }
        #endregion

        #region 工具点击
        /// <summary>
        /// Type "1" means the tool's Path is a web address shown in an in-app window. Any other
        /// type is a local program, downloaded and unzipped when missing and then started. Every
        /// path that does not return early reports the click to the service.
        /// </summary>
        private void ToolsBehaviourCommandExecute(object obj)
        {
            toolClick = obj as FENTERIO.Client.ToolsSrv.Tool;
            //加载本地路径
            if (toolClick.Type == "1")
            {
                //加载URL路径
                ToolShowOnlineWindow tsw = new ToolShowOnlineWindow();
                // For online tools Path is passed as the address unchanged.
                tsw.Address = toolClick.Path.ToString();
                tsw.Show();
            }
            else
            {
                // Plain concatenation: CurrentDir "D:\app\", Path "calc" and StartFile "calc.exe"
                // give "D:\app\calc/calc.exe", so CurrentDir must already end with a separator.
                string path2 = Common.CommonData.Instance.CurrentDir + toolClick.Path + "/" + toolClick.StartFile;
                if (!File.Exists(path2))
                {
                    // Only a missing start file triggers a download; an existing file is started
                    // directly.
                    DownLoadFile load = new DownLoadFile();
                    // DownLoadFolder fetches the tool folder into CurrentDir and reports success
                    // as a bool. Its progress window, pro, is closed on both branches.
                    if (load.DownLoadFolder(toolClick.Path, Common.CommonData.Instance.CurrentDir))
                    {
                        load.pro.Close();
                        //解压缩
                        string fileName = null;
                        // Takes the first file with the exact extension ".zip" in the downloaded
                        // folder as the archive.
                        string[] name2 = System.IO.Directory.GetFiles(Common.CommonData.Instance.CurrentDir + toolClick.Path);
                        for (int i = 0; i < name2.Length; i++)
                        {
                            if (Path.GetExtension(name2[i]) == ".zip")
                            {
                                fileName = name2[i];
                                break;
                            }
                        }
                        // The argument order is archive, then target folder, so the files are
                        // unpacked into the tool's own folder next to the archive.
                        string[] args ={ fileName, Common.CommonData.Instance.CurrentDir + toolClick.Path };
                        FENTERIO.ClientSide.UnZipFloClass unzip = new UnZipFloClass();
                        unzip.UnZip(args);
                        // Attributes are reset to Normal before deleting, because a read-only
                        // archive would otherwise make File.Delete throw.
                        if (File.Exists(fileName))
                        {
                            File.SetAttributes(fileName, FileAttributes.Normal);
                            File.Delete(fileName);
                        }
                    }
                    else
                    {
                        // On failure the partial folder is removed, so the next click starts a
                        // fresh download.
                        load.pro.Close();
                        MessageBox.Show("下载工具失败！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        if (System.IO.Directory.Exists(Common.CommonData.Instance.CurrentDir + toolClick.Path))
                        {
                            DownLoadFile.DeleteFolder(Common.CommonData.Instance.CurrentDir + toolClick.Path);
                        }
                        // Returning here means a failed download is never started and never
                        // reported as a click.
                        return;
                    }
                }
                //启动它
                ProcessStartInfo pi = new ProcessStartInfo(path2);
                // The start file is launched through the shell with a normal window; it is not
                // awaited.
                pi.WindowStyle = ProcessWindowStyle.Normal;
                Process.Start(pi);
            }
            // The click record pairs the logged-in customer's ID with the tool ID and is sent for
            // both online and local tools.
            commontools = new CommonTools()
            {
                CustomerID = (Common.CommonData.Instance.CustomerInfo as Customer).ID,
                ToolID = toolClick.ToolID
            };
            ToolsClient.Current.ToolClick(commontools);
        }
        #endregion

        #region 删除收藏
        /// <summary>
        /// Removes a favourite of any of the four kinds. The bound collection changes only after
        /// the service confirms the deletion, and the user sees a message either way.
        /// </summary>
        private void DeleteCollectCommandExecute(object obj)
        {
            // A null argument means nothing is selected; only a warning is shown.
            if (obj == null)
            {
                MessageBox.Show("你未选中项,不能进行删除！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
            else
            {
                // The customer ID is filled in here, and the object ID is added in the type branch
                // below.
                Collection collection = new Collection()
                {
                    CustomerID = (Common.CommonData.Instance.CustomerInfo as Customer).ID,
                };
                // Types are tested in the order Question, Knowledge, Document, Video; any other
                // object falls through silently with no message.
                if (obj is Question)
                {
                    collection.CollectObjectID = (obj as Question).QusestionID;
                    // When DeleteCollect returns false, the local collection keeps the item, so
                    // the list still matches the server.
                    if (CollectClient.Current.DeleteCollect(collection))
                    {
                        QuestionCollection.Remove((Question)obj);
                        MessageBox.Show("移除问题成功！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("移除问题失败！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }
                }
                else if (obj is Knowledge)
                {
                    collection.CollectObjectID = (obj as Knowledge).ID;
                    if (CollectClient.Current.DeleteCollect(collection))
                    {
                        KnowledgeCollection.Remove((Knowledge)obj);
                        MessageBox.Show("移除知识成功！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("移除知识失败！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }
                }
                else if (obj is Document)
                {
                    collection.CollectObjectID = (obj as Document).ID;
                    if (CollectClient.Current.DeleteCollect(collection))
                    {
                        DocCollection.Remove((Document)obj);
                        MessageBox.Show("移除文档成功！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("移除文档失败！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }
                }
                else if (obj is Video)
                {
                    collection.CollectObjectID = (obj as Video).VideoID;
                    if (CollectClient.Current.DeleteCollect(collection))
                    {
                        VideoCollection.Remove((Video)obj);
                        MessageBox.Show("移除视频成功！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("移除视频失败！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }
                }
            }

        }
        #endregion

        //加载服务信息
        private void LoadServer()
        {
            // Without a logged-in Customer, ServerCount keeps whatever value it had.
            if ((Common.CommonData.Instance.CustomerInfo as Customer) == null)
                return;
            // Service counts are queried only when Authentication equals 20 and ServiceNO is
            // non-empty; otherwise a hidden placeholder is published.
            if ((Common.CommonData.Instance.CustomerInfo as Customer).Authentication == 20
            && !string.IsNullOrEmpty((Common.CommonData.Instance.CustomerInfo as Customer).ServiceNO))
            {
                //从表中获取信息
                List<ServerCount> lssc = BeSpeakClient.Current.SelectServerCount(
                    (Common.CommonData.Instance.CustomerInfo as Customer).ServiceNO
                    );
                // Only the first row is used. An empty result leaves the previous ServerCount in
                // place instead of hiding it.
                if (lssc.Count > 0)
                    ServerCount = lssc[0];
            }
            else
            {
                // A fresh ServerCount with Visibility "Hidden" replaces any earlier record, so a
                // bound panel can hide itself.
                ServerCount sc = new ServerCount();
                sc.Visibility = "Hidden";
                ServerCount = sc;
            }
        }

        #region 加载客服信息

        //qq聊天处理
        public void QQClick(object obj)
        {
            // Reports the servicer click and adds to the customer's score before opening the chat,
            // so both happen even if the chat cannot be launched.
            CustomerServicer cs = obj as CustomerServicer;
            // The chat uses QQNew, while the click record below and the other handlers use the QQ
            // field as the servicer's ID.
            string qqnew = cs.QQNew;
            CommonServicers css = new CommonServicers();
            css.CustomerID = (Common.CommonData.Instance.CustomerInfo as Customer).ID;
            css.ServicerID = cs.QQ;
            // The servicer is recorded by its QQ value together with the customer ID.
            CustomerServiceClient.Current.ServicerClick(css);

            // Adds score for the ModelMark.ZXJL entry before the chat starts.
            AddScore.CustomerAddScore(ModelMark.ZXJL);
            // The same fallback as CommonServerCommandExecute: the protocol link first, then the
            // web page if Process.Start throws.
            try
            {
                //首先硬编码QQ启动
                Process.Start("tencent://message/?uin=" + qqnew);
            }
            catch (Exception)
            {
                //如果硬编码QQ启动出错则尝试用浏览器启动
                Process.Start("http://wpa.qq.com/msgrd?v=3&uin=" + qqnew + "&site=qq&menu=yes");
            }
        }
        //留言-我要提问
        public void MessageClick(object obj)
        {
            // The servicer's QQ value serves as the user ID for the status lookup and as the
            // dialogue's Code.
            CustomerServicer cs = obj as CustomerServicer;
            string id = cs.QQ;
            //先判断是否离线状态
            string isOnline = Common.DefineFileReadWrite.GetConfigValue("Isonline");
            // The config value must be exactly the string "True"; anything else, including a
            // missing value, counts as offline.
            if (isOnline != "True")
            {
                MessageBox.Show("您当前处于离线状态，无法使用该功能，请重新登录");
                return;
            }
            //查询客户端信息
            User u = new User();
            u.UserID = id;
            // An empty result is reported as busy, not as unknown.
            List<User> lsu = UserClient.Current.GetTheUser(u);
            // Only OnLineState 0 blocks the message; every other state opens the dialogue.
            if (lsu.Count > 0)
            {
                if (lsu[0].OnLineState == 0)
                {
                    //离线状态，请稍后再试
                    MessageBox.Show("当前客服已下线，请稍后再试");
                    return;
                }
            }
            else
            {
                //客服忙碌状态，请稍后再试
                MessageBox.Show("当前客服忙碌，请稍后再试");
                return;
            }

            // The dialogue is non-modal; Gonghao takes the servicer's Code and Code takes the
            // QQ-based ID.
            DialogueWindow dialogue = new DialogueWindow();
            dialogue.Gonghao = cs.Code;
            dialogue.Code = id;
            dialogue.Show();
        }
        //远程控制
        public void RemoteClick(object obj)
        {
            // Checks the local online flag and the servicer's state, then opens at most one remote
            // session, tracked in GovernControl.Current.RemoteList.
            CustomerServicer cs = obj as CustomerServicer;
            string id = cs.QQ;
            //先判断是否离线状态
            string isOnline = Common.DefineFileReadWrite.GetConfigValue("Isonline");
            if (isOnline != "True")
            {
                MessageBox.Show("您当前处于离线状态，无法使用该功能，请重新登录。");
                return;
            }
            //查询客户端信息
            User u = new User();
            u.UserID = id;
            List<User> lsu = UserClient.Current.GetTheUser(u);
            // As in MessageClick, no matching user counts as busy.
            if (lsu.Count > 0)
            {
                // States 2, 0 and 3 each stop with their own message. Any other state, for example
                // 1, goes on to start the session.
                if (lsu[0].OnLineState == 2)
                {
                    //客服忙碌状态，请稍后再试
                    MessageBox.Show("当前客服忙碌，请稍后再试");
                    return;
                }
                else if (lsu[0].OnLineState == 0)
                {
                    //离线状态，请稍后再试
                    MessageBox.Show("当前客服已下线，请稍后再试");
                    return;
                }
                else if (lsu[0].OnLineState == 3)
                {
                    //离开状态，请稍后再试
                    MessageBox.Show("当前客户离开，请稍后再试");
                    return;
                }
            }
            else
            {
                //客服忙碌状态，请稍后再试
                MessageBox.Show("当前客服忙碌，请稍后再试");
                return;
            }

            //判断数组里面有没有
            if (GovernControl.Current.RemoteList.Count > 0)
            {
                // Any entry in RemoteList blocks a new session, even one for a different servicer.
                MessageBox.Show("您当前正在使用远程协助，不能重复开启远程协助。");
            }
            else
            {
                // The ID is added before the window opens, so a second click during start-up is
                // already refused.
                GovernControl.Current.RemoteList.Add(id);
                RemoteControlWindow rcw = new RemoteControlWindow(cs.Code);
                rcw.ID = id;
                rcw.Show();
            }
        }
        #endregion

        #region 属性
        /// <summary>
        /// 服务信息
        /// </summary>
        public ServerCount ServerCount
        {
            get
            {
                return _ServerCount;
            }
            set
            {
                _ServerCount = value;
                RaisePropertyChanged("ServerCount");
            }
        }
        /// <summary>
        /// 文档收藏记录
        /// </summary>
        public ObservableCollection<Document> DocCollection
        {
            get
            {
                return docCollection;
            }
            // LoadCollect assigns a new instance only on the first load and refills it after that,
            // so this setter normally fires once.
            set
            {
                docCollection = value;
                RaisePropertyChanged("DocCollection");
            }
        }
        /// <summary>
        /// 视频收藏记录
        /// </summary>
        public ObservableCollection<Video> VideoCollection
        {
            get
            {
                return videoCollection;
            }
            set
            {
                videoCollection = value;
                RaisePropertyChanged("VideoCollection");
            }
        }
        /// <summary>
        /// 知识收藏记录
        /// </summary>
        public ObservableCollection<Knowledge> KnowledgeCollection
        {
            get
            {
                return knowledgeCollection;
            }
            set
            {
                knowledgeCollection = value;
                RaisePropertyChanged("KnowledgeCollection");
            }
        }
        /// <summary>
        /// 首条新闻
        /// </summary>
        public List<News> NewsList
        {
            get
            {
                return newsList;
            }
            set
            {
                newsList = value;
                RaisePropertyChanged("NewsList");
            }
        }
        /// <summary>
        /// 首页模块容器
        /// </summary>
        public List<ClientControl> ClientControlList
        {
            get
            {
                return clientControlList;
            }
            set
            {
                clientControlList = value;
                RaisePropertyChanged("ClientControlList");
            }
        }
        /// <summary>
        /// 客服资料
        /// </summary>
        public List<CustomerServicer> CustomerList
        {
            get
            {
                return customerList;
            }
            set
            {
                customerList = value;
                RaisePropertyChanged("CustomerList");
            }
        }
        /// <summary>
        /// 工具
        /// </summary>
        public List<FENTERIO.Client.ToolsSrv.Tool> ToolList
        {
            get
            {
                return toolList;
            }
            set
            {
                toolList = value;
                RaisePropertyChanged("ToolList");
            }
        }
        /// <summary>
        /// 问题收藏记录
        /// </summary>
        public ObservableCollection<Question> QuestionCollection
        {
            get
            {
                return questionCollection;
            }
            set
            {
                questionCollection = value;
                RaisePropertyChanged("QuestionCollection");
            }
        }
        /// <summary>
        /// 客户信息
        /// </summary>
        public Customer Customer
        {
            get
            {
                return customer;
            }
            set
            {
                customer = value;
                RaisePropertyChanged("Customer");
            }
        }
        #endregion

        #region 命令
        /// <summary>
        /// 打开QQ命令
        /// </summary>
        public ICommand CommonServerCommand { get => commonServerCommand; set => commonServerCommand = value; }
        /// <summary>
        /// 问题查看数量命令
        /// </summary>
        public ICommand BehaviourCommand { get => behaviourCommand; set => behaviourCommand = value; }
        /// <summary>
        /// 文档查看命令
        /// </summary>
        public ICommand DocBehaviourCommand { get => docBehaviourCommand; set => docBehaviourCommand = value; }
        /// <summary>
        /// 知识查看命令
        /// </summary>
        public ICommand KnowledgeBehaviourCommand { get => knowledgeBehaviourCommand; set => knowledgeBehaviourCommand = value; }
        /// <summary>
        /// 视频查看命令
        /// </summary>
        public ICommand VideoBehaviourCommand { get => videoBehaviourCommand; set => videoBehaviourCommand = value; }
        /// <summary>
        /// 新闻公告查看命令
        /// </summary>
        public ICommand NewsBehaviourCommand { get => newsBehaviourCommand; set => newsBehaviourCommand = value; }
        /// <summary>
        /// 修改个人资料命令
        /// </summary>
        public ICommand UpdateBehaviourCommand { get => updateBehaviourCommand; set => updateBehaviourCommand = value; }
        /// <summary>
        /// 工具启动命令
        /// </summary>
        public ICommand ToolsBehaviourCommand { get => toolsBehaviourCommand; set => toolsBehaviourCommand = value; }
        /// <summary>
        /// 修改密码命令
        /// </summary>
        public ICommand UpdatePWDCommand { get => updatePWDCommand; set => updatePWDCommand = value; }
        /// <summary>
        /// 删除收藏命令
        /// </summary>
        public ICommand DeleteCollectCommand { get => deleteCollectCommand; set => deleteCollectCommand = value; }
        /// <summary>
        /// 查看客户终端内容命令
        /// </summary>
        public DelegateCommand<object> ClientControlBehaviourCommand { get => clientControlBehaviourCommand; set => clientControlBehaviourCommand = value; }
        /// <summary>
        /// 在线留言命令
        /// </summary>
        public DelegateCommand<object> btnSenderMess { get => senderMessCommand; set => senderMessCommand = value; }
        /// <summary>
        /// 远程协助命令
        /// </summary>
        public DelegateCommand<object> btnRemoteControl { get => remoteControlCommand; set => remoteControlCommand = value; }
        /// <summary>
        /// QQ聊天命令
        /// </summary>
        public DelegateCommand<object> btnQQ { get => qqCommand; set => qqCommand = value; }
        #endregion

        #region IViewMode 成员
        /// <summary>
        /// 刷新所有数据
        /// </summary>
        public void Refresh()
        {
            // Expects CustomerInfo to hold a Customer; the next line reads its Photo through the
            // field this assignment fills.
            Customer = Common.CommonData.Instance.CustomerInfo as Customer;
            // The photo bytes are resolved from the Photo ID and stored on the customer object
            // itself.
            Customer.CustomerPhoto = Tools.LoadIcon.LoadIconByID(customer.Photo);
            // Assigning the same instance again raises PropertyChanged for Customer, so bindings
            // re-read the photo set just above.
            Customer = Customer;
            // Favourites must load before the service info. Order matters for the tools, because
            // LoadCollect checks the customer field set above.
            LoadCollect();
            LoadServer();
        }
        /// <summary>
        /// 不刷新首条新闻
        /// </summary>
        public void Reflash()
        {
            // Unlike Refresh, this does not re-read the customer or the photo, so Customer keeps
            // whatever the last Refresh set.
            LoadCollect();
            LoadServer();
        }
        #endregion
    }
}
