/*
 * Backs a paged global search view. It asks the global search service for rows that match the
 * keyword in the shared CommonData state and the logged-in customer's product, lets the user page
 * through them, and opens a chosen row. Load runs first to get the result count, builds one
 * PageLink per page and shows the first five links, and the constructor then fetches page 1. Later
 * page moves (next, previous, numbered link, jump, first and last) go through
 * GetGlobalSearchByPaging, which turns a page number and PageSize into a StartNum/EndNum row range
 * and refills ShowGlobalSearchCollection. CanCurrentPage tracks which group of five links is
 * visible, and the navigation methods slide that group as the current page crosses a group
 * boundary. Double-clicking a row picks a reader window or service from the row's Type label.
 */
using FENTERIO.Client;
using FENTERIO.Client.KnowledgeSrv;
using FENTERIO.Client.VideoSrv;
using FENTERIO.Client.DocumentSrv;
using FENTERIO.Client.ToolsSrv;
using FENTERIO.Client.QuestionsSrv;
using FENTERIO.Client.NewsSrv;
using FENTERIO.ClientSide.Tools;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using CustomerSrv = FENTERIO.Client.CustomerSrv;
using System.Collections.ObjectModel;
using FENTERIO.Client.GlobalSearchSrv;
using System.Windows.Input;
using System.Windows;

namespace FENTERIO.ClientSide.ViewModels
{
    /// <summary>
    /// Holds a Name and an ID as plain strings, with no change notification.
    /// </summary>
    class SelectType
    {
        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        private string id;

        public string ID
        {
            get { return id; }
            set { id = value; }
        }
    }
    /// <summary>
    /// 全局搜索VM
    /// </summary>
    class GlobalSearchControlVM : NotificationObject
    {
        #region 分页属性

        /// <summary>
        /// True sends PageChangedCommandExecute through this.GlobalSearch, and false sends it
        /// through GetGlobalSearchByPaging. Only SearchCommandExecute sets it to true.
        /// </summary>
        private bool Flag = false;//用于判断判断是查询所有还是关键字查询的
        /// <summary>
        /// Counts calls to PageChangedCommandExecute. The first call runs and the second one only
        /// returns; the exact trace is in that method.
        /// </summary>
        private int pageChangeCalls = 0;//用于页面加载一次后就不执行

        /// <summary>
        /// Search, refresh and the first/last page commands set this. Fetches read CurrentPage
        /// instead, and GoToHomePage and GoToBackPage use this to fill the jump text.
        /// </summary>
        private int pageIndex = 1;
        /// <summary>
        /// Backs PageCount, the number of five-link groups. Only Next sets it, as TotalCount / 5
        /// rounded up, so 12 pages give 3 groups.
        /// </summary>
        private int pagecount = 0;
        /// <summary>
        /// 总页数
        /// </summary>
        public int TotalCount
        {
            // Holds the page count that Load derives from Count and PageSize. GoToPage and
            // GoToNextPage check page numbers against it.
            get
            {
                return this.totalcount;
            }
            set
            {
                this.totalcount = value;
                this.RaisePropertyChanged("TotalCount");
            }
        }
        /// <summary>
        /// 页码数
        /// </summary>
        public int PageCount
        {
            get
            {
                return this.pagecount;
            }
            set
            {
                this.pagecount = value;
                this.RaisePropertyChanged("PageCount");
            }
        }
        /// <summary>
        /// One PageLink per page, named "1" up to TotalCount and rebuilt only in Load. ShowPage is
        /// always a slice of at most five of these links.
        /// </summary>
        private List<PageLink> pageEach;
        private List<PageLink> showPage;
        /// <summary>
        /// 要显示的页
        /// </summary>
        public List<PageLink> PageEach
        {
            get { return pageEach; }
            set
            {
                pageEach = value;
                this.RaisePropertyChanged(() => PageEach);
            }
        }
        /// <summary>
        /// 每次展示的页
        /// </summary>
        public List<PageLink> ShowPage
        {
            get { return showPage; }
            set
            {
                showPage = value;
                this.RaisePropertyChanged(() => ShowPage);
            }
        }
        private int listPageCount;
        /// <summary>
        /// 自动增长粒的页数
        /// </summary>
        public int ListPageCount
        {
            get { return listPageCount; }
            set
            {
                listPageCount = value;
                this.RaisePropertyChanged(() => ListPageCount);
            }
        }
        /// <summary>
        /// Raw text from the jump box, which GoToPage parses. GoToHomePage and GoToBackPage write
        /// this field directly, so those writes raise no change notification.
        /// </summary>
        private string jumpPageIndex;
        /// <summary>
        /// 要跳转的页面
        /// </summary>
        public string JumpPageIndex
        {
            get { return jumpPageIndex; }
            set
            {
                jumpPageIndex = value;
                this.RaisePropertyChanged(() => JumpPageIndex);
            }
        }
        /// <summary>
        /// The 1-based index of the five-link group shown in ShowPage. Group g holds links 5g-4 to
        /// 5g, so group 2 holds links 6 to 10.
        /// </summary>
        private int canCurrentPage;
        /// <summary>
        /// 可以点击进入的页数
        /// </summary>
        public int CanCurrentPage
        {
            get { return canCurrentPage; }
            set
            {
                canCurrentPage = value;
                this.RaisePropertyChanged(() => CanCurrentPage);
            }
        }
        /// <summary>
        /// Only PageSizeChanged sets this.
        /// </summary>
        private int totalPage;
        /// <summary>
        /// 总的页
        /// </summary>
        public int TotalPage
        {
            get { return totalPage; }
            set
            {
                totalPage = value;
                this.RaisePropertyChanged(() => TotalPage);
            }
        }
        /// <summary>
        /// The page whose rows are shown. PageChangedCommandExecute turns it into the requested row
        /// range.
        /// </summary>
        private int currentPage;
        /// <summary>
        /// 当前页
        /// </summary>
        public int CurrentPage
        {
            get { return currentPage; }
            set
            {
                currentPage = value;
                this.RaisePropertyChanged(() => CurrentPage);
            }
        }

