/*
 * Backs a paged listing of hotline service records for the signed-in customer. Each load builds a
 * HotLine query carrying a date window, the customer's service number and a 1-based row range,
 * then asks HotlineServiceListingClient for that page and the total row count, and copies the rows
 * into ShowHotlineServiceListing for the view. Page numbers are kept as PageLink entries in
 * PageEach and shown five at a time through ShowPage, and CanCurrentPage names which group of five
 * is visible. The constructor runs the first load before it wires up the paging commands. Opening
 * a row fetches its full detail into a HotlineWindow, and that window is reused per record ID
 * across all instances through the static hotNews list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using FENTERIO.Client.HotlineServiceListingSrv;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.ViewModel;
using FENTERIO.Client;
using FENTERIO.Common;
using System.ServiceModel;
using FENTERIO.Client.CustomerSrv;

using Customer = FENTERIO.Client.CustomerSrv.Customer;

namespace FENTERIO.ClientSide.ViewModels
{
    class HotlineServiceListingControlVM : NotificationObject
    {
        /// <summary>
        /// These are static and bound the date range for every load after the first.
        /// </summary>
        public static DateTime StartTime = Convert.ToDateTime("1900-01-01");

        /// <summary>
        /// Sent as the upper bound on every load; nothing in this class changes it.
        /// </summary>
        public static DateTime EndTime = Convert.ToDateTime("9990-01-01");
        /// <summary>
        /// Shared by every instance, with one reader per opened record matched by the record's ID,
        /// so clicking a record that is already open raises its window instead of creating another.
        /// </summary>
        public static List<NewsReader<HotLine, HotlineWindow>> hotNews = new List<NewsReader<HotLine, HotlineWindow>>();
        /// <summary>
        /// One page-number link; Name holds the 1-based page number as text, built in
        /// ShowHotlineServiceCommandExecute.
        /// </summary>
        public class PageLink
        {
            public string Name { get; set; }
        }

        private List<HotLine> hotlineSerList;

        /// <summary>
        /// Rows of the last page returned by the service; ShowHotlineServiceListing is refilled
        /// from this list.
        /// </summary>
        public List<HotLine> HotlineSerList
        {
            get { return hotlineSerList; }
            set
            {
                hotlineSerList = value;
                RaisePropertyChanged("HotlineSerList");
            }
        }


        private ObservableCollection<HotLine> showHotlineServiceListing;
        /// <summary>
        /// Collection bound to the view; the loads clear and refill the same instance once it
        /// exists.
        /// </summary>
        public  ObservableCollection<HotLine> ShowHotlineServiceListing
        {
            get
            {
                return showHotlineServiceListing;
            }
            set
            {
                showHotlineServiceListing = value;
                RaisePropertyChanged("ShowHotlineServiceListing");
            }
        }


        public HotLine HotLine { get; set; }

        public DelegateCommand ClickCommand { get; set; }
        /// <summary>
        /// Fetches one page with inclusive 1-based row bounds: pagesize 10 and PageIndex 3 give
        /// StartNum 21 and EndNum 30. CommonData.Instance.CustomerInfo must be a Customer, or
        /// customerInfo is null and reading ServiceNO throws.
        /// </summary>
        private void Load(int pagesize, int PageIndex)
        {
            Customer customerInfo = CommonData.Instance.CustomerInfo as FENTERIO.Client.CustomerSrv.Customer;
            HotLine hotline = new HotLine();
            // The first Load after construction sets StartTime to three months ago, so the later
            // pages of that list query the same window. Every later call sends StartTime.
            if (isFirst)
            {
                StartTime = DateTime.Now.AddMonths(-3);
                hotline.HLSL_StartTime = StartTime.ToShortDateString();
                if (StartTime.ToShortDateString() == null)
                {
                    hotline.HLSL_StartTime = "";
                }
                isFirst = false;
            }
            else
            {
                hotline.HLSL_StartTime = StartTime.ToShortDateString();
            }
            hotline.HLSL_EndTime = EndTime.ToShortDateString();
            hotline.HLSL_ServiceNO = customerInfo.ServiceNO;
            hotline.StartNum = (PageIndex - 1) * pagesize + 1;
            hotline.EndNum = PageIndex * pagesize;
            int i = 0;
            // The service returns the page rows and writes a total into i; the other methods
            // divide PageCount by PageSize to get TotalPage, so it is used as a row count, not a
            // page count.
            HotlineSerList = HotlineServiceListingClient.Current.GetTheHotlineServiceListingAllByDateTimePaging(hotline, out i);
            PageCount = i;
            if (ShowHotlineServiceListing == null)
            {
                ShowHotlineServiceListing = new ObservableCollection<HotLine>();
            }
            ShowHotlineServiceListing.Clear();
            foreach (HotLine hot in HotlineSerList)
            {
                ShowHotlineServiceListing.Add(hot);
            }
        }
        public ICommand PageChangeCommand { get; set; }
        public ICommand SearchCommand { get; set; }

     
        //给点击事件指定方法
        public ICommand BehaviourCommand { get; set; }

        /// <summary>
        /// The clicked item is passed on with 'as', so anything that is not a HotLine reaches
        /// GetAllHotLineByID as null. The detail is fetched before the lookup because hotNews is
        /// matched on the ID of the returned detail.
        /// </summary>
        private void BehaviourCommandExecute(object obj)
        {
            if (obj != null)
            {
                NewsReader<HotLine, HotlineWindow> nrView;
                HotLine detail=HotlineServiceListingClient.Current.GetAllHotLineByID(obj as HotLine);
              
                // nw holds the detail record and nrw holds the window that shows it.
                nrView = hotNews.FirstOrDefault(t => t.nw.ID == detail.ID);
                if (nrView == null)
                {
                    nrView = new NewsReader<HotLine, HotlineWindow>();
                    nrView.nrw = new HotlineWindow();
                    nrView.nw =detail;
                    nrView.nrw.HotLine = detail;
                    hotNews.Add(nrView);
                    nrView.nrw.Show();
                    nrView.nrw.Topmost = true;
                }
                else
                {
                    if (nrView.nrw.WindowState == WindowState.Minimized)
                    {
                        nrView.nrw.WindowState = WindowState.Normal;
                    }
                    // Clearing Topmost on every tracked window first leaves only the selected one
                    // above the others.
                    foreach (var un in hotNews)
                    {
                        un.nrw.Topmost = false;
                    }
                    nrView.nrw.Topmost = true;
                }
            }
          
        }

        /// <summary>
        /// 界面显现出来显示此方法，默认只显示十条记录
        /// </summary>
        public void ShowHotlineServiceCommandExecute()
        {
            // Resets to page 1, the first group of links and a page size of 10; PageChangeCommand
            // also runs this method, so it puts the list back in its starting state.
            PageIndex = 1;
            CanCurrentPage = 1;
            PageSize = 10;
            Load(PageSize, PageIndex);
            // Rounds up, so 23 rows at 10 per page gives 2.3 and then 3 pages. With no rows
            // TotalPage is 0 and PageEach stays empty.
            TotalPage = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(PageCount) / PageSize));
            PageEach = new List<PageLink>();
            for (int index = 1; index <= TotalPage; index++)
            {
                PageLink page = new PageLink();
                page.Name = index.ToString();
                PageEach.Add(page);
            }
            // Only the first five links are shown; Next, Previous and GoToPage move this window in
            // steps of five.
            ShowPage = PageEach.Take<PageLink>(5).ToList();
            if (ShowHotlineServiceListing == null)
            {
                ShowHotlineServiceListing = new ObservableCollection<HotLine>();
            }
            ShowHotlineServiceListing.Clear();
            foreach (HotLine hot in HotlineSerList)
            {
                ShowHotlineServiceListing.Add(hot);
            }
        }

        /// <summary>
        /// Number of five-link groups; only Next sets it.
        /// </summary>
        private int listPageCount;

        /// <summary>
        /// 1-based index of the visible group of five page links.
        /// </summary>
        private int canCurrentPage;

        private int pageIndex = 1;

        private int pageCount = 0;

        private int totalPage;

        private int pageSize;

        /// <summary>
        /// This flag is per instance while StartTime is static, so each new view model moves the
        /// shared StartTime again on its first load.
        /// </summary>
        private bool isFirst = true;
        public List<PageLink> PageEach { 
            get 
            {
                return pageEach;
            }
            set
            {
                pageEach = value;
                RaisePropertyChanged("PageEach") ;
            }
        }
        public List<PageLink> ShowPage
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

        private List<PageLink> pageEach;
        private List<PageLink> showPage;
        public int ListPageCount
        {
            get
            {
                return listPageCount;
            }
            set 
            {
                listPageCount = value;
                RaisePropertyChanged("ListPageCount");
            }
        }

        private string jumpPageIndex;

        /// <summary>
        /// Text of the jump target. GoToPage parses it, and GoToHomePage and GoToBackPage write the
        /// field directly before they call GoToPage.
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


        public int CanCurrentPage
        {
            get
            {
                return this.canCurrentPage;
            }
            set
            {
                this.canCurrentPage = value;
                RaisePropertyChanged("CanCurrentPage");
            }

        }


        public int PageIndex
        {
            get
            {
                return this.pageIndex;
            }
            set
            {
                this.pageIndex = value;
                RaisePropertyChanged("PageIndex");
            }

        }


        public int PageCount
        {
            get
            {
                return this.pageCount;
            }
            set
            {
                this.pageCount = value;
                RaisePropertyChanged("PageCount");
            }
        }
        public int TotalPage
        {
            get
            {
                return this.totalPage;
            }
            set
            {
                this.totalPage = value;
                RaisePropertyChanged("TotalPage");
            }

        }

        public int PageSize
        {
            get
            {
                return this.pageSize;
            }
            set
            {
                this.pageSize = value;
                RaisePropertyChanged("PageSize");
            }
        }

        /// <summary>
        /// Keeps the current PageIndex with the new size, so a move from 10 to 20 rows while on
        /// page 3 requests rows 41 to 60.
        /// </summary>
        public void PageSizeChanged(int pagesize)
        {
            PageSize = pagesize;
            TotalPage = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(PageCount) / PageSize));
            this.Load(pagesize, PageIndex);
        }

        /// <summary>
        /// Moves to the next group, capped at the last one: TotalPage 12 gives ListPageCount 3, so
        /// CanCurrentPage stops at 3 and shows links 11 and 12.
        /// </summary>
        private void Next()
        {
            CanCurrentPage = canCurrentPage + 1;
            ListPageCount = Convert.ToInt32(Math.Ceiling(TotalPage / 5d));
            if (CanCurrentPage >= ListPageCount)
            {
                CanCurrentPage = ListPageCount;
            }
            ShowPage = PageEach.Skip((CanCurrentPage - 1) * 5).Take(5).ToList();
        }

        /// <summary>
        /// Moves to the previous group, never below group 1.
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

        //页面显示
        private void PageOpen(string name)
        {
            // This expects a page-number string like the ones generated for PageLink.Name.
            // Non-numeric text throws.
            int index = Convert.ToInt32(name);
            // PageIndex is set before the load so it matches the requested page; the visible link
            // group is not changed.
            PageIndex = index;
            Load(PageSize, index);
        }

        ////跳转
        public void GoToPage()
        {
            // Empty text does nothing. Text that is not a number is cleared, while a number
            // outside 1..TotalPage is kept and only reported.
            if (!string.IsNullOrEmpty(jumpPageIndex))
            {
                int j = 0;
                if (!int.TryParse(jumpPageIndex, out j))
                {
                    MessageBox.Show("请输入数字！");
                    JumpPageIndex = "";
                    return;
                }
                int index = Convert.ToInt32(jumpPageIndex);
                if (index < 1 || index > TotalPage)
                {

                    MessageBox.Show("超出页码范围！");
                    return;
                }
                else
                {
                    Load(pageSize, index);
                    PageIndex = Convert.ToInt32(jumpPageIndex);
                    // Picks the group that holds the target page: page 7 gives ceiling(7/5) = 2,
                    // so links 6 to 10 are shown.
                    CanCurrentPage = Convert.ToInt32(Math.Ceiling(index / 5d));
                    ShowPage = PageEach.Skip((CanCurrentPage - 1) * 5).Take(5).ToList();
                }
            }
        }

        /// <summary>
        /// Works out the target page and its group first: from page 5 the target is page 6, which
        /// is in group 2, so Next shifts the links before the load. Next caps at the last group, so
        /// this stays in range even on the last page.
        /// </summary>
        private void GoToNextPage()
        {
            int pageIndex = PageIndex + 1;
            int pageListIndex = Convert.ToInt32(Math.Ceiling(pageIndex / 5d));
            if (pageListIndex > CanCurrentPage)
            {
                Next();
            }
            if (pageIndex <= TotalPage)
            {
                PageIndex += 1;
                Load(pageSize, pageIndex);
            }
            else
            {
                MessageBox.Show("已经是最后一页");
            }
        }

        /// <summary>
        /// From page 6 the target is page 5, which is in group 1, so Previous shifts the links
        /// back. From page 1 the target is 0 and ceiling(0/5) is 0, so Previous runs but stays at
        /// group 1.
        /// </summary>
        private void GoToPrePage()
        {
            int pageIndex = PageIndex - 1;
            int pageListIndex = Convert.ToInt32(Math.Ceiling(pageIndex / 5d));
            if (pageListIndex < CanCurrentPage)
            {
                Previous();
            }
            if (pageIndex > 0)
            {
                PageIndex -= 1;
                Load(pageSize, pageIndex);
            }
            else
            {
                MessageBox.Show("已经是第一页");
            }
        }

        /// <summary>
        /// Sets the backing fields without notification and lets GoToPage do the range check, the
        /// load and the group update; PageIndex is raised there.
        /// </summary>
        private void GoToHomePage()
        {
            pageIndex = 1;
            jumpPageIndex = pageIndex.ToString();
            GoToPage();
        }

        private void GoToBackPage()
        {
            // When TotalPage is 0, GoToPage rejects the jump as out of range.
            pageIndex = TotalPage;
            jumpPageIndex = pageIndex.ToString();
            GoToPage();
        }

        public ICommand NextPage { get; set; }
        public ICommand PrePage { get; set; }
        public ICommand ChangePage { get; set; }
        public ICommand GoPage { get; set; }
        public ICommand GoNextPage { get; set; }
        public ICommand GoPrePage { get; set; }
        public ICommand HomePage { get; set; }
        public ICommand BackPage { get; set; }
        /// <summary>
        /// Page one is loaded before the paging commands are created, so an exception from the
        /// service or a missing customer leaves the constructor.
        /// </summary>
        public HotlineServiceListingControlVM()
        {
            this.BehaviourCommand = new DelegateCommand<object>(this.BehaviourCommandExecute);

            ShowHotlineServiceCommandExecute();
            PageChangeCommand = new DelegateCommand(this.ShowHotlineServiceCommandExecute);
            NextPage = new DelegateCommand(GoToNextPage);
            PrePage = new DelegateCommand(GoToPrePage);
            // ChangePage takes the page number as a string, the same form as PageLink.Name, and
            // PageOpen converts it.
            ChangePage = new DelegateCommand<string>(PageOpen);
            GoPage = new DelegateCommand(GoToPage);
            // GoNextPage shares GoToNextPage with NextPage, and GoPrePage shares GoToPrePage with
            // PrePage.
            GoNextPage = new DelegateCommand(GoToNextPage);
            GoPrePage = new DelegateCommand(GoToPrePage);
            HomePage = new DelegateCommand(GoToHomePage);
            BackPage = new DelegateCommand(GoToBackPage);
        }
    }
}
