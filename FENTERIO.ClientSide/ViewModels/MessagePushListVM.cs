/*
 * Shows the customer's pushed messages one page at a time, marks each read or unread from a record
 * of opened IDs, and opens each message in its own window. The constructor and each reload call
 * LoadMessageBoxListNoRead, which fetches a page with GetMessageBoxPaging_New and then rebuilds
 * the page buttons from the total that fetch leaves in MessageBoxCount. Buttons are shown five at
 * a time in ShowPage. Next and Previous move that window of buttons, while ChangePage and GoPage
 * fetch new rows. Opening a message records it as read, reloads the page, and keeps its window in
 * the static news list.
 */
using ChatTCPP2PCLIENT;
using Common;
using FENTERIO.Common;
using FENTERIO.Client;
using FENTERIO.Client.CustomerServiceCodeSrv;
using FENTERIO.Client.CustomerSrv;
using FENTERIO.Client.MessageBoxSrv;
using FENTERIO.ClientSide.Tools;
using FENTERIO.ClientSide.UserControls;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.ViewModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Input;

namespace FENTERIO.ClientSide.ViewModels
{
    public class MessagePushListVM : NotificationObject
    {
        /// <summary>
        /// One Page per page number, from 1 through TotalPage; rebuilt only by
        /// LoadMessageBoxListNoRead.
        /// </summary>
        private List<Page> pageEach;
        /// <summary>
        /// The window of at most five page buttons taken from pageEach.
        /// </summary>
        private List<Page> showPage;
        /// <summary>
        /// Number of five-button groups, ceil(TotalPage / 5); recomputed by Next.
        /// </summary>
        private int pageCount;
        /// <summary>
        /// The 1-based index of the visible five-button group, not a page of rows: group 2 shows
        /// pages 6 to 10.
        /// </summary>
        private int canCurrentPage;
        /// <summary>
        /// Raw text typed for GoToPage; it is parsed only there.
        /// </summary>
        private string pageIndex;
        private int totalPage;
        private int currentPage;
        private int pageSize;
        private bool IsFirstList = false;//是否首次加载

        private ObservableCollection<MessageBoxs> messageBoxList;
        /// <summary>
        /// Holds the same message objects as messageBoxList, in a plain list.
        /// </summary>
        private List<MessageBoxs> messageBoxListTemp;
        private int messageBoxCount;

        /// <summary>
        /// IDs of every message matching the current role and area filter, across all pages; null
        /// until the first fetch completes.
        /// </summary>
        private List<string> NewsID;

        #region 构造函数
        /// <summary>
        /// PageSize and CurrentPage must be set before the load below, which builds the row range
        /// from them and divides the message count by PageSize.
        /// </summary>
        public MessagePushListVM()
        {
            CurrentPage = 1;
            CanCurrentPage = 1;
            PageSize = 20;

            // Marks this as the first load, so the stale-record cleanup runs once here and not
            // on the reloads after a message is opened.
            IsFirstList = true;

            LoadMessageBoxListNoRead();

            BehaviourCommand = new DelegateCommand<object>(BehaviourCommandExecute);

            NextPage = new DelegateCommand(Next);
            PrePage = new DelegateCommand(Previous);

            ChangePage = new DelegateCommand<string>(PageOpen);
            GoPage = new DelegateCommand(GoToPage);
        }

        #endregion

        #region Command
        /// <summary>
        /// 双击行打开
        /// </summary>
        public ICommand BehaviourMouseClickCommand { get; set; }

        /// <summary>
        /// Bound to the double-click on a row; the row's MessageBoxs arrives as the parameter.
        /// </summary>
        public ICommand BehaviourCommand { get; set; }

        /// <summary>
        /// 下翻一页
        /// </summary>
        public ICommand NextPage { get; set; }
        /// <summary>
        /// 上翻一页
        /// </summary>
        public ICommand PrePage { get; set; }
        /// <summary>
        /// 页数切换
        /// </summary>
        public ICommand ChangePage { get; set; }

        /// <summary>
        /// Jumps to the page typed into PageIndex.
        /// </summary>
        public ICommand GoPage { get; set; }
        #endregion

        #region 分页属性

        /// <summary>
        /// 页索引
        /// </summary>
        public List<Page> PageEach
        {
            get
            {
                // Example: 45 messages at 20 per page give three entries, named "1", "2" and "3".
                return pageEach;
            }
            set
            {
                pageEach = value;
                RaisePropertyChanged("PageEach");
            }
        }