        /// <summary>
        /// Rows per page, which is 15 after Load. PageSizeChanged can change it.
        /// </summary>
        private int pageSize;

        public int PageSize
        {
            get { return pageSize; }
            set
            {
                pageSize = value;
                this.RaisePropertyChanged(() => PageSize);
            }
        }

        private int totalcount = 0;

        public int PageIndex
        {
            get { return pageIndex; }
            set
            {
                pageIndex = value;
                this.RaisePropertyChanged(() => PageIndex);
            }
        }

        /// <summary>
        /// SearchCommandExecute passes this along, but PageChangedCommandExecute replaces its
        /// keyword argument with CommonData's SousuoCode.
        /// </summary>
        private string textKeyword;

        public string TextKeyword
        {
            get { return textKeyword; }
            set
            {
                textKeyword = value;
                this.RaisePropertyChanged(() => TextKeyword);
            }
        }
       
        #region 绑定命令

       
        /// <summary>
        /// NextPage and GoNextPage both run GoToNextPage, and PrePage and GoPrePage both run
        /// GoToPrePage.
        /// </summary>
        public ICommand NextPage { get; set; }

        public ICommand PrePage { get; set; }


        /// <summary>
        /// Takes the clicked link's Name as its parameter.
        /// </summary>
        public ICommand ChangePage { get; set; }

        public ICommand GoPage { get; set; }

        public ICommand GoNextPage { get; set; }

        public ICommand GoPrePage { get; set; }

        public ICommand HomePage { get; set; }

        public ICommand BackPage { get; set; }

        /// <summary>
        /// Takes the double-clicked row, which BehaviourCommandExecute handles.
        /// </summary>
        public ICommand BehaviourCommand { get; set; }

        #endregion 绑定命令

        #endregion

        #region 全局搜索 操作数据属性
        private GlobalSearch globalSearch;
        /// <summary>
        /// 全局检索数据实体
        /// </summary>
        public GlobalSearch GlobalSearch
        {
            // Creates the entity on first read, so the getter never returns null, even after null
            // has been set.
            get 
            {
                if (globalSearch==null)
                {
                    globalSearch = new GlobalSearch();
                }

                return globalSearch;
            }
            set
            {
                globalSearch = value;
                this.RaisePropertyChanged("GlobalSearch");
            }
        }
        //全局搜索的数据集合
        private List<GlobalSearch> globalSearchListNew;
        /// <summary>
        /// 全局搜索的数据集合
        /// </summary>
        public List<GlobalSearch> GlobalSearchListNew
        {
            get { return globalSearchListNew; }
            set 
            { 
                globalSearchListNew = value;
                this.RaisePropertyChanged("GlobalSearchListNew");
            }
        }

