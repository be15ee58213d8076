/*
 * Loads one customer's service orders from the order service in pages of six and shows them in a
 * WPF view through Prism commands and change notifications. Load, GetAllServeStatePaging and the
 * page commands all end in PageChange. PageChange fetches one page into ShowBeSpeakInfoList and
 * then calls GetEarlierState, which builds the progress bar for the first order on that page.
 * Paging state is shared across these methods: PageIndex is the current page, PageCount is the
 * total record count from the service, PageEach holds one link per page, and ShowPage is the
 * current window of up to five links, tracked by CanCurrentPage. Once a search runs, the Flag
 * field makes every later fetch go through the filtered request held in BespeakInfo.
 */
using FENTERIO.Client;
using FENTERIO.Client.BeSpeakSrv;
using FENTERIO.Client.EarlierDetailSrv;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.ViewModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace FENTERIO.ClientSide.ViewModels
{
    class ServeStateSelectControlVM : NotificationObject
    {
        /// <summary>
        /// 返修单单号
        /// </summary>
        private string earlierCode = "预约单号";
        /// <summary>
        /// The current customer from the shared data store; its CompanyID, ID and Administrators
        /// are copied into every query PageChange sends.
        /// </summary>
        FENTERIO.Client.CustomerSrv.Customer c = Common.CommonData.Instance.CustomerInfo as FENTERIO.Client.CustomerSrv.Customer;

        #region 全局变量
        /// <summary>
        /// pageIndex is 1-based. pageCount holds the record count returned by the service, not a
        /// page count. Flag stays false until the first GetAllServeStatePaging call and is never
        /// reset.
        /// </summary>
        int pageIndex = 1;
        int pageCount = 0;
        bool Flag = false;
        #endregion

        #region 定义属性
        /// <summary>
        /// 返修单单号和名称
        /// </summary>
        public  string EarlierCode
        {
            get { return earlierCode; }
            set
            {
                earlierCode = value;
                RaisePropertyChanged("EarlierCode");
            }
        }

        /// <summary>
        /// 客户自己的返修单
        /// </summary>
        private List<FENTERIO.Client.BeSpeakSrv.BeSpeak> beSpeakInfoList;
        /// <summary>
        /// BeSpeakInfoList is the accepted result that ShowBeSpeakInfoList is refilled from;
        /// BeSpeakInfoList1 holds the raw service reply, which is checked for emptiness first.
        /// </summary>
        public List<FENTERIO.Client.BeSpeakSrv.BeSpeak> BeSpeakInfoList
        {
            get { return beSpeakInfoList; }
            set
            {
                beSpeakInfoList = value;
                RaisePropertyChanged("BeSpeakInfoList");
            }
        }

        /// <summary>
        /// 返修单List
        /// </summary>
        private List<FENTERIO.Client.BeSpeakSrv.BeSpeak> beSpeakInfoList1;
        public List<FENTERIO.Client.BeSpeakSrv.BeSpeak> BeSpeakInfoList1
        {
            get { return beSpeakInfoList1; }
            set
            {
                beSpeakInfoList1 = value;
                RaisePropertyChanged("BeSpeakInfoList1");
            }
        }

        private FENTERIO.Client.BeSpeakSrv.BeSpeak bespeakInfo;
        /// <summary>
        /// Created lazily on first read, so PageChange and GetAllServeStatePaging can set fields on
        /// it without a null check; it carries the filter for searched queries.
        /// </summary>
        public FENTERIO.Client.BeSpeakSrv.BeSpeak BespeakInfo
        {
            get
            {
                if (bespeakInfo == null)
                {
                    bespeakInfo = new FENTERIO.Client.BeSpeakSrv.BeSpeak();
                }
                return bespeakInfo;
            }

            set
            {
                bespeakInfo = value;
                RaisePropertyChanged("BespeakInfo");
            }
        }

        private FENTERIO.Client.BeSpeakSrv.BeSpeak bespeakInfo_pro;
        /// <summary>
        /// Snapshot of the date range (or, before any search, the unfiltered request) that the Yes
        /// branch of an empty search reuses.
        /// </summary>
        public FENTERIO.Client.BeSpeakSrv.BeSpeak BespeakInfo_pro
        {
            get
            {
                if (bespeakInfo_pro == null)
                {
                    bespeakInfo_pro = new FENTERIO.Client.BeSpeakSrv.BeSpeak();
                }
                return bespeakInfo_pro;
            }

            set
            {
                bespeakInfo_pro = value;
                RaisePropertyChanged("BespeakInfo_pro");
            }
        }
        /// <summary>
        /// 展示客户返修单List
        /// </summary>
        private ObservableCollection<FENTERIO.Client.BeSpeakSrv.BeSpeak> showBeSpeakInfoList;
        /// <summary>
        /// Created once and then cleared and refilled in place, so the bound view keeps the same
        /// collection instance across pages.
        /// </summary>
        public ObservableCollection<FENTERIO.Client.BeSpeakSrv.BeSpeak> ShowBeSpeakInfoList
        {
            get { return showBeSpeakInfoList; }
            set
            {
                showBeSpeakInfoList = value;
                RaisePropertyChanged("ShowBeSpeakInfoList");
            }
        }

        /// <summary>
        /// 展示客户返修单得业务进度条List
        /// </summary>
        private List<EarlierDetailEntity> earlierDetialList;
        public List<EarlierDetailEntity> EarlierDetialList
        {
            get { return earlierDetialList; }
            set
            {
                earlierDetialList = value;
                RaisePropertyChanged("EarlierDetialList");
            }
        }

        private List<EarlierDetailEntity> earlierDetialList1;
        /// <summary>
        /// Receives the same list instance as EarlierDetialList once GetEarlierState has appended
        /// its pending step, raising a fresh change notification for the completed list.
        /// </summary>
        public List<EarlierDetailEntity> EarlierDetialList1
        {
            get { return earlierDetialList1; }
            set
            {
                earlierDetialList1 = value;
                RaisePropertyChanged("EarlierDetialList1");
            }
        }

        private List<PageLink> pageEach;
        /// <summary>
        /// PageEach holds a link for every page from 1 to TotalPage; ShowPage is the slice of at
        /// most five of them currently shown.
        /// </summary>
        public List<PageLink> PageEach
        {
            get { return pageEach; }
            set
            {
                pageEach = value;
                RaisePropertyChanged("PageEach");
            }
        }


        private List<PageLink> showPage;
        public List<PageLink> ShowPage
        {
            get { return showPage; }
            set
            {
                showPage = value;
                RaisePropertyChanged("ShowPage");
            }
        }
        /// <summary>
        /// Label for one page button. Name holds the page number as text, and PageOpen parses it
        /// back with Convert.ToInt32.
        /// </summary>
        public class PageLink
        {
            private string name;
            public string Name
            {
                get { return name; }
                set { name = value; }
            }
        }

        int listPageCount;
        /// <summary>
        /// Number of five-page windows, ceil(TotalPage / 5), recomputed on each Next call.
        /// </summary>
        public int ListPageCount
        {
            get { return listPageCount; }
            set
            {
                listPageCount = value;
                RaisePropertyChanged("ListPageCount");
            }
        }

        string jumpPageIndex;
        /// <summary>
        /// Raw text typed by the user, parsed and range-checked by GoToPage.
        /// </summary>
        public string JumpPageIndex
        {
            get { return jumpPageIndex; }
            set
            {
                jumpPageIndex = value;
                RaisePropertyChanged("JumpPageIndex");
            }
        }

        int canCurrentPage;
        /// <summary>
        /// 1-based index of the five-page window in ShowPage; page p lies in window ceil(p / 5),
        /// e.g. page 7 is in window 2.
        /// </summary>
        public int CanCurrentPage
        {
            get { return canCurrentPage; }
            set
            {
                canCurrentPage = value;
                RaisePropertyChanged("CanCurrentPage");
            }
        }

        /// <summary>
        /// 页数
        /// </summary>
        public int PageIndex
        {
            get { return pageIndex; }
            set
            {
                pageIndex = value;
                this.RaisePropertyChanged("PageIndex");
            }
        }

        /// <summary>
        /// 总页数
        /// </summary>
        public int PageCount
        {
            get { return pageCount; }
            set
            {
                pageCount = value;
                this.RaisePropertyChanged("PageCount");
            }
        }
        int totalPage;
        public int TotalPage
        {
            get { return totalPage; }
            set
            {
                totalPage = value;
                RaisePropertyChanged("TotalPage");
            }
        }

        int pageSize;
        public int PageSize
        {
            get { return pageSize; }
            set
            {
                pageSize = value;
                RaisePropertyChanged("PageSize");
            }
        }
        #endregion
        #region 定义串联构造函数所用的命令
        public ICommand SelectAllServeStateCommand { get; set; }
        public ICommand PageChangeCommand { get; set; }
        public ICommand GetAllServeStatePagingCommand { get; set; }
        public ICommand GetEarlierStateCommand { get; set; }
        public ICommand BehaviourCommand { get; set; }
        public ICommand NextPage { get; set; }
        public ICommand PrePage { get; set; }
        public ICommand ChangePage { get; set; }
        public ICommand GoPage { get; set; }
        public ICommand GoNextPage { get; set; }
        public ICommand GoPrePage { get; set; }
        public ICommand HomePage { get; set; }
        public ICommand BackPage { get; set; }
        #endregion
        /// <summary>
        /// 构函数
        /// </summary>
        public ServeStateSelectControlVM()
        {
            // Load runs before the commands are assigned, so the first unfiltered page and its
            // progress bar are fetched during construction. NextPage and GoNextPage run the same
            // method, as do PrePage and GoPrePage.
            Load();
            GetAllServeStatePagingCommand = new DelegateCommand(new Action(GetAllServeStatePaging));
            GetEarlierStateCommand = new DelegateCommand<object>(new Action<object>(GetEarlierState));
            BehaviourCommand = new DelegateCommand<object>(new Action<object>(BehaviourCommandExecute));
            NextPage = new DelegateCommand(new Action(GoToNextPage));
            PrePage = new DelegateCommand(new Action(GoToPrePage));
            ChangePage = new DelegateCommand<string>(new Action<string>(PageOpen));
            GoPage = new DelegateCommand(new Action(GoToPage));
            GoNextPage = new DelegateCommand(new Action(GoToNextPage));
            GoPrePage = new DelegateCommand(new Action(GoToPrePage));
            HomePage = new DelegateCommand(new Action(GoToHomePage));
            BackPage = new DelegateCommand(new Action(GoToBackPage));
        }

        public void Load()
        {
            // Resets to page 1, window 1 and six rows per page. Because Flag is still false at
            // this point, PageChange sends an unfiltered query.
            PageIndex = 1;
            //当前页
            CanCurrentPage = 1;
            PageSize = 6;
            //总页数
            PageChange(PageSize, PageIndex);
            // With 14 records, ceil(14 / 6.0) = 3 pages, so PageEach becomes "1", "2", "3". With 0
            // records, TotalPage is 0 and no links are made.
            TotalPage = Convert.ToInt32(Math.Ceiling((double)PageCount / (double)PageSize));
            //每页
            PageEach = new List<PageLink>();
            for (int i = 1; i <= TotalPage; i++)
            {
                PageLink page = new PageLink { Name = i.ToString() };
                PageEach.Add(page);
            }
            //每次加载5页
            ShowPage = PageEach.Take(5).ToList();
        }

        /// <summary>
        /// 搜索所有返修单信息
        /// </summary>
        public void GetAllServeStatePaging()
        {
            // The initial placeholder text, or an empty box, becomes an empty code, so the search
            // is sent without a code filter.
            if (EarlierCode == "预约单号" || string.IsNullOrEmpty(EarlierCode))
                EarlierCode = "";
            BespeakInfo.EarlierCode = EarlierCode;
            PageIndex = 1;
            PageSize = 6;
            CanCurrentPage = 1;
            // From here on, PageChange uses BespeakInfo with its EarlierCode, and an empty result
            // brings up the refresh prompt.
            Flag = true;
            PageChange(pageSize, PageIndex);
            // The link list is rebuilt from the new record count, so PageEach and ShowPage match
            // the filtered result, and the view returns to window 1.
            TotalPage = Convert.ToInt32(Math.Ceiling((double)PageCount / (double)PageSize));
            PageEach = new List<PageLink>();
            for (int i = 1; i <= TotalPage; i++)
            {
                PageLink page = new PageLink { Name = i.ToString() };
                PageEach.Add(page);
            }
            ShowPage = PageEach.Take(5).ToList();
        }

        /// <summary>
        /// 页面切换
        /// </summary>
        /// <param name="pagesize">每页展示数据数</param>
        /// <param name="PageIndex">当前页码</param>
        public void PageChange(int pagesize, int PageIndex)
        {
            // count receives the total number of matching records through the out parameter.
            // PageCount is set from it on every branch, which TotalPage later divides.
            int count = 0;
            if (Flag == true)
            {
                // The row range is 1-based and inclusive: page 3 with size 6 asks for rows 13 to
                // 18.
                this.BespeakInfo.StartNum = (PageIndex - 1) * pagesize + 1;
                this.BespeakInfo.EndNum = PageIndex * pagesize;
                this.BespeakInfo.CompanyID = c.CompanyID;
                this.BespeakInfo.CustomerID = c.ID;
                BespeakInfo.Admin = c.Administrators;
                BeSpeakInfoList1 = FENTERIO.Client.BeSpeakClient.Current.GetAllServeStatePaging(this.BespeakInfo, out count);
                // A non-empty result stores the code in the shared store and snapshots the dates
                // into BespeakInfo_pro, for the Yes branch of a later empty search.
                if (BeSpeakInfoList1.Count != 0)
                {
                    Common.CommonData.Instance.Pro_search_State = EarlierCode;
                    this.BespeakInfo_pro = new FENTERIO.Client.BeSpeakSrv.BeSpeak { SelectStartDate = BespeakInfo.SelectStartDate, SelectEndDate = BespeakInfo.SelectEndDate };
                    this.BeSpeakInfoList = this.BeSpeakInfoList1;
                    this.PageCount = count;
                }
                else if (BeSpeakInfoList1.Count == 0)
                {
                    // No accepts the empty result and shows an empty grid. Yes re-runs the query
                    // with the last stored code and the dates kept in BespeakInfo_pro.
                    if (MessageBoxResult.No == MessageBox.Show("本次搜索无数据，是否刷新？", "提示", MessageBoxButton.YesNo))
                    {
                        this.BeSpeakInfoList = this.BeSpeakInfoList1;
                        this.PageCount = count;
                    }
                    else
                    {
                        this.BespeakInfo = Common.CommonData.Instance.Pro_search_State as BeSpeak;
                        // Restores the code shown in the box from the last value stored in the
                        // shared store, then swaps BespeakInfo for the saved snapshot before
                        // resending.
                        EarlierCode = Common.CommonData.Instance.Pro_search_State.ToString();
                        this.BespeakInfo = this.BespeakInfo_pro;
                        this.BespeakInfo.StartNum = (PageIndex - 1) * pagesize + 1;
                        this.BespeakInfo.EndNum = PageIndex * pagesize;
                        this.BespeakInfo.CompanyID = c.CompanyID;
                        this.BespeakInfo.CustomerID = c.ID;
                        BespeakInfo.Admin = c.Administrators;
                        this.BespeakInfo.EarlierCode = EarlierCode;
                        BeSpeakInfoList = FENTERIO.Client.BeSpeakClient.Current.GetAllServeStatePaging(this.BespeakInfo, out count);
                        this.PageCount = count;
                        Common.CommonData.Instance.Pro_search_State = EarlierCode;
                        this.BespeakInfo_pro = new FENTERIO.Client.BeSpeakSrv.BeSpeak { SelectStartDate = BespeakInfo.SelectStartDate, SelectEndDate = BespeakInfo.SelectEndDate };
                    }
                }
            }
            else
            {
                // Unfiltered request built fresh on each call; only the row range and customer
                // fields are set.
                FENTERIO.Client.BeSpeakSrv.BeSpeak beSpeakCol = new FENTERIO.Client.BeSpeakSrv.BeSpeak();
                beSpeakCol.StartNum = (PageIndex - 1) * pagesize + 1;
                beSpeakCol.EndNum = PageIndex * pagesize;
                beSpeakCol.CompanyID = c.CompanyID;
                beSpeakCol.CustomerID = c.ID;
                beSpeakCol.Admin = c.Administrators;
                BeSpeakInfoList1 = FENTERIO.Client.BeSpeakClient.Current.GetAllServeStatePaging(beSpeakCol, out count);
                // Fixed constant values are placed in the shared store and in BespeakInfo's date
                // fields. The dates stay on BespeakInfo and are sent with later searched queries
                // unless they are replaced.
                Common.CommonData.Instance.Pro_search_State = "ؑǞňΠЊǝјЁĚҰ";
                // Keeping the unfiltered request as the snapshot gives the Yes branch of the first
                // empty search a request object to reuse.
                this.BespeakInfo_pro = beSpeakCol;
                BespeakInfo.SelectStartDate = "ؑǞňΠЊǝјЁ";
                BespeakInfo.SelectEndDate = "ؑǞňΠЊǝјЁ";
                this.BeSpeakInfoList = this.BeSpeakInfoList1;
                this.PageCount = count;
            }
            // The page's rows are copied one by one into the observable collection, so the view
            // gets one notification per row.
            if (ShowBeSpeakInfoList == null)
            {
                ShowBeSpeakInfoList = new ObservableCollection<BeSpeak>();
            }
            ShowBeSpeakInfoList.Clear();
            foreach (var item in BeSpeakInfoList)
            {
                ShowBeSpeakInfoList.Add(item);
            }
            //添加展示的进度条
            GetEarlierState(null);
        }
        /// <summary>
        /// 获取返修单业务的进度
        /// </summary>
        /// <param name="obj"></param>
        private void GetEarlierState(object obj)
        {
            // A null argument means the refresh came from PageChange, so the first row of the
            // current page is used. If the page is empty, an empty code is sent. A non-null
            // argument is the clicked row.
            string earlierCode = "";
            if (obj == null)
            {
                if (BeSpeakInfoList.Count != 0)
                {
                    earlierCode = BeSpeakInfoList[0].EarlierCode;
                }
            }
            else if (obj != null)
            {
                earlierCode = (obj as BeSpeak).EarlierCode.ToString();
            }
            int lastStateCode = 0;
            EarlierDetialList = EarlierDetailClient.Current.GetEarlierState(earlierCode);
            if (EarlierDetialList.Count != 0)
            {
                int i = 0;
                for (; i < EarlierDetialList.Count; i++)
                {
                    // Steps are numbered from 1 as text; the pending step appended below continues
                    // from the last number.
                    EarlierDetialList[i].code = (i + 1).ToString();
                    // State code 0 gets the start icon on the right. Codes 10, 30 and 90 get the
                    // finished icon on the left. Any other code gets the in-progress icon in the
                    // center. Every step except code 0 has its UserCode prefixed with a label.
                    if (EarlierDetialList[i].StateCode == 0)
                    {
                        EarlierDetialList[i].img = "..\\ICOS\\Images\\GreenStart.png";
                        EarlierDetialList[i].Position = "Right";
                    }
                    else if (EarlierDetialList[i].StateCode == 10 || EarlierDetialList[i].StateCode == 30 || EarlierDetialList[i].StateCode == 90)
                    {
                        EarlierDetialList[i].img = "..\\ICOS\\Images\\GreenOver.png";
                        EarlierDetialList[i].Position = "Left";
                        EarlierDetialList[i].UserCode = "工号：" + EarlierDetialList[i].UserCode;
                    }
                    else
                    {
                        EarlierDetialList[i].img = "..\\ICOS\\Images\\Greening.png";
                        EarlierDetialList[i].Position = "Center";
                        EarlierDetialList[i].UserCode = "工号：" + EarlierDetialList[i].UserCode;
                    }
                    EarlierDetialList[i].Color = "Green";
                    // (i + 2) % 2 == 1 is true when i is odd, which means the step number is even.
                    // Steps 2, 4, … show the lower label and steps 1, 3, … the upper one, so
                    // labels alternate along the bar.
                    if ((i + 2) % 2 == 1)
                    {
                        EarlierDetialList[i].ShowDown = "Visible";
                        EarlierDetialList[i].ShowUp = "Hidden";
                    }
                    else
                    {
                        EarlierDetialList[i].ShowDown = "Hidden";
                        EarlierDetialList[i].ShowUp = "Visible";
                    }
                }
            }
            // With two or more steps, the last step's state code decides whether a gray pending
            // step is appended. Codes outside the listed cases append nothing.
            if (EarlierDetialList.Count > 1)
            {
                lastStateCode = EarlierDetialList[EarlierDetialList.Count - 1].StateCode;
                switch (lastStateCode)
                {
                    case 20:
                        {
                            EarlierDetailEntity pendingStep = new EarlierDetailEntity();
                            pendingStep.img = "..\\ICOS\\Images\\greyOver.png";
                            pendingStep.Position = "Left";
                            // With four steps the last code is "4", so the pending step is "5".
                            // Since 5 is odd, it shows the upper label, keeping the same
                            // alternation as the loop above.
                            pendingStep.code = (Convert.ToInt32(EarlierDetialList[EarlierDetialList.Count - 1].code) + 1).ToString();
                            pendingStep.Color = "Gray";
                            pendingStep.StateName = "云桌面处理完成";
                            if (Convert.ToInt32(pendingStep.code) % 2 == 0)
                            {
                                pendingStep.ShowDown = "Visible";
                                pendingStep.ShowUp = "Hidden";
                            }
                            else
                            {
                                pendingStep.ShowDown = "Hidden";
                                pendingStep.ShowUp = "Visible";
                            }
                            EarlierDetialList.Add(pendingStep);
                        }
                        break;
                    // These codes share one pending step that differs from the case 20 step only
                    // in its StateName text.
                    case 21:
                    case 40:
                    case 50:
                    case 70:
                    case 80:
                    case 60:
                        {
                            EarlierDetailEntity pendingStep = new EarlierDetailEntity();
                            pendingStep.img = "..\\ICOS\\Images\\greyOver.png";
                            pendingStep.Position = "Left";
                            pendingStep.code = (Convert.ToInt32(EarlierDetialList[EarlierDetialList.Count - 1].code) + 1).ToString();
                            pendingStep.Color = "Gray";
                            pendingStep.StateName = "现场处理完成";
                            if (Convert.ToInt32(pendingStep.code) % 2 == 0)
                            {
                                pendingStep.ShowDown = "Visible";
                                pendingStep.ShowUp = "Hidden";
                            }
                            else
                            {
                                pendingStep.ShowDown = "Hidden";
                                pendingStep.ShowUp = "Visible";
                            }
                            EarlierDetialList.Add(pendingStep);
                        }
                        break;
                }
            }

            else if (EarlierDetialList.Count == 1)
            {
                // A single step always gets pending step "2". Two is even, so ShowDown is Visible,
                // which matches the loop's rule for even numbers.
                EarlierDetailEntity pendingStep = new EarlierDetailEntity();
                pendingStep.img = "..\\ICOS\\Images\\greyOver.png";
                pendingStep.Position = "Left";
                pendingStep.code = "2";
                pendingStep.StateName = "电话处理完成";
                pendingStep.Color = "Gray";
                pendingStep.ShowDown = "Visible";
                pendingStep.ShowUp = "Hidden";
                EarlierDetialList.Add(pendingStep);
            }
            this.EarlierDetialList1 = EarlierDetialList;
        }

        /// <summary>
        /// 点击第几行的内容，展示此行返修单的详细信息页面
        /// </summary>
        /// <param name="obj"></param>
        private void BehaviourCommandExecute(object obj)
        {
            // The full record is fetched again by the row's ID rather than using the grid row, and
            // shown in a modal window. A null argument does nothing.
            if (obj != null)
            {
                FENTERIO.Client.BeSpeakSrv.BeSpeak be = BeSpeakClient.Current.GetTheServeStateInfoByID(((obj as BeSpeak).ID));
                BeSpeakWindow info = new BeSpeakWindow();
                info.BeSpeak = be;
                info.ShowDialog();
            }
        }
        /// <summary>
        /// 前端可设置分页大小，点击后改变分页信息
        /// </summary>
        /// <param name="pagesize">每页展示的数据数目</param>
        public void PageSizeChanged(int pagesize)
        {
            // The new size is stored and the total is recalculated from it before the page is
            // fetched.
            PageSize = pagesize;
            // PageCount still holds the record count from the previous fetch, so TotalPage is
            // recalculated from it before the new page size is used to fetch.
            TotalPage = Convert.ToInt32(Math.Ceiling((double)(PageCount / (double)(PageSize))));
            PageChange(pagesize, PageIndex);
        }
        /// <summary>
        /// Advances the five-page window and clamps it to the last one. With TotalPage 12 there are
        /// three windows, and moving from window 2 to 3 skips 10 links and shows pages 11 and 12.
        /// </summary>
        private  void Next()
        {
            CanCurrentPage = canCurrentPage + 1;
            ListPageCount = Convert.ToInt32(Math.Ceiling(TotalPage / 5.0));
            if (CanCurrentPage >= ListPageCount)
            {
                CanCurrentPage = ListPageCount;
            }
            ShowPage = PageEach.Skip((CanCurrentPage - 1) * 5).Take(5).ToList();
        }

        /// <summary>
        /// Moves back one window and clamps at 1; the shown links are rebuilt from PageEach.
        /// </summary>
        private void Previous()
        {
            CanCurrentPage = canCurrentPage - 1;
            if (CanCurrentPage <= 1)
            {
                CanCurrentPage = 1;

            }
            ShowPage = PageEach.Skip((CanCurrentPage - 1) * 5).Take(5).ToList();
        }

        public void PageOpen(string name)
        {
            // PageIndex is updated before the fetch so later next/previous steps count from the
            // clicked page. The window does not move, because the clicked link is already in it.
            int pageindex = Convert.ToInt32(name);
            PageIndex = pageindex;//很关键
            PageChange(PageSize, pageindex);
        }
        public void GoToPage()
        {
            // An empty box does nothing; non-numeric text shows a prompt and clears the box.
            if (!string.IsNullOrEmpty(jumpPageIndex))//捕获null异常
            {
                //值带字母表则提示输入数字
                int value = 0;
                if (!int.TryParse(JumpPageIndex, out value))
                {
                    MessageBox.Show("请输入数字！");
                    JumpPageIndex = "";
                }
                else
                {
                    int TargetPage = Convert.ToInt32(JumpPageIndex);
                    // Only pages 1 to TotalPage are accepted. When there are no records TotalPage
                    // is 0, so every target is rejected.
                    if (TargetPage < 1 || TargetPage > TotalPage)
                    {
                        MessageBox.Show("超出页码范围！");
                    }
                    else
                    {
                        PageChange(pageSize, TargetPage);
                        PageIndex = Convert.ToInt32(JumpPageIndex);
                        // The window is moved to the one containing the target: page 7 gives
                        // ceil(7 / 5.0) = 2, so ShowPage lists pages 6 to 10.
                        CanCurrentPage = Convert.ToInt32(Math.Ceiling(TargetPage / 5.0));
                        ShowPage = PageEach.Skip((CanCurrentPage - 1) * 5).Take(5).ToList();
                    }
                }
            }
        }
        /// <summary>
        /// Going from page 5 to 6, ceil(6 / 5.0) = 2 is greater than the current window 1, so Next
        /// slides the links before the fetch. The fetch runs only while the new page is at most
        /// TotalPage.
        /// </summary>
        public void GoToNextPage()
        {
            int pageindex = PageIndex + 1;
            int canpagecount = Convert.ToInt32(Math.Ceiling(pageindex / 5.0));
            if (canpagecount > CanCurrentPage)
            {
                Next();
            }
            if (pageindex < (TotalPage + 1))
            {
                PageIndex = PageIndex + 1;
                PageChange(pageSize, pageindex);
            }
            else
            {
                MessageBox.Show("已经是最后一页");
            }
        }
        /// <summary>
        /// Going from page 6 to 5, ceil(5 / 5.0) = 1 is less than window 2, so Previous slides
        /// back. From page 1 the target is 0, and a message is shown instead of a fetch.
        /// </summary>
        public void GoToPrePage()
        {
            int pageindex = PageIndex - 1;
            int canpagecount = Convert.ToInt32(Math.Ceiling(pageindex / 5.0));
            if (canpagecount < CanCurrentPage)
            {
                Previous();
            }
            if (pageindex > 0)
            {
                PageIndex = PageIndex - 1;
                PageChange(pageSize, pageindex);
            }
            else
            {
                MessageBox.Show("已经是第一页");
            }
        }
        public void GoToHomePage()
        {
            // The backing fields are written directly without notification. GoToPage then
            // validates the value, fetches, raises PageIndex and moves the window to window 1.
            pageIndex = 1;
            jumpPageIndex = pageIndex.ToString();
            GoToPage();
        }
        public void GoToBackPage()
        {
            // Targets the last page through the same GoToPage path. With TotalPage 0 the target is
            // 0, and GoToPage reports it as out of range.
            pageIndex = TotalPage;
            jumpPageIndex = pageIndex.ToString();
            GoToPage();
        }
    }
}