        /// <summary>
        /// 分页集合
        /// </summary>
        public List<Page> ShowPage
        {
            get
            {
                return showPage;
            }
            set
            {
                showPage = value;
                RaisePropertyChanged("ShowPage");
            }
        }

        /// <summary>
        /// 分页数量
        /// </summary>
        public int PageCount
        {
            get
            {
                return pageCount;
            }
            set
            {
                pageCount = value;
                RaisePropertyChanged("PageCount");
            }
        }

        /// <summary>
        /// 当前页码数
        /// </summary>
        public int CanCurrentPage
        {
            get
            {
                return canCurrentPage;
            }
            set
            {
                canCurrentPage = value;
                RaisePropertyChanged("CanCurrentPage");
            }
        }

        /// <summary>
        /// 页码
        /// </summary>
        public string PageIndex
        {
            get
            {
                return pageIndex;
            }
            set
            {
                pageIndex = value;
                RaisePropertyChanged("PageIndex");
            }
        }
        /// <summary>
        /// 总页数
        /// </summary>
        public int TotalPage
        {
            get
            {
                return totalPage;
            }
            set
            {
                totalPage = value;
                RaisePropertyChanged("TotalPage");
            }
        }
        public int CurrentPage
        {
            get
            {
                return currentPage;
            }
            set
            {
                currentPage = value;
                RaisePropertyChanged("CurrentPage");
            }
        }
        public int PageSize
        {
            get
            {
                return pageSize;
            }
            set
            {
                pageSize = value;
                RaisePropertyChanged("PageSize");
            }
        }

        /// <summary>
        /// 消息集合
        /// </summary>
        public ObservableCollection<MessageBoxs> MessageBoxList
        {
            get
            {
                return messageBoxList;
            }
            set
            {
                messageBoxList = value;
                RaisePropertyChanged("MessageBoxList");
            }
        }
        public List<MessageBoxs> MessageBoxListTemp
        {
            get
            {
                return messageBoxListTemp;
            }
            set
            {
                messageBoxListTemp = value;
                RaisePropertyChanged("MessageBoxListTemp");
            }
        }
        public int MessageBoxCount
        {
            get
            {
                return messageBoxCount;
            }
            set
            {
                messageBoxCount = value;
                RaisePropertyChanged("MessageBoxCount");
            }
        }
        #endregion

        #region 分页
        /// <summary>
        /// 下翻
        /// </summary>
        private void Next()
        {
            // Moves only the visible button group; no rows are fetched and CurrentPage is
            // unchanged. Example: TotalPage 12 gives PageCount 3, so a fourth Next stays on group
            // 3.
            CanCurrentPage = canCurrentPage + 1;

            PageCount = Convert.ToInt32(Math.Ceiling(TotalPage / 5.0));

            if (CanCurrentPage >= PageCount)
                CanCurrentPage = PageCount;

            // If TotalPage is 0, the group is clamped to 0 and Skip gets a negative count, which
            // LINQ treats as skipping nothing, so ShowPage ends up empty.
            ShowPage = PageEach.Skip((CanCurrentPage - 1) * 5).Take(5).ToList();
        }

        /// <summary>
        /// 上翻
        /// </summary>
        private void Previous()
        {
            // Clamped at group 1, so Previous on the first group shows pages 1 to 5 again.
            CanCurrentPage = canCurrentPage - 1;
            if (CanCurrentPage <= 1)
                CanCurrentPage = 1;
            ShowPage = PageEach.Skip((CanCurrentPage - 1) * 5).Take(5).ToList();

        }