        //显示全局搜索结果
        private ObservableCollection<GlobalSearch> showGlobalSearchCollection;
        /// <summary>
        /// 显示全局搜索结果
        /// </summary>
        public ObservableCollection<GlobalSearch> ShowGlobalSearchCollection
        {
            // The bound result list. The paging methods clear and refill this one instance rather
            // than replace it.
            get { return showGlobalSearchCollection; }
            set 
            { 
                showGlobalSearchCollection = value;
                this.RaisePropertyChanged("ShowGlobalSearchCollection");
            }
        }

        /// <summary>
        /// 查询结果的个数
        /// </summary>
        private int count;
        /// <summary>
        /// 查询结果的个数
        /// </summary>
        public int Count
        {
            get
            {
                return count;
            }
            set
            {
                count = value;
                this.RaisePropertyChanged(()=>Count);
            }
        }
        #endregion 全局搜索 操作数据属性

        /// <summary>
        /// 构造函数
        /// </summary>
        public GlobalSearchControlVM() 
        {
            // Load runs before the commands exist. It fills Count, TotalCount and the page links,
            // and it may show a dialog and call itself again.
            Load();

            this.BehaviourCommand = new DelegateCommand<object>(BehaviourCommandExecute);
            #region 分页页面操作

            this.NextPage = new DelegateCommand(GoToNextPage);

            this.PrePage = new DelegateCommand(GoToPrePage);

            this.ChangePage = new DelegateCommand<string>(PageOpen);

            this.GoPage = new DelegateCommand(GoToPage);

            this.GoNextPage = new DelegateCommand(GoToNextPage);

            this.GoPrePage = new DelegateCommand(GoToPrePage);

            this.HomePage = new DelegateCommand(GoToHomePage);

            this.BackPage = new DelegateCommand(GoToBackPage);
          
            #endregion
            #region 调用方法
            // Flag is still false here, so this fetches page 1 through GetGlobalSearchByPaging.
            this.PageChangedCommandExecute(null);
            #endregion
        }
        /// <summary>
        /// 用于加载数据
        /// </summary>
        private void Load()
        {
            #region 分页页面操作
            //默认是第一页
            this.CurrentPage = 1;

            //分页第一页显示的
            this.CanCurrentPage = 1;

            //默认每页显示15行
            this.PageSize = 15;
            #endregion

            /*首先获取产品ID，然后作为参数传递给查询条件*/
            this.GlobalSearch.ProductId = ProductTypeToIdTransform.ProductTypeToId((Common.CommonData.Instance.CustomerInfo as CustomerSrv.Customer).ProductID);

            String GlobalSearchInputText = Common.CommonData.Instance.SousuoCode;//获取全局搜索工具栏输入框中的关键字

            //如果为空则位查询所有
            if (string.IsNullOrEmpty(GlobalSearchInputText) || GlobalSearchInputText == "请输入搜索关键词/标题关键词")
            {
                // Both branches send the keyword and call the service in the same way. Load keeps
                // only the returned count and drops the rows.
                this.GlobalSearch.Tb_TSS = GlobalSearchInputText;

                FENTERIO 

                    .Client.GlobalSearchClient.Current

                    .GetTheGlobalSearchPaging(GlobalSearch, out count);
            }
            else
            {
                this.GlobalSearch.Tb_TSS = GlobalSearchInputText;

                FENTERIO.Client.GlobalSearchClient.Current

                    .GetTheGlobalSearchPaging(GlobalSearch, out count);
            }
            // The service writes the count field through an out argument, which skips change notification.
            // Assigning through the property raises it.
            this.Count = count;
            // No results while an earlier keyword is remembered. On Yes, the remembered keyword is
            // put back into the shared state and the toolbar box, and Load runs again. On No, the
            // empty result stays.
            if (this.Count==0 && Common.CommonData.Instance.GlobalSearchControlCode != null)
            {
                MessageBoxResult result = MessageBox.Show("本次搜索无数据，是否刷新？", "系统提示", MessageBoxButton.YesNo);
                if (result == MessageBoxResult.Yes)
                {
                    // The toolbar box is on the MainWindow, and its text is set to the remembered
                    // keyword so the box matches the search that runs again.
                    var mainWindow = Application.Current.MainWindow as MainWindow;

                    Common.CommonData.Instance.SousuoCode = Common.CommonData.Instance.GlobalSearchControlCode;

                    mainWindow.Tb_TSS.Text = Common.CommonData.Instance.GlobalSearchControlCode;

                    // The nested Load redoes the count. When it returns, the lines below run again
                    // here using the count it left.
                    Load();
                }
            }
            else if (this.Count != 0)
            {
                // The keyword is remembered only when results were found.
                Common.CommonData.Instance.GlobalSearchControlCode = GlobalSearchInputText;
            }
            // Pages needed for Count rows, rounded up. 47 rows at 15 a page give 47/15 = 3.13, so
            // 4 pages. 0 rows give 0 pages and no links.
            this.TotalCount = Convert.ToInt32(Math.Ceiling((double)this.Count / (double)this.PageSize));

            //分页
            this.PageEach = new List<PageLink>();
            for (int i = 1; i <= TotalCount; i++)
            {
                PageLink page = new PageLink()
                {
                    Name = i.ToString()
                };

                this.PageEach.Add(page);
            }
            // Shows the first group of at most five links, which matches CanCurrentPage 1.
            this.ShowPage = PageEach.Take(5).ToList();
        }

