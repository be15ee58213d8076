/*
 * Backs a WPF view that lists the logged-in customer's saved documents, videos and questions, with
 * title and type search, paging, opening an item and removing it from the saved list. The
 * constructor calls LoadList, which resets paging and calls GetCollectionByPaging. That method
 * fills the shared Collect query with a row range, customer ID and keywords, asks
 * ShowCollectionClient for one page, copies the rows into CollectListNewShow and groups the
 * default collection view by Type. Flag chooses between the search query and the unfiltered
 * reload, and Pro_search keeps the last search that found rows so an empty search can be undone.
 * Page buttons come in windows of five: PageEach holds every page, CanCurrentPage says which
 * window shows, and ShowPage holds that window.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Data;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.ViewModel;
using Microsoft.Win32;

using FENTERIO.Client;
using FENTERIO.Client.CustomerSrv;
using FENTERIO.Client.ShowCollectionSrv;
using FENTERIO.Client.QuestionsSrv;
using FENTERIO.Client.VideoSrv;
using FENTERIO.Client.DocumentSrv;
using FENTERIO.Client.CollectSrv;
namespace FENTERIO.ClientSide.ViewModels
{
    /// <summary>
    /// NotificationObject supplies RaisePropertyChanged, which the bound setters call so the view
    /// picks up each new value.
    /// </summary>
    class ShowCollectionVM : NotificationObject
    {
        #region 字段


        private ICommand showClick;

        /// <summary>
        /// Rows of the page now shown, as returned by the service; each query replaces the whole
        /// list rather than changing it in place.
        /// </summary>
        private List<GlobalSearch> collectListNew;

        public ICommand ShowClick
        {
            get { return showClick; }
            set { showClick = value; }
        }

        /// <summary>
        /// One instance is kept after the first query and cleared and refilled each time, so the
        /// view bound to it sees item changes rather than a new object.
        /// </summary>
        private ObservableCollection<GlobalSearch> collectListNewShow;
        /// <summary>
        /// Total matching rows reported through the service's out parameter, not the rows on this
        /// page; TotalPage is derived from it.
        /// </summary>
        private int collectCount;
        /// <summary>
        /// When true, GetCollectionByPaging runs the user's search. When false, it reloads the
        /// unfiltered list. Search sets it to true and refresh sets it back to false.
        /// </summary>
        public bool Flag = false;
        /// <summary>
        /// Default view over CollectListNew, grouped by Type in LoadCollectView.
        /// </summary>
        private ICollectionView groupView;
        /// <summary>
        /// Raw result of the search branch, held here until it is checked for emptiness and only
        /// then copied to CollectListNew.
        /// </summary>
        private List<GlobalSearch> collectListNew1;
        private string title;
        /// <summary>
        /// Query object reused by every call, so fields not reset, such as Type set from the view,
        /// carry over to later page turns until the unfiltered reload clears them.
        /// </summary>
        private GlobalSearch collect;
        private List<SelectType> catelist;
        /// <summary>
        /// Backing field for Catelist1; its getter overwrites it on every read.
        /// </summary>
        private List<SelectType> catelist1;

        /// <summary>
        /// One DocPage per page, named "1" to TotalPage, rebuilt after each full load or search.
        /// </summary>
        private List<DocPage> pageEach;

        /// <summary>
        /// The five-or-fewer page buttons of the current window, taken from PageEach.
        /// </summary>
        private List<DocPage> showPage;

        /// <summary>
        /// Number of five-page windows; only Next sets it.
        /// </summary>
        private int pageCount;

        /// <summary>
        /// 1-based window number: window k covers pages 5k-4 to 5k.
        /// </summary>
        private int canCurrentPage;

        /// <summary>
        /// Text of the go-to-page box; GoToHomePage and GoToBackPage write this field directly
        /// before calling GoToPage.
        /// </summary>
        private string pageIndex;

        private int totalPage;

        private int currentPage;

        private int pageSize;

        /// <summary>
        /// Cleared by MouseMove and set again by MouseLeave; BehaviourCommandExecute opens nothing
        /// while it is false.
        /// </summary>
        private bool canOpen = true;

        #endregion


        #region 属性
        public ICollectionView GroupView
        {
            get
            {
                return groupView;
            }
            set
            {
                groupView = value;
            }
        }
        public List<GlobalSearch> CollectListNew
        {
            get
            {
                return collectListNew;

            }
            set
            {
                collectListNew = value;
                this.RaisePropertyChanged("CollectListNew");
            } 
        }
        public ObservableCollection<GlobalSearch> CollectListNewShow
        {
            get
            {
                return collectListNewShow;
            }
            set
            {
                collectListNewShow = value;
                this.RaisePropertyChanged("CollectListNewShow");
            }
        }

        public List<GlobalSearch> CollectListNew1
        {
            get
            {
                return collectListNew1;
            }
            set
            {
                collectListNew1 = value;
                this.RaisePropertyChanged("CollectListNew1");
            }
        }
        public string Title
        {
            get
            {
                return title;
            }
            set
            {
                title = value;
                this.RaisePropertyChanged("Title");
            }
        }
        public int CollectCount
        {
            get
            {
                return collectCount;
            }
            set
            {

                collectCount = value;
                this.RaisePropertyChanged("CollectCount");
            }
        }


        /// <summary>
        /// 搜索临时变量
        /// </summary>
        public GlobalSearch Pro_search { get; set; }

        /// <summary>
        /// 收藏搜索条件
        /// </summary>
        public GlobalSearch Collect
        {
            get
            {
                // Created on first read, so GetCollectionByPaging never finds Collect null;
                // setting null only lasts until the next read builds a fresh empty query.
                if (collect == null)
                {
                    collect = new GlobalSearch();
                }
                return collect;
            }
            set
            {
                collect = value;
                this.RaisePropertyChanged("Collect");
            }
        }


        /// <summary>
        /// 类型列表
        /// </summary>
        public List<SelectType> Catelist
        {
            get
            {
                return catelist;
            }
            set
            {
                catelist = value;
                this.RaisePropertyChanged("Catelist");
            }
        }
        public List<SelectType> Catelist1
        {
            
            get
            {
                // Every read builds a new list of four entries, the first with empty name and ID,
                // then the three category names that BehaviourCommandExecute and
                // NotCollectCommandExecute switch on; a value set through the setter is replaced
                // on the next read.
                catelist1 = new List<SelectType> {
                new SelectType{Name="", ID=""},
                new SelectType{Name="文档中心",ID="文档中心"}, new SelectType{Name="视频中心",ID="视频中心"},new SelectType{Name="问题解答",ID="问题解答"}};
                return catelist1;
            }
            set
            {
                catelist1 = value;
                this.RaisePropertyChanged("Catelist1");

            }

        }

        #endregion


        public ShowCollectionVM()
        {

            // The first query runs here, with Flag false, before any command exists, so
            // construction waits on the service call and also sets Pro_search through the
            // unfiltered branch.
            LoadList();



            //注册命令
            this.SearchCommand = new DelegateCommand(SearchCommandExecute);
            this.BehaviourCommand = new DelegateCommand<object>(BehaviourCommandExecute);
            this.NotCollectCommand = new DelegateCommand<object>(NotCollectCommandExecute);
            this.RefreshCommand = new DelegateCommand(RefreshCommandExecute);
            this.MouseMoveCommand = new DelegateCommand(MouseMove);
            this.MouseLeaveCommand = new DelegateCommand(MouseLeave);
            // NextPage and GoNextPage both run GoToNextPage, and PrePage and GoPrePage both run
            // GoToPrePage, so either pair of bindings pages the same way.
            this.NextPage = new DelegateCommand(GoToNextPage);
            this.PrePage = new DelegateCommand(GoToPrePage);
            this.ChangePage = new DelegateCommand<string>(PageOpen);
            this.GoPage = new DelegateCommand(GoToPage);
            this.GoNextPage = new DelegateCommand(GoToNextPage);
            this.GoPrePage = new DelegateCommand(GoToPrePage);
            this.HomePage = new DelegateCommand(GoToHomePage);
            this.BackPage = new DelegateCommand(GoToBackPage);

        }






        #region 方法

        /// <summary>
        /// 查询基础数据
        /// </summary>
        /// <param name="pagesize"></param>
        /// <param name="currentpage"></param>
        private void GetCollectionByPaging(int pagesize, int currentpage)
        {
            // 1-based inclusive row range: page 3 at 20 per page asks for rows 41 to 60.
            Collect.StartNum = (currentpage - 1) * pagesize + 1;
            // Page 1 at 20 per page gives rows 1 to 20.
            Collect.EndNum = currentpage * pagesize;
            // When no Customer is logged in, CustomID keeps whatever value the query object
            // already held.
            if (Common.CommonData.Instance.CustomerInfo is Customer)
                Collect.CustomID = ((Customer)Common.CommonData.Instance.CustomerInfo).ID;
            // A blank box or the placeholder prompt text means no keyword, so the query is not
            // filtered by title.
            if (string.IsNullOrEmpty(Title) || Title=="请输入收藏标题" || Title.Trim() == "")
            {
                Collect.Key = new string[] { };
            }
            else
            {
                // The whole title goes in as one keyword; it is not split into words.
                Collect.Key = new string[] { Title };
            }

            int count;
            CollectListNew1 = new List<GlobalSearch>();
            if (Flag)
            {
                count = 0;
                CollectListNew1 = ShowCollectionClient.Current.GetCollenctionListBy(Collect, out count);

                // A search that found rows is recorded through ProSearchTerm as the one to restore
                // if a later search comes back empty.
                if (CollectListNew1.Count != 0)
                {
                    ProSearchTerm(Title, Collect.Type);
                    CollectListNew = CollectListNew1;
                    CollectCount = count;
                }
                else if (CollectListNew1.Count == 0)
                {
                    // No shows the empty result. Yes restores the previous search from Pro_search,
                    // queries again and puts its title back in the box. Pro_search is already set
                    // here because the constructor loads with Flag false, which calls
                    // ProSearchTerm first.
                    if (MessageBox.Show("本次搜索无数据，是否刷新？", "提示", MessageBoxButton.YesNo) == MessageBoxResult.No)
                    {
                        // The empty list replaces the shown rows and CollectCount becomes the
                        // count the service returned for it.
                        CollectListNew = CollectListNew1;
                        CollectCount = count;
                    }
                    else
                    {
                        // Type is restored along with the keywords so the repeated query matches
                        // the earlier successful search exactly.
                        Collect.Key = Pro_search.Key;
                        Collect.Type = Pro_search.Type;
                        CollectListNew = ShowCollectionClient.Current.GetCollenctionListBy(Collect, out count);
                        CollectCount = count;
                        // Title is set after the query, so the box shows the restored search text
                        // without affecting the query just run.
                        this.Title = Pro_search.Title;
                    }
                }
            }
            else
            {
                // Clearing Type, Title and Key makes this an unfiltered load of every saved item
                // for the customer.
                Collect.Type = "";
                Collect.Title = "";
                Collect.Key = new string[] { };
                count = 0;
                CollectListNew = ShowCollectionClient.Current.GetCollenctionListBy(Collect, out count);
                CollectCount = count;
                // Resetting Pro_search to an empty search means a later empty search that the user
                // chooses to undo falls back to the unfiltered list.
                ProSearchTerm("", "");
                this.Title = "";
            }
            // ShowList must run after CollectListNew is set, and LoadCollectView regroups the
            // newly assigned list.
            ShowList();
            LoadCollectView();


        }


        /// <summary>
        /// Builds the snapshot that the empty-result branch restores; the blank and placeholder
        /// rule matches GetCollectionByPaging, so the saved Key equals what that query sent.
        /// </summary>
        private void ProSearchTerm(string titlepro, string type)
        {
            GlobalSearch collsearch = new GlobalSearch();
            // Title is stored as given, even when it is the placeholder, because it is written
            // back into the search box on restore.
            collsearch.Title = titlepro;
            if (string.IsNullOrEmpty(titlepro) || titlepro == "请输入收藏标题" || titlepro.Trim() == "")
            {
                collsearch.Key = new string[] { };
            }
            else
            {
                collsearch.Key = new string[] { titlepro };
            }
            collsearch.Type = type;

            this.Pro_search = collsearch;
        }


        /// <summary>
        /// Mirrors CollectListNew into the observable collection the view binds to, keeping item
        /// order.
        /// </summary>
        private void ShowList()
        {
            if (CollectListNewShow == null)
                CollectListNewShow = new ObservableCollection<GlobalSearch>();
            else
                CollectListNewShow.Clear();
            foreach (var item in CollectListNew)
            {

                CollectListNewShow.Add(item);

            }
        }


        //基础数据查询
        private void LoadList()
        {
            #region 初始化
            // Catelist receives a freshly built copy of the four category entries from Catelist1.
            Catelist = Catelist1;

            CurrentPage = 1;//当前页数，默认第一页 
            CanCurrentPage = 1;//集合当前页数，默认为1
            PageSize = 20;//页面大小，默认20条记录/页
            // Loads page 1 before the page count is computed, because TotalPage needs the
            // CollectCount this query sets.
            GetCollectionByPaging(PageSize, CurrentPage);
            #endregion


            // Example: 45 rows at 20 per page gives ceiling(2.25) = 3 pages; 0 rows gives 0 pages,
            // so PageEach and ShowPage end up empty.
            TotalPage = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(CollectCount) / Convert.ToDouble(PageSize)));//计算总页数
            //组织第一次的分页列表
            PageEach = new List<DocPage>();
            // Names are the page numbers as text; PageOpen parses them back with Convert.ToInt32.
            for (int i = 1; i <= TotalPage; i++)
            {
                DocPage p = new DocPage() { Name = i.ToString() };
                PageEach.Add(p);
            }
            //获取集合的前5条记录
            ShowPage = PageEach.Take(5).ToList();
        }








        /// <summary>
        /// 搜索命令
        /// </summary>
        public void SearchCommandExecute()
        {
            // With no logged-in Customer the search does nothing and Flag stays as it was.
            if (!(Common.CommonData.Instance.CustomerInfo as Customer is Customer))
            {
                return;
            }
            // Flag stays true after this call, so later page turns keep the search filter until a
            // refresh sets it back to false.
            Flag = true;
            CurrentPage = 1;//当前页数，默认第一页 
            CanCurrentPage = 1;//集合当前页数，默认为1
            PageSize = 20;//页面大小，默认20条记录/页
            GetCollectionByPaging(PageSize, CurrentPage);

            // Same page count and window rebuild as LoadList, now using the search result's total.
            TotalPage = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(CollectCount) / Convert.ToDouble(PageSize)));//计算总页数
            //组织第一次的分页列表
            PageEach = new List<DocPage>();
            for (int i = 1; i <= TotalPage; i++)
            {
                DocPage p = new DocPage() { Name = i.ToString() };
                PageEach.Add(p);
            }
            //获取集合的前5条记录
            ShowPage = PageEach.Take(5).ToList();

        }


        /// <summary>
        /// Opens a saved item according to its Type, fetching the full record by EntityID from the
        /// matching service; types other than the three names are ignored.
        /// </summary>
        private void BehaviourCommandExecute(object obj)
        {
            if (canOpen)
            {
                if (obj != null)
                {
                    GlobalSearch GlobalSearch = obj as GlobalSearch;

                    if (GlobalSearch.Type == "文档中心")
                    {
                        // The document is fetched and handed to ReadPDFAndPlayVideo with no check
                        // of its own on the result.
                        Document doc = DocumentClient.Current.GetTheDocumentByID(GlobalSearch.EntityID);
                        ReadPDFAndPlayVideo.Current.ReadDocument(doc);
                    }
                    else if (GlobalSearch.Type == "视频中心")
                    {
                        Video video = VideoClient.Current.GetTheVideoByID(GlobalSearch.EntityID);

                        // PlayVideo reports whether playback started; when it did not, the method
                        // returns before any score is added.
                        bool isPlay = ReadPDFAndPlayVideo.Current.PlayVideo(video);

                        if (!isPlay)
                            return;

                        //登录用户记录积分
                        AddScore.CustomerAddScore(ModelMark.ZXPXGK);
                    }
                    else if (GlobalSearch.Type == "问题解答")
                    {

                        // The question service is queried with a Question that carries only the
                        // ID.
                        Question theSearchQuestion = new Question { QusestionID = GlobalSearch.EntityID };
                        Question TheQuestionClick = QuestionsClient.Current.GetQuestionById(theSearchQuestion);

                        KnowledgeControlViewModel kv = new KnowledgeControlViewModel();
                        // The fetched question is passed to a new KnowledgeControlViewModel
                        // created for this one call.
                        kv.GetTheQuestionsByQt(TheQuestionClick);
                    }


                }
            }
        }

        /// <summary>
        /// Bound through MouseMoveCommand; while it is in effect, item clicks are ignored.
        /// </summary>
        private void MouseMove()
        {
            canOpen = false;
        }
        private void MouseLeave()
        {
            canOpen = true;
        }




        /// <summary>
        /// 取消收藏命令方法
        /// </summary>
        /// <param name="obj"></param>
        private void NotCollectCommandExecute(object obj)
        {
            if (obj != null)
            {
                GlobalSearch GlobalSearch = obj as GlobalSearch;
                // The delete key is the logged-in customer's ID, the item's EntityID and a type
                // code set below.
                Collection theDeleteCollect = new Collection { CustomerID = (Common.CommonData.Instance.CustomerInfo as Customer).ID, CollectObjectID = GlobalSearch.EntityID };
                // Category names map to the codes "0", "1" and "2"; any other Type leaves
                // CollectType unset.
                switch (GlobalSearch.Type)
                {
                    case "问题解答":
                        theDeleteCollect.CollectType = "0";
                        break;
                    case "文档中心":
                        theDeleteCollect.CollectType = "1";
                        break;
                    case "视频中心":
                        theDeleteCollect.CollectType = "2";
                        break;
                    default:
                        break;
                }

                // On success the list reloads unfiltered from page 1, dropping any active search;
                // when DeleteCollect returns false nothing changes.
                if (CollectClient.Current.DeleteCollect(theDeleteCollect))
                {
                    this.RefreshCommandExecute();
                }

            }
        }

        //刷新
        public void RefreshCommandExecute()
        {
            // Flag must be false before LoadList so GetCollectionByPaging takes the unfiltered
            // branch.
            Flag = false;
            LoadList();
        }
        /// <summary>
        /// 为各种数据集合添加相应的分组标识
        /// </summary>
        public void LoadCollectView()
        {
            // Each query assigns a new list, so this fetches the default view WPF keeps for that
            // list instance; GroupView changes here without raising a change notice.
            this.groupView = CollectionViewSource.GetDefaultView(this.CollectListNew);

            // Grouping by the Type property shows the rows under a heading for each category.
            this.groupView.GroupDescriptions.Add(new PropertyGroupDescription("Type"));
        }

        #endregion



        #region 分页

        #region 属性

       
        /// <summary>
        /// 分页列表集合
        /// </summary>
        public List<DocPage> PageEach
        {
            get
            {
                return pageEach;
            }
            set
            {
                pageEach = value;
                this.RaisePropertyChanged("PageEach");
            }
        }

        /// <summary>
        /// 展示分页列表集合
        /// </summary>
        public List<DocPage> ShowPage
        {
            get
            {
                return showPage;
            }
            set
            {
                showPage = value;
                this.RaisePropertyChanged("ShowPage");
            }
        }

        /// <summary>
        /// 页面集合大小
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
                this.RaisePropertyChanged("PageCount");
            }
        }

        /// <summary>
        /// 滑块当前值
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
                this.RaisePropertyChanged("CanCurrentPage");

            }

        }

        /// <summary>
        /// 绑定转到页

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
                this.RaisePropertyChanged("PageIndex");
            }
        }

        /// <summary>
        /// 总共页数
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
                this.RaisePropertyChanged("TotalPage");
            }
        }

        /// <summary>
        /// 当前页
        /// </summary>
        public int CurrentPage
        {
            get
            {
                return currentPage;
            }
            set
            {
                currentPage = value;
                this.RaisePropertyChanged("CurrentPage");
            }
        }

        /// <summary>
        /// 每页展示的数据条数
        /// </summary>
        public int PageSize
        {
            get
            {
                return pageSize;
            }
            set
            {

                pageSize = value;
                this.RaisePropertyChanged("PageSize");
            }
        }

        #endregion

        #region 方法
        #region 切换每页展示记录数量
        /// <summary>
        /// 切换每页展示记录数量
        /// </summary>
        /// <param name="pagesize"></param>
        public void PageSizeChanged(int pagesize)
        {

            // TotalPage uses the current CollectCount and the new PageSize, taken before the reload.
            PageSize = pagesize;
            // Example: 45 rows at 10 per page gives 5 pages; PageEach and ShowPage are not rebuilt
            // here, and CurrentPage is kept.
            TotalPage = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(CollectCount) / Convert.ToDouble(PageSize)));
            GetCollectionByPaging(pagesize, CurrentPage);
        }
        #endregion

        #region 点击下一页,翻印集合
        /// <summary>
        /// 翻页
        /// </summary>
        private void Next()
        {
            // Moves to the next five-page window.
            CanCurrentPage = CanCurrentPage + 1;//集合页数+1,那么显示当前集合数据加1
            // Example: 12 pages gives ceiling(2.4) = 3 windows.
            PageCount = Convert.ToInt32(Math.Ceiling((double)TotalPage / 5));//计算页面集合数

            // Clamps at the last window, so pressing past the end keeps the final window.
            if ((CanCurrentPage) >= PageCount)
            {
                CanCurrentPage = PageCount;
            }
            // Window 2 skips 5 and takes 5, showing pages 6 to 10.
            ShowPage = PageEach.Skip((CanCurrentPage - 1) * 5).Take(5).ToList();
        }
        #endregion

        #region 点击上一页，翻印集合
        /// <summary>
        /// 翻页
        /// </summary>
        private void Previous()
        {
            CanCurrentPage = CanCurrentPage - 1;//集合页数-1,那么显示当前集合数据减1
            // Clamps at window 1, so the first window stays shown on page 1.
            if (CanCurrentPage <= 1)
            {
                CanCurrentPage = 1;
            }
            ShowPage = PageEach.Skip((CanCurrentPage - 1) * 5).Take(5).ToList();
        }
        #endregion
        #region 点击每页的页码
        /// <summary>
        /// 点击每页的页码
        /// </summary>
        /// <param name="name"></param>
        private void PageOpen(string name)
        {

            // name comes from a DocPage button, for example "7"; there is no range check, and
            // buttons exist only for pages 1 to TotalPage.
            int newPageIndex = Convert.ToInt32(name);
            CurrentPage = newPageIndex;
            // The window is not moved, because the button clicked already sits in the window
            // shown.
            GetCollectionByPaging(this.PageSize, newPageIndex);

        }
        #endregion
        #region 转到页
        /// <summary>
        /// 转到页

        /// </summary>
        private void GoToPage()
        {
            // Reads the field rather than PageIndex, so the value written directly by GoToHomePage
            // or GoToBackPage is seen.
            if (!String.IsNullOrEmpty(pageIndex))
            {
                int page;
                if (!int.TryParse(PageIndex, out page))
                {
                    MessageBox.Show("请输入数字！");
                    // A non-number clears the box after the message.
                    PageIndex = "";
                }
                else
                {
                    int newPageIndex = Convert.ToInt32(pageIndex);
                    // Checked against totalPage, so when there are no pages every number is out of
                    // range.
                    if (newPageIndex < 1 || newPageIndex > totalPage)
                    {
                        MessageBox.Show("超出页码范围！");
                    }
                    else
                    {
                        GetCollectionByPaging(this.pageSize, newPageIndex);//查询分页信息
                        // Example: page 12 gives ceiling(12 / 5) = 3, showing window 3 with pages
                        // 11 to 15.
                        CanCurrentPage = Convert.ToInt32(Math.Ceiling((double)newPageIndex / (double)5));
                        ShowPage = PageEach.Skip((CanCurrentPage - 1) * 5).Take(5).ToList();
                        // CurrentPage is updated only after the query and window change have
                        // succeeded.
                        CurrentPage = newPageIndex;
                    }
                }
            }
        }
        #endregion

        #region 转到首页
        /// <summary>
        /// 转到首页
        /// </summary>
        private void GoToHomePage()
        {
            // Writes the field directly, so the go-to box gets no change notice and is not updated
            // in the view.
            pageIndex = "1";
            GoToPage();
        }
        #endregion
        #region 转到尾页
        /// <summary>
        /// 转到尾页
        /// </summary>
        private void GoToBackPage()
        {
            // With 0 pages this passes "0", which GoToPage rejects as out of range.
            pageIndex = TotalPage.ToString();
            GoToPage();
        }
        #endregion

        #region 点击下一页文档加载该页的数据
        /// <summary>
        /// 点击下一页文档加载该页的数据
        /// </summary>
        private void GoToNextPage()
        {
            // Example: on page 5 the next page is 6, whose window ceiling(6 / 5) = 2 is past
            // window 1, so Next shows pages 6 to 10.
            int newPageIndex = CurrentPage + 1;
            int canpage = Convert.ToInt32(Math.Ceiling((double)newPageIndex / (double)5));//求出下一页滑块对应值
            // The window check runs before the bounds check below, so Next may run even when the
            // next page does not exist.
            if (canpage > CanCurrentPage)//加载到最后加载新的页面集合
            {
                this.Next();
            }
            if (newPageIndex <= TotalPage)
            {
                CurrentPage += 1;
                GetCollectionByPaging(this.pageSize, newPageIndex);
            }
            else
            {
                // On the last page CurrentPage is left unchanged and only a message is shown.
                MessageBox.Show("已经是最后一页");
            }
        }
        #endregion
        #region 点击上一页文档加载该页的数据
        /// <summary>
        /// 点击上一页文档加载该页的数据
        /// </summary>
        private void GoToPrePage()
        {
            // Example: on page 6 the previous page is 5, whose window 1 is before window 2, so
            // Previous shows pages 1 to 5.
            int newPageIndex = CurrentPage - 1;
            int canpage = Convert.ToInt32(Math.Ceiling((double)newPageIndex / (double)5));
            // On page 1 the target is 0, whose window 0 is below 1, so Previous runs and clamps at
            // window 1 before the message below.
            if (canpage < CanCurrentPage)
            {
                this.Previous();
            }
            // Page 0 is rejected, so CurrentPage never drops below 1 here.
            if (newPageIndex > 0)
            {
                CurrentPage -= 1;
                GetCollectionByPaging(this.pageSize, newPageIndex);
            }
            else
            {
                MessageBox.Show("已经是第一页");
            }
        }
        #endregion


        #endregion

        #region 命令
        #region 下一页
        /// <summary>
        /// 点击下一页
        /// </summary>
        public ICommand NextPage { get; set; }
        #endregion

        #region 上一页
        /// <summary>
        /// 点击上一页
        /// </summary>
        public ICommand PrePage { get; set; }
        #endregion

        #region 点击每页的页码
        /// <summary>
        /// 点击每页的页码
        /// </summary>
        public ICommand ChangePage { get; set; }
        #endregion

        #region 转到页
        /// <summary>
        /// 转到页
        /// </summary>
        public ICommand GoPage { get; set; }
        #endregion

        #region 转到下一页
        /// <summary>
        /// 转到下一页
        /// </summary>
        public ICommand GoNextPage { get; set; }
        #endregion

        #region 转到上一页
        /// <summary>
        /// 转到上一页
        /// </summary>
        public ICommand GoPrePage { get; set; }
        #endregion

        #region 转到首页
        /// <summary>
        /// 转到首页
        /// </summary>
        public ICommand HomePage { get; set; }
        #endregion

        #region 转到尾页
        /// <summary>
        /// 转到尾页
        /// </summary>
        public ICommand BackPage { get; set; }
        #endregion

        #endregion

        #endregion











        #region 命令

        #region BtnClick属性
        /// <summary>
        /// 按钮点击命令
        /// </summary>
        public ICommand BtnClick { get; set; }


        #endregion


        #region SearchCommand属性
        /// <summary>
        /// 搜索命令
        /// </summary>
        public ICommand SearchCommand { get; set; }
        #endregion

        #region BehaviourCommand属性
        /// <summary>
        /// 行为命令
        /// </summary>
        public ICommand BehaviourCommand { get; set; }
        #endregion



        #region NotCollectCommand属性
        /// <summary>
        /// 取消收藏命令
        /// </summary>
        public ICommand NotCollectCommand { get; set; }
        #endregion

        #region RefreshCommand属性
        /// <summary>
        /// 刷新命令
        /// </summary>
        public ICommand RefreshCommand { get; set; }
        #endregion



        #region MouseMoveCommand属性
        /// <summary>
        /// 鼠标移入命令
        /// </summary>
        public ICommand MouseMoveCommand { get; set; }
        #endregion

        #region MouseLeaveCommand属性
        /// <summary>
        /// 鼠标移出命令
        /// </summary>
        public ICommand MouseLeaveCommand { get; set; }
        #endregion
        #endregion
    }
}