        /// <summary>
        /// 页码切换
        /// </summary>
        private void PageOpen(string name)
        {
            // name is a page button's Name, a page number as text; a non-numeric value makes
            // Convert throw.
            int page = Convert.ToInt32(name);
            CurrentPage = page;
            // This fetches rows without touching TotalPage, PageEach or the visible button group.
            GetMessageBoxPaging_New(PageSize, page);
        }
        /// <summary>
        /// 页码跳转
        /// </summary>
        private void GoToPage()
        {
            // The typed text is only checked when it is non-empty; empty input does nothing.
            if (!string.IsNullOrEmpty(pageIndex))
            {
                int myPage = 0;
                if (!int.TryParse(PageIndex, out myPage))
                {
                    MessageBox.Show("请输入数字！");
                    return;
                }
                int pageIndex1 = Convert.ToInt32(pageIndex.Trim());
                // Pages run from 1 through totalPage, so when there are no messages (totalPage 0)
                // every number is refused.
                if (pageIndex1 < 1 || pageIndex1 > totalPage)
                {
                    MessageBox.Show("超出页码范围！");
                    return;
                }
                GetMessageBoxPaging_New(pageSize, pageIndex1);
                // Moves the buttons to the group that holds the chosen page. Example: page 7 gives
                // ceil(7 / 5.0) = 2, so buttons 6 to 10 are shown.
                CanCurrentPage = Convert.ToInt32(Math.Ceiling(pageIndex1 / 5.0));
                ShowPage = PageEach.Skip((CanCurrentPage - 1) * 5).Take(5).ToList();

                CurrentPage = pageIndex1;

            }
        }

        #endregion

        #region 逻辑

        /// <summary>
        /// 获取未读消息
        /// </summary>
        private void LoadMessageBoxListNoRead()
        {
            // This fetch must come first: it sets MessageBoxCount, which the next line turns into
            // the page total.
            GetMessageBoxPaging_New(PageSize, CurrentPage);

            // Example: 45 messages at PageSize 20 give ceil(2.25) = 3 pages; 0 messages give 0
            // pages and no buttons.
            TotalPage = Convert.ToInt32(Math.Ceiling((double)MessageBoxCount / (double)PageSize));


            PageEach = new List<Page>();
            for (int i = 1; i <= TotalPage; i++)
            {
                Page page = new Page() { Name = i.ToString() };
                PageEach.Add(page);
            }
            // The first five buttons are shown on every load, including the reload after a message
            // is opened.
            ShowPage = PageEach.Take(5).ToList();

            if (IsFirstList)
            {
                // This cap applies to the process-wide thread pool. It is refused, and changes
                // nothing, on a machine with more processors than it allows.
                ThreadPool.SetMaxThreads(1, 1);

                // Runs here, after the fetch above has filled NewsID, which the cleanup compares
                // against, and before a message can be opened and recorded as read.
                ClearNewsCache(null);
            }
        }


        /// <summary>
        /// 分页显示数据 
        /// </summary>
        /// <param name="pagesize">每页几行</param>
        /// <param name="currentpage">当前页码</param>
        private void GetMessageBoxPaging_New(int pagesize, int currentpage)
        {
            // A logged-in Customer is required here, because customer is used below without a null
            // check.
            Customer customer = CommonData.Instance.CustomerInfo as Customer;

            // Created only to carry the customer's service department into the filter; the null
            // check that follows is always true.
            CustomerServiceCode Consumer = new CustomerServiceCode();

            Consumer.CSC_ServiceArea = customer.ServiceDepartment;

            // The record of message IDs already opened; IsContain picks the status of each row.
            PushMessageRecord CacheNews = new PushMessageRecord();

            if (Consumer != null)
            {
                MessageBoxs condition = new MessageBoxs();

                // Every Authentication value falls into exactly one band: below 10, 10 to 19, or
                // 20 and up.
                if (customer.Authentication < 10)
                    condition.Role = "-10";
                else if (customer.Authentication >= 10 && customer.Authentication < 20)
                {
                    condition.Role = "10-20";
                }
                else if (customer.Authentication >= 20)
                {
                    condition.Role = "20-";
                }

                if (Consumer.CSC_ServiceArea != null)
                {
                    condition.ServiceArea = Consumer.CSC_ServiceArea;
                }
                else
                {
                    // With no department, a new random GUID is sent as the area, so the value
                    // differs on every call.
                    condition.ServiceArea = Guid.NewGuid().ToString(); ;
                }

                // The range is 1-based and inclusive. Example: page 3 at 20 per page asks for rows
                // 41 to 60.
                condition.StartNum = (currentpage - 1) * pagesize + 1;
                condition.EndNum = currentpage * pagesize;

                List<MessageBoxs> messageboxList = MessageBoxClient.Current.GetMessageBoxListByMessageBox(condition);


                // Both collections are replaced rather than cleared, so their setters raise change
                // notifications and bindings pick up the new instances.
                MessageBoxListTemp = new List<MessageBoxs>();

                MessageBoxList = new ObservableCollection<MessageBoxs>();

                for (int i = 0; i < messageboxList.Count; i++)
                {
                    if (!CacheNews.IsContain(messageboxList[i].ID))
                    {
                        messageboxList[i].Status = "未阅读";
                    }
                    else
                    {
                        messageboxList[i].Status = "已阅读";
                    }

                    MessageBoxListTemp.Add(messageboxList[i]);

                    MessageBoxList.Add(messageboxList[i]);

                    // Column is converted after the object is added. Both lists hold this same
                    // object, so both show the category name. A value other than "1" to "3"
                    // becomes empty.
                    messageboxList[i].Column = ConvertType(messageboxList[i].Column);
                }

                // The service sends no total, so every row for the same filter is fetched: its
                // count gives the pages, and its IDs are the read records ClearNewsCache keeps.
                condition.StartNum = 1;
                condition.EndNum = int.MaxValue;
                List<MessageBoxs> allList = MessageBoxClient.Current.GetMessageBoxListByMessageBox(condition);
                NewsID = allList.Select(m => m.ID).ToList();
                MessageBoxCount = allList.Count;
            }
        }