        /// <summary>
        /// 双击表格操作
        /// </summary>
        /// <param name="obj"></param>
        private void BehaviourCommandExecute(object obj)
        {
            #region 根据不同的TYPE打开不同的阅读页面
            // A null parameter does nothing. Otherwise the row's Type label picks the reader, and
            // a label that matches no branch does nothing.
            if (obj != null)
            {
                FENTERIO.Client.GlobalSearchSrv.GlobalSearch GSObj = obj as FENTERIO.Client.GlobalSearchSrv.GlobalSearch;

                if (GSObj.Type == "知识库")
                {
                    // The read count is updated before the modal window opens. The ZSKCK score is
                    // added after ShowDialog returns, whatever the window's result.
                    Knowledge selectedKnowledge = KnowledgeClient.Current.GetKnowledgeById((obj as FENTERIO.Client.GlobalSearchSrv.GlobalSearch).Id);
                    KnowledgeClient.Current.UpdateKnowledgeReadTimes(selectedKnowledge);
                    AuthenKnowledgeWindow authenwindow = new AuthenKnowledgeWindow { Knowledge = selectedKnowledge };
                    authenwindow.ShowDialog();
                    //验证通过后为用户增加积分
                    AddScore.CustomerAddScore(ModelMark.ZSKCK);
                }
                else if (GSObj.Type == "文档中心")
                {

                    // Documents open through the shared ReadPDFAndPlayVideo instance, and no score
                    // is added here, unlike for videos.
                    FENTERIO.Client.DocumentSrv.Document doc = FENTERIO.Client.DocumentClient.Current.GetTheDocumentByID(GSObj.Id);
                    //打开文档
                    FENTERIO.ClientSide.ViewModels.ReadPDFAndPlayVideo.Current.ReadDocument(doc);
                }
                else if (GSObj.Type == "视频中心")
                {
                    // Playing the video is followed by a ZXPXGK score.
                    FENTERIO.Client.VideoSrv.Video vdo = FENTERIO.Client.VideoClient.Current.GetTheVideoByID(GSObj.Id);
                    //打开视频
                    FENTERIO.ClientSide.ViewModels.ReadPDFAndPlayVideo.Current.PlayVideo(vdo);
                    //验证通过后为用户增加积分
                    AddScore.CustomerAddScore(ModelMark.ZXPXGK);
                }
                else if (GSObj.Type == "补丁下载")
                {
                    // Tools also go to ReadPDFAndPlayVideo, with no score.
                    FENTERIO.Client.ToolsSrv.Tool tool = FENTERIO.Client.ToolsClient.Current.GetTheToolById(GSObj.Id);
                    ReadPDFAndPlayVideo.Current.GetTheToolsByTool(tool);
                }
                else if (GSObj.Type == "新闻中心")
                {
                    // The news service takes a News object, so only its ID is filled in before the
                    // lookup. The result is shown in a modal reader.
                    FENTERIO.Client.NewsSrv.News news = new FENTERIO.Client.NewsSrv.News();
                    news.ID = GSObj.Id;

                    NewsReaderWindow newsReader = new NewsReaderWindow
                    {
                        ShowNews = FENTERIO.Client.NewsClient.Current.GetNewByID(news)

                    };
                    newsReader.ShowDialog();
                }
                else if (GSObj.Type == "问题解答")
                {
                    //查看该问题解决
                    FENTERIO.Client.QuestionsSrv.Question questionResult = new Question
                    {
                        QusestionID = GSObj.Id
                    };
                    // The fetched question replaces the empty Question and is handed to a newly
                    // created KnowledgeControlViewModel to show.
                    Question questions = new Question();
                    questions = QuestionsClient.Current.GetQuestionById(questionResult);

                    KnowledgeControlViewModel knowledgeControlViewModel = new KnowledgeControlViewModel();

                
                    knowledgeControlViewModel.GetTheQuestionsByQt(questions);

                }

            }
            #endregion
        }

        /// <summary>
        /// 搜索
        /// </summary>
        private void SearchCommandExecute()
        {
            // If CustomerInfo is missing or is not a Customer, the as-cast gives null and the user
            // is told to log in first.
            if ((Common.CommonData.Instance.CustomerInfo as CustomerSrv.Customer)==null)
            {
                MessageBox.Show("请先登录，再搜索问题！");
            }
            else if (GlobalSearch !=null)
            {
                // Only PageChangedCommandExecute reads Flag. The next, previous and jump commands
                // fetch through GetGlobalSearchByPaging either way.
                Flag = true;//设置为条件查询模式
                pageIndex = 1;
                //默认页码为1
                this.CurrentPage = 1;

                //执行分页命令
                this.PageChangedCommandExecute(TextKeyword);
            }
        }

        /// <summary>
        /// 刷新
        /// </summary>
        private void FlushMethod()
        {
            // Flag false routes paging through GetGlobalSearchByPaging, which builds a fresh entity
            // on each call.
            Flag = false;
            // PageIndex is reset, but the page fetched is CurrentPage, which stays as it was.
            PageIndex = 1;
            this.PageChangedCommandExecute(null);
        }

        #region 分页 关联 方法
        /// <summary>
        /// 行数设置改变
        /// </summary>
        private void PageChangedCommandExecute(string keyword = null)
        {
            // The parameter is overwritten at once, so the caller's keyword is not used and the
            // shared SousuoCode is searched instead.
            keyword = Common.CommonData.Instance.SousuoCode;
            // Trace: the constructor's call moves 0 to 1 and runs. The next call moves 1 to 2 and
            // returns. Later calls match neither branch and run.
            if (pageChangeCalls == 0)
            {
                pageChangeCalls++;
            }
            else if (pageChangeCalls == 1)
            {
                pageChangeCalls++;
                return;
            }

            if (this.Flag)//如果是条件查询
            {
                // Both keyword branches below set the same row range and keyword and call the same
                // service method. With CurrentPage 3 and PageSize 15, the request is rows 31 to
                // 45.
                this.GlobalSearch.ProductId = ProductTypeToIdTransform.ProductTypeToId((Common.CommonData.Instance.CustomerInfo as CustomerSrv.Customer).ProductID);
                //如果为空则为查询所有
                if (string.IsNullOrEmpty(keyword) || keyword == "请输入搜索关键词/标题关键词")
                {
                    //起始行
                    this.GlobalSearch.StartNum = (CurrentPage - 1) * PageSize + 1;
                    //终止行
                    this.GlobalSearch.EndNum = CurrentPage * PageSize;
                    this.GlobalSearch.Tb_TSS = keyword;
                    GlobalSearchListNew = FENTERIO
                        .Client.GlobalSearchClient.Current//调用服务端的查询分页方法
                        .GetTheGlobalSearchPaging(GlobalSearch, out count);
                }
                else//条件查询
                {
                    //起始行
                    this.GlobalSearch.StartNum = (CurrentPage - 1) * PageSize + 1;
                    //终止行
                    this.GlobalSearch.EndNum = CurrentPage * PageSize;
                    this.GlobalSearch.Tb_TSS = keyword;
                    GlobalSearchListNew = FENTERIO.Client.GlobalSearchClient.Current//调用服务端的查询分页方法
                        .GetTheGlobalSearchPaging(GlobalSearch, out count);
                }
            }
            else//如果是查询所有方法
            {
                //查询所有
                GetGlobalSearchByPaging(PageSize, CurrentPage);
            }
            // Raises change notification for a count the service wrote through an out argument.
            this.Count = count;

            #region 显示

            // In the non-keyword branch, GetGlobalSearchByPaging has already refilled the
            // collection, so this clear-and-refill repeats it with the same list.
            if (ShowGlobalSearchCollection == null)
            {
                ShowGlobalSearchCollection = new ObservableCollection<GlobalSearch>();
            }
            //清空
            ShowGlobalSearchCollection.Clear();
            foreach (GlobalSearch item in GlobalSearchListNew)
            {

                this.ShowGlobalSearchCollection.Add(item);
            }
            #endregion
        }
        