        /// <summary>
        /// Deletes local read records whose ID the service no longer sends. If nothing has been
        /// loaded yet (NewsID is null), nothing is deleted.
        /// </summary>
        private void ClearNewsCache(object obj)
        {
            PushMessageRecord NewsCache = new PushMessageRecord();

            List<string> CacheNewsList = NewsCache.GetMessageBoxsList();

            foreach (string ID in CacheNewsList)
            {
                // Records are deleted by comparison with the full filtered ID list, so read
                // records for messages outside the customer's current role and area filter are
                // removed too.
                if (NewsID != null && !NewsID.Contains(ID))
                {
                    NewsCache.DelOldRecord(ID);
                }
            }
        }

        /// <summary>
        /// Maps category codes "1" to "3" to display names; any other value, including null, gives
        /// an empty string.
        /// </summary>
        public string ConvertType(string value)
        {
            switch (value)
            {
                case "1": return "综合新闻";
                case "2": return "产品新闻";
                case "3": return "服务快讯";
                default:
                    return "";
            }
        }
        //用于记录双击打开的消息弹窗
        public static List<MessageBoxWin> news = new List<MessageBoxWin>();

        //双击打开消息弹窗
        private void BehaviourCommandExecute(object obj)
        {
            // A null parameter, such as a double-click on no row, is ignored.
            if (obj == null)
                return;
            MessageBoxs curNews = obj as MessageBoxs;
            // Windows are matched by ID, so two messages with the same title get a window each.
            // obj must be a MessageBoxs, or curNews is null and this line throws.
            var nw = news.FirstOrDefault(t => t.nw.ID == curNews.ID);
            if (nw == null)
            {
                // Only a message in the current page's list is recorded as read and followed by a
                // reload, so its row shows as read. The reload keeps CurrentPage and skips the
                // stale-record cleanup because IsFirstList is now false.
                if (MessageBoxList.Contains(curNews))
                {
                    PushMessageRecord CacheNews = new PushMessageRecord();

                    CacheNews.Add(curNews.ID);

                    IsFirstList = false;

                    LoadMessageBoxListNoRead();
                }

                // The window is registered in news before it is shown, so a quick second
                // double-click focuses it and does not open another.
                nw = new MessageBoxWin();
                nw.nrw = new FENTERIO.ClientSide.UserControls.MessagePushControl();
                nw.nrw.ShowNews = curNews;
                nw.nw = curNews;
                news.Add(nw);
                nw.nrw.Show();
                nw.nrw.Focus();


            }
            else
            {
                // A minimized window is restored before focusing, since Focus alone does not bring
                // it back.
                if (nw.nrw.WindowState == WindowState.Minimized)
                {
                    nw.nrw.WindowState = WindowState.Normal;
                }
                nw.nrw.Focus();
            }
        }

        #endregion


    }
    /// <summary>
    /// 用于保存消息弹窗
    /// </summary>
    public class MessageBoxWin
    {
        /// <summary>
        /// Pairs a message with the window showing it; the window is looked up through the
        /// message's ID.
        /// </summary>
        MessageBoxs mb;
        /// <summary>
        /// 消息对象
        /// </summary>
        public MessageBoxs nw
        {
            get { return mb; }
            set { mb = value; }
        }
        MessagePushControl mpc;
        /// <summary>
        /// 消息弹窗
        /// </summary>
        public MessagePushControl nrw
        {
            get { return mpc; }
            set { mpc = value; }
        }
    }
}