        /// <summary>
        /// 调用查询所有并且分页的方法
        /// </summary>
        /// <param name="pagesize"></param>
        /// <param name="currentpage"></param>
        private void GetGlobalSearchByPaging(int pagesize, int currentpage)
        {
            // A new entity is built on each call, so this paging never reads the keyword, range or
            // product left in this.GlobalSearch.
            GlobalSearch GSObj = new GlobalSearch();
            //起始行
            GSObj.StartNum = (currentpage - 1) * pagesize + 1;
            //终止行
            GSObj.EndNum = currentpage * pagesize;
            // The keyword is read from SousuoCode at call time, so paging follows whatever the
            // shared state holds at that moment.
            GSObj.Tb_TSS = Common.CommonData.Instance.SousuoCode;
            GSObj.ProductId = ProductTypeToIdTransform.ProductTypeToId((Common.CommonData.Instance.CustomerInfo as CustomerSrv.Customer).ProductID);
            // Page 2 at size 15 gives StartNum 16 and EndNum 30.
            int GetCount = 0;
            //调用服务端的查询分页方法
            GlobalSearchListNew = FENTERIO.Client.GlobalSearchClient.Current.GetTheGlobalSearchPaging(GSObj, out GetCount);
            // Count is refreshed here, but TotalCount and the page links are not; they keep what
            // Load computed.
            this.Count = GetCount;

            #region 显示

            if (ShowGlobalSearchCollection == null)
            {
                ShowGlobalSearchCollection = new ObservableCollection<GlobalSearch>();
            }

            // The same collection instance is cleared and refilled, so the bound view keeps its
            // reference.
            ShowGlobalSearchCollection.Clear();
            foreach (GlobalSearch item in GlobalSearchListNew)
            {

                this.ShowGlobalSearchCollection.Add(item);
            }

            #endregion
        }

        /// <summary>
        /// 分页方法
        /// </summary>
        /// <param name="pagesize"></param>
        public void PageSizeChanged(int pagesize)
        {
            // The new size is stored, and TotalPage is computed from the result count with it.
            this.PageSize = pagesize;
            // For example, 47 rows at size 10 give 5. TotalCount, which the navigation methods
            // check, is left unchanged.
            this.TotalPage = System.Convert.ToInt32(Math.Ceiling((double)this.Count / (double)this.PageSize));
            // The current page number is kept, so that page's rows move to the range for the new
            // size.
            this.GetGlobalSearchByPaging(pagesize, this.CurrentPage);
        }

        private void Next()
        {
            // Moves the links one group right, clamped to the last group. With TotalCount 12,
            // PageCount is 3, and group 3 shows links 11 and 12.
            this.CanCurrentPage = canCurrentPage + 1;
            this.PageCount = Convert.ToInt32(Math.Ceiling(this.TotalCount / 5.0));

            if (CanCurrentPage >= PageCount)
            {
                CanCurrentPage = PageCount;
            }
            this.ShowPage = PageEach.Skip((CanCurrentPage - 1) * 5).Take(5).ToList();
        }

        private void Previous()
        {
            // Moves the links one group left, never below group 1.
            this.CanCurrentPage = canCurrentPage - 1;
            if (CanCurrentPage <= 1)
            {
                CanCurrentPage = 1;
            }
            this.ShowPage = PageEach.Skip((CanCurrentPage - 1) * 5).Take(5).ToList();
        }
        /// <summary>
        /// 点击每一个数字页面
        /// </summary>
        /// <param name="name"></param>
        private void PageOpen(string name)
        {
            // name is a link's Name text, which Load builds from an int. The clicked link is
            // already in the shown group, so CanCurrentPage is not changed.
            int i = Convert.ToInt32(name);
            this.CurrentPage = i;
            this.GetGlobalSearchByPaging(PageSize, i);
        }

        #region 关联

        /// <summary>
        /// 进入页面
        /// </summary>
        public void GoToPage()
        {
            // An empty jump box does nothing.
            if (!string.IsNullOrEmpty(this.jumpPageIndex))
            {
                int result;
                // Text that is not a number shows a message and clears the box.
                if (!int.TryParse(this.jumpPageIndex, out result))
                {
                    MessageBox.Show("请输入数字！");
                    JumpPageIndex = "";
                }
                else
                {
                    int index = Convert.ToInt32(this.jumpPageIndex);
                    // The valid range is 1 to TotalCount. With no results TotalCount is 0, so
                    // every number is rejected.
                    if (index < 1 || index > TotalCount)
                    {
                        MessageBox.Show("超出页码范围！");
                    }
                    else
                    {
                        // Rows are fetched before CurrentPage is set. The links then move to the
                        // group that holds the page: index 7 gives ceil(7/5) = 2, which shows
                        // links 6 to 10.
                        GetGlobalSearchByPaging(this.PageSize, index);
                        this.CurrentPage = Convert.ToInt32(this.jumpPageIndex);
                        this.CanCurrentPage = Convert.ToInt32(Math.Ceiling(index / 5.0));
                        this.ShowPage = PageEach.Skip((CanCurrentPage - 1) * 5).Take(5).ToList();
                    }
                }
            }
        }
        /// <summary>
        /// 下一页
        /// </summary>
        private void GoToNextPage()
        {
            // Trace: on page 5 in group 1, the target page 6 is in group 2, so Next moves the
            // links to 6–10 before page 6 is fetched.
            int currenttemp = CurrentPage + 1;
            int pagetemp = Convert.ToInt32(Math.Ceiling(currenttemp / 5.0));
            // Next runs before the range check. On the last page, its clamp to PageCount keeps the
            // group where it is.
            if (pagetemp > CanCurrentPage)
            {
                Next();
            }
            // Only pages up to TotalCount are fetched. Past that, a message is shown and
            // CurrentPage stays the same.
            if (currenttemp <= TotalCount)
            {
                CurrentPage = CurrentPage + 1;
                GetGlobalSearchByPaging(this.PageSize, currenttemp);
            }
            else
            {
                MessageBox.Show("已经是最后一页");
            }
        }
        /// <summary>
        /// 上一页
        /// </summary>
        private void GoToPrePage()
        {
            // Trace: on page 6 in group 2, the target page 5 is in group 1, so Previous moves the
            // links to 1–5 before page 5 is fetched. On page 1 the target 0 gives group 0, and
            // Previous clamps at group 1.
            int currenttemp = CurrentPage - 1;
            int pagetemp = Convert.ToInt32(Math.Ceiling(currenttemp / 5.0));
            if (pagetemp < CanCurrentPage)
            {
                Previous();
            }
            // Page 0 is never fetched; a message is shown instead.
            if (currenttemp > 0)
            {
                CurrentPage = CurrentPage - 1;
                GetGlobalSearchByPaging(this.PageSize, currenttemp);
            }
            else
            {
                MessageBox.Show("已经是第一页");
            }
        }
        /// <summary>
        /// 回到页首
        /// </summary>
        private void GoToHomePage()
        {
            // The fields are written without notification, and then GoToPage does the range check,
            // the fetch and the link group for page 1.
            this.pageIndex = 1;
            this.jumpPageIndex = this.pageIndex.ToString();
            GoToPage();
        }

        /// <summary>
        /// 回到页尾
        /// </summary>
        private void GoToBackPage()
        {
            // The last page is TotalCount. With no results that is 0, and GoToPage rejects it as
            // out of range.
            this.pageIndex = TotalCount;
            this.jumpPageIndex = this.pageIndex.ToString();
            GoToPage();
        }
        #endregion

        #endregion
    }
}
