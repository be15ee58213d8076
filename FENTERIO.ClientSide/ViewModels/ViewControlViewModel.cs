/*
 * Loads videos from a remote video service one page at a time and exposes them to a WPF view
 * through commands and properties that raise change notifications. The constructor loads the
 * product list, the product types and the first page. Searching and every paging command then go
 * through GetSearchVideoByPaging. That method builds a Video query object with a 1-based
 * StartNum/EndNum row range and a keyword array, asks for the match count, fetches the page, swaps
 * product IDs for product names and refills VideoListShow through ShowList. The shared paging
 * state is CurrentPage, PageSize, VideoCount, TotalPage, PageEach (one Page per page number) and
 * ShowPage (a window of up to five page buttons chosen by CanCurrentPage). Nothing is fetched
 * unless CommonData holds a Customer; a customer whose ProductID is "GS/PS" sees every product,
 * and any other customer is filtered to their own ProductID.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Microsoft.Practices.Prism.ViewModel;
using System.Windows;
using System.Windows.Input;
using Microsoft.Practices.Prism.Commands;
using FENTERIO.Client;
using System.ServiceModel;

namespace FENTERIO.ClientSide.ViewModels
{
    /// <summary>
    /// Every property setter calls RaisePropertyChanged, so bound controls refresh whenever a value
    /// is assigned through the property rather than the backing field.
    /// </summary>
    class ViewControlViewModel : NotificationObject
    {
        /// <summary>
        /// One entry per page number from 1 to TotalPage, rebuilt after the first load and after
        /// each search; ShowPage is always sliced from this list.
        /// </summary>
        private List<Page> pageEach;
        public List<Page> PageEach 
        {
            get { return pageEach; }
            set
            {
                pageEach = value;
                RaisePropertyChanged("PageEach");
            }
        }
        /// <summary>
        /// The page buttons on screen, up to five consecutive entries of PageEach; with TotalPage
        /// 12 and CanCurrentPage 3 it holds pages 11 and 12.
        /// </summary>
        private List<Page> showPage;
        public List<Page> ShowPage
        {
            get { return showPage; }
            set
            {
                showPage = value;
                RaisePropertyChanged("ShowPage");
            }
        }

        /// <summary>
        /// Number of five-page button groups, ceil(TotalPage / 5); it is assigned only in Next.
        /// </summary>
        private int pageCount;
        public int PageCount
        {
            get { return pageCount; }
            set
            {
                pageCount = value;
                RaisePropertyChanged("PageCount");
            }
        }

        /// <summary>
        /// 1-based index of the five-page group that ShowPage currently holds; group 2 covers pages
        /// 6 to 10.
        /// </summary>
        private int canCurrentPage;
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
        /// Page number typed by the user as text; GoToPage parses it, and a new search clears it.
        /// </summary>
        private string pageIndex;
        public string PageIndex
        {
            get { return  pageIndex; }
            set
            {
                pageIndex = value;
                RaisePropertyChanged("PageIndex");
            }
        }

        private int totalPage;
        public int TotalPage
        {
            get { return totalPage; }
            set
            {
                totalPage = value;
                RaisePropertyChanged("TotalPage");
            }
        }

        /// <summary>
        /// 1-based number of the page whose rows are in VideoList.
        /// </summary>
        private int currentPage;
        public int CurrentPage
        {
            get { return currentPage; }
            set
            {
                currentPage = value;
                RaisePropertyChanged("CurrentPage");
            }
        }
        /// <summary>
        /// Rows per page; LoadVideoList resets it to 20 and PageSizeChanged replaces it.
        /// </summary>
        private int pageSize;
        public int PageSize
        {
            get { return pageSize; }
            set
            {
                pageSize = value;
                RaisePropertyChanged("PageSize");
            }
        }


        /// <summary>
        /// The video chosen by the edit button; BtnChange ignores null, so a previous selection is
        /// never cleared.
        /// </summary>
        private Client.VideoSrv.Video selectItem;
        public Client.VideoSrv.Video SelectItem 
        {
            get { return selectItem; }
            set 
            {
                selectItem = value;
                RaisePropertyChanged("SelectItem");
            }
        }
        #region 过程
        /// <summary>
        /// The loads run before the commands are created; LoadProductList and LoadProductTypeList
        /// have no try block, so a service error there propagates out of the constructor, while
        /// GetVideoByPaging catches its own.
        /// </summary>
        public ViewControlViewModel() 
        {
            LoadProductList();
            LoadProductTypeList();
            LoadVideoList();

            // NextPage and GoNextPage share GoToNextPage, and PrePage and GoPrePage share
            // GoToPrePage, so either binding behaves the same.
            BtuProductClickCommand = new DelegateCommand<string>(BtuProductClickCommandExecute);
            SearchCommand = new DelegateCommand(SearchCommandExecute);
            BehaviourCommand = new DelegateCommand<object>(BehaviourCommandExecute);
            DownCommand = new DelegateCommand<object>(DownCommandExecute);
            CollectCommand = new DelegateCommand<object>(CollectCommandExecute);
            RefreshCommand = new DelegateCommand(RefreshCommandExecute);
            BtuTopClickCommand = new DelegateCommand<string>(BtuTopClickCommandExecute);
            NextPage = new DelegateCommand(GoToNextPage);
            PrePage = new DelegateCommand(GoToPrePage);
            ChangePage = new DelegateCommand<string>(PageOpen);
            GoPage = new DelegateCommand(GoToPage);
            GoNextPage = new DelegateCommand(GoToNextPage);
            GoPrePage = new DelegateCommand(GoToPrePage);
            HomePage = new DelegateCommand(GoToHomePage);
            BackPage = new DelegateCommand(GoToBackPage);
            BtnClick = new DelegateCommand<Client.VideoSrv.Video>(BtnChange);
        }
        /// <summary>
        /// 载入产品列表
        /// </summary>
        private void LoadProductList()
        {
            // ProList is loaded here for binding; proname fetches it again on every call.
            this.ProList = ProductClient.Current.GetAllProduct();
        }
        /// <summary>
        /// 载入产品类型列表
        /// </summary>
        private void LoadProductTypeList()
        {
            this.ProTypeList = ProductTypeClient.Current.GetAllProductType();
        }
        /// <summary>
        /// 载入视频列表
        /// </summary>
        private void LoadVideoList()
        {
            // Paging starts again at page 1 of button group 1 with 20 rows before the first fetch.
            CurrentPage = 1;
            CanCurrentPage = 1;
            PageSize = 20;
            // Sets VideoList and VideoCount; if no customer is logged in it returns first, and
            // both keep their previous values.
            GetVideoByPaging(PageSize, CurrentPage);
            // Keeps a reference to the list of the first page as it was loaded.
            VideoList1 = VideoList;
            // Example: 45 videos at 20 per page gives ceil(2.25) = 3 pages; 0 videos gives 0 pages
            // and an empty PageEach.
            TotalPage = Convert.ToInt32(Math.Ceiling((double)VideoCount / (double)PageSize));
            PageEach = new List<Page>();
            for (int i = 1; i <= TotalPage; i++)
            {
                Page n = new Page
                {
                    Name = i.ToString()
                };
                PageEach.Add(n);
            }
            // Shows the first group of up to five page buttons.
            ShowPage = PageEach.Take(5).ToList();

            
        }

        #endregion
        #region 命令

        /// <summary>
        /// Plays the bound video; the parameter is handed to ReadPDFAndPlayVideo as it is.
        /// </summary>
        public ICommand BehaviourCommand { get;  set; }
        /// <summary>
        ///产品类型点击命令
        /// </summary>
        public ICommand BtuProductClickCommand { get;  set; }
        /// <summary>
        /// 查询命令
        /// </summary>
        public ICommand SearchCommand { get;  set; }
        /// <summary>
        /// 下载命令
        /// </summary>
        public ICommand DownCommand { get;  set; }
        /// <summary>
        /// 收藏命令
        /// </summary>
        public ICommand CollectCommand { get; set; }
        /// <summary>
        /// 刷新命令
        /// </summary>
        public ICommand RefreshCommand { get;  set; }
        /// <summary>
        /// 产品消息点击命令
        /// </summary>
        public ICommand BtuTopClickCommand { get; set; }
        /// <summary>
        /// Bound to the same handler as GoNextPage.
        /// </summary>
        public ICommand NextPage { get; set; }
        /// <summary>
        /// Bound to the same handler as GoPrePage.
        /// </summary>
        public ICommand PrePage{ get; set; }
        /// <summary>
        /// 翻页
        /// </summary>
        public ICommand ChangePage { get; set; }
        /// <summary>
        /// 跳转
        /// </summary>
        public ICommand GoPage { get; set; }
        /// <summary>
        /// 到下一页
        /// </summary>
        public ICommand GoNextPage { get; set; }
        /// <summary>
        /// 到上一页
        /// </summary>
        public ICommand GoPrePage { get; set; }
        /// <summary>
        /// 首页
        /// </summary>
        public ICommand HomePage { get; set; }
        /// <summary>
        /// 末页
        /// </summary>
        public ICommand BackPage { get; set; }
        /// <summary>
        /// 点击编辑按钮
        /// </summary>
        public ICommand BtnClick { get; set; }
        /// <summary>
        /// Does nothing unless a Customer is logged in; ShowDialog blocks until the product-type
        /// window is closed.
        /// </summary>
        private void BtuProductClickCommandExecute(string ProductTypeId)
        {
            if ((Common.CommonData.Instance.CustomerInfo as Client.CustomerSrv.Customer) == null)
            {
                return;
            }
            ProductVideoListWindow window = new ProductVideoListWindow
            {
                ProductTypeID = ProductTypeId
            };
            window.ShowDialog();
        }
        /// <summary>
        /// A blank title resets to the unfiltered first page and puts focus on the title box;
        /// otherwise page 1 of the matches is fetched and the page buttons are rebuilt from the new
        /// count.
        /// </summary>
        public void SearchCommandExecute()
        {
            if ((Common.CommonData.Instance.CustomerInfo as Client.CustomerSrv.Customer) == null)
            {
                return;
            }
            // Null, empty and whitespace-only titles all count as blank.
            if (Title == null || Title.Trim() == "")
            {
                this.Title = null;
                this.RefreshCommandExecute();
                TitleIsFocused = true;
                return;
            }
            CurrentPage = 1;
            // Clears the typed page number, because the result set and its page count change.
            PageIndex = "";
            int count = 0;
            // count is the total number of matches, and it stays 0 when no customer is logged in.
            GetSearchVideoByPaging(PageSize, CurrentPage, out count);
            if (count == 0)
            {
                // Answering Yes restores the previous results. No leaves VideoList empty.
                if (MessageBoxResult.Yes == MessageBox.Show("本次搜索无数据，是否刷新？", "系统提示", MessageBoxButton.YesNo))
                {
                    // isFirst turns false only after a search that found matches, so there is a
                    // stored keyword to return to.
                    if (isFirst == false)
                    {
                        // When the customer's product matches the one stored at the last
                        // successful search, that search's keyword is run again, which re-enters
                        // this method.
                        if (searchedProductID == (Common.CommonData.Instance.CustomerInfo as Client.CustomerSrv.Customer).ProductID)
                        {
                            Title = Common.CommonData.Instance.VideoControlCode;
                            this.SearchCommandExecute();
                        }
                        else
                        {
                            LoadVideoList();
                            Title = "";
                        }

                    }
                    else
                    {
                        LoadVideoList();
                        Title = "";
                    }
                }
                else
                {
                    VideoList = new List<Client.VideoSrv.Video>();
                }
            }
            else
            {
                // Remembers the product and keyword of this successful search so a later empty
                // search can return to them.
                searchedProductID = (Common.CommonData.Instance.CustomerInfo as Client.CustomerSrv.Customer).ProductID;
                Common.CommonData.Instance.VideoControlCode = Title;
                isFirst = false;
            }
            // Rebuilt from whatever VideoCount holds now, which after a Yes answer comes from the
            // nested reload or search.
            TotalPage = Convert.ToInt32(Math.Ceiling((double)VideoCount / (double)PageSize));
            PageEach = new List<Page>();
            for (int i = 1; i <= TotalPage; i++)
            {
                Page n = new Page
                {
                    Name = i.ToString()
                };
                PageEach.Add(n);
            }
            ShowPage = PageEach.Take(5).ToList();
            // Copies VideoList into the collection the view is bound to.
            ShowList();
            
             
        }

        /// <summary>
        /// Playing is attempted first; only if it succeeds is the play count of the first item in
        /// VideoList with the same VideoID raised by one and the ZXPXGK score awarded.
        /// </summary>
        private void BehaviourCommandExecute(object obj)
        {
            bool played = ReadPDFAndPlayVideo.Current.PlayVideo(obj);
            if (obj != null && played)
            {
                foreach (Client.VideoSrv.Video item in VideoList)
                {
                    if (item.VideoID == (obj as Client.VideoSrv.Video).VideoID)
                    {
                        item.PlayTimes += 1;
                        break;
                    }
                }
                AddScore.CustomerAddScore(ModelMark.ZXPXGK);
            }
            // Rebuilding VideoListShow makes the list show the changed counts.
            ShowList();
        }
        /// <summary>
        /// Download handling lives entirely in DownAndCollect.
        /// </summary>
        private void DownCommandExecute(object obj)
        {
            DownAndCollect.Current.DownCommandExecute(obj);
        }
        private void CollectCommandExecute(object obj)
        {


            // A result of -1 returns with the list untouched; any other value is written as the
            // new CollectionTimes of the matching video.
            int res = DownAndCollect.Current.CollectCommandExecute(obj);
            if (res == -1)
            {
                return;
            }
            if (obj != null)
            {
                foreach (Client.VideoSrv.Video item in VideoList)
                {
                    if (item.VideoID == (obj as Client.VideoSrv.Video).VideoID)
                    {
                        item.CollectionTimes = res;
                        break;
                    }
                }
            }

            ShowList();
        }

        private void LoadVideoList(string ProductID)
        {

            ProductID = this.RefreshProductID;
            if (ProductID == "")
            {
                LoadVideoList();
            }
            VideoList = Client.VideoClient.Current.GetTopVideoByProductID(ProductID);
        }
        /// <summary>
        /// Same reset as a blank search: first page again and an empty title.
        /// </summary>
        private void RefreshCommandExecute()
        {
            LoadVideoList();
            Title = "";

        }
        /// <summary>
        /// Product ID of the last top-list click.
        /// </summary>
        string RefreshProductID = string.Empty;
        /// <summary>
        /// Replaces VideoList with that product's top videos; VideoListShow and the paging fields
        /// are only refreshed by a later ShowList call.
        /// </summary>
        private void BtuTopClickCommandExecute(string ProductID)
        {

            VideoList = Client.VideoClient.Current.GetTopVideoByProductID(ProductID);
            RefreshProductID = ProductID;
        }
        /// <summary>
        /// True until a search returns at least one match.
        /// </summary>
        bool isFirst = true;
        /// <summary>
        /// Field initializers run before the constructor body; the ?. operator gives null here when
        /// no customer is logged in.
        /// </summary>
        string searchedProductID =(Common.CommonData.Instance.CustomerInfo as Client.CustomerSrv.Customer)?.ProductID;
        /// <summary>
        /// 查询视频
        /// </summary>
        /// <param name="pagesize"></param>
        /// <param name="currentpage"></param>
        private void GetVideoByPaging(int pagesize, int currentpage)
        {
            // The row range is inclusive and 1-based: page 3 at 20 rows asks for rows 41 to 60.
            Client.VideoSrv.Video v = new Client.VideoSrv.Video();
            v.StartNum = (currentpage - 1) * pagesize + 1;
            v.EndNum = currentpage * pagesize;
            Client.CustomerSrv.Customer p = Common.CommonData.Instance.CustomerInfo as Client.CustomerSrv.Customer;
            if (p == null)
            {
                return;
            }
            try
            {
                // "GS/PS" customers page through all videos and get the total from a separate
                // count call; other customers get their product's page, with the total returned
                // through the out parameter.
                if (p.ProductID == "GS/PS")
                {
                    VideoList = Client.VideoClient.Current.GetVideoByPaging(v);
                    VideoCount = Client.VideoClient.Current.GetAllVideoCount();
                }
                else
                {
                    int count1 = 0;
                    v.Product = p.ProductID;
                    VideoList = VideoClient.Current.GetVideoByProTypeID(v, out count1);
                    VideoCount = count1;
                }
                // Swaps each video's product ID for its product name, or "" when no product
                // matches.
                foreach (Client.VideoSrv.Video item in VideoList)
                {
                    item.Product = proname(item.Product);
                }
                ShowList();
            }
            catch (EndpointNotFoundException)
            {
                MessageBox.Show("无法连接到服务器，请检查网络设置");
            }
            catch (Exception)
            {
                MessageBox.Show("加载视频失败");
            }
            
        }


        /// <summary>
        /// 搜索视频
        /// </summary>
        /// <param name="pagesize"></param>
        /// <param name="currentpage"></param>
        /// <param name="count"></param>
        private void GetSearchVideoByPaging(int pagesize, int currentpage, out int count)
        {
            // Set first so that every early return reports zero matches.
            count = 0;
            Client.VideoSrv.Video v = new Client.VideoSrv.Video();
            v.StartNum = (currentpage - 1) * pagesize + 1;
            v.EndNum = currentpage * pagesize;
            Client.CustomerSrv.Customer p = Common.CommonData.Instance.CustomerInfo as Client.CustomerSrv.Customer;
            if (p == null)
            {
                return;
            }
            // A new Video replaces v, so the range computed above is discarded and set again in
            // both branches below; the title is split on space, comma, the ideographic comma and
            // semicolon, and "a, b" gives ["a", "", "b"], which NewKey reduces to ["a", "b"].
            if (!string.IsNullOrEmpty(Title))
            {
                v = new Client.VideoSrv.Video
                {
                    Key = Title.Trim().Split(new char[] { ' ', ',', '、', ';' }),
                    Product = null
                };
                NewKey(v);
            }
            else
            {
                // No title means no keywords, so the count and page calls get an empty key array.
                v.Key = new string[] { };
            }
            if (p.ProductID == "GS/PS")
            {
                v.StartNum = (currentpage - 1) * pagesize + 1;
                v.EndNum = currentpage * pagesize;
                // The count is fetched before the page; zero returns early, leaving VideoList
                // unchanged and skipping ShowList.
                count = Client.VideoClient.Current.GetVideoSearchCount(v);
                VideoCount = count;
                if (count == 0)
                {
                    return;
                }
                VideoList = Client.VideoClient.Current.GetVideoByNamePage(v);
            }
            else
            {
                // Restricts matches to the customer's product; calling NewKey again on keys
                // already compacted leaves them as they are.
                v.Product = p.ProductID;
                v.StartNum = (currentpage - 1) * pagesize + 1;
                v.EndNum = currentpage * pagesize;
                NewKey(v);
                count = Client.VideoClient.Current.GetVideoSearchCount(v);
                VideoCount = count;
                if (count == 0)
                {
                    return;
                }
                VideoList = Client.VideoClient.Current.GetVideoByNamePage(v);
            }
            VideoCount = count;
            foreach (Client.VideoSrv.Video item in VideoList)
            {
                item.Product = proname(item.Product);
            }
            // Reached only when count is above zero.
            ShowList();
        }

        /// <summary>
        /// 去掉关键字中的空格
        /// </summary>
        /// <param name="v"></param>
        private static void NewKey(Client.VideoSrv.Video v)
        {
            // Two passes: non-empty keys are copied into a temporary array of the same length,
            // then v.Key is replaced by an array of exactly j entries; keys that hold only spaces
            // are not removed.
            string[] key = new string[v.Key.Length];
            int j = 0;
            for (int i = 0; i < v.Key.Length; i++)
            {
                if (string.IsNullOrEmpty(v.Key[i]))
                {
                    continue;
                }
                key[j] = v.Key[i];
                j++;
            }
            v.Key = new string[j];
            for (int i = 0; i < j; i++)
            {
                v.Key[i] = key[i];
            }
        }

        /// <summary>
        /// 根据视频匹配产品Id，产品id关联名称
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private string proname(string id)
        {
            // Fetches the full product list on every call and scans it for the ID: with products A
            // and B, proname("B") returns B's Name, and an unknown ID returns "".
            this.ProList = Client.ProductClient.Current.GetAllProduct();
            var vs = from t in ProList where t.ID == id select new { t.Name };
            if (vs.Count() != 0)
            {
                return vs.FirstOrDefault().Name.ToString();
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 更改每页显示视频条数
        /// </summary>
        /// <param name="pagesize"></param>
        public void PageSizeChanged(int pagesize)
        {
            // The new size is stored, and TotalPage uses it with the count from the previous query.
            PageSize = pagesize;
            // VideoCount here is still the count from the previous query.
            TotalPage = Convert.ToInt32(Math.Ceiling((double)VideoCount / (double)PageSize));
            int count;
            // Fetches CurrentPage at the new size; PageEach and ShowPage are not rebuilt here.
            GetSearchVideoByPaging(pagesize, CurrentPage, out count);
        }

        /// <summary>
        /// 到下五张
        /// </summary>
        private void Next()
        {
            // Moves to the next group and clamps at the last one: TotalPage 12 gives PageCount 3,
            // and from group 3 the window stays on pages 11 and 12.
            CanCurrentPage = canCurrentPage + 1;
            PageCount = Convert.ToInt32(Math.Ceiling(TotalPage / 5.0));
            if (CanCurrentPage >= PageCount)
            {
                CanCurrentPage = PageCount;
            }
            ShowPage = PageEach.Skip((CanCurrentPage - 1) * 5).Take(5).ToList();
        }

        /// <summary>
        /// 到上五张
        /// </summary>
        private void Previous()
        {
            // Moves to the previous group; group 1 is the floor.
            CanCurrentPage = canCurrentPage - 1;
            if (CanCurrentPage <= 1)
            {
                CanCurrentPage = 1;
            }
            ShowPage = PageEach.Skip((CanCurrentPage - 1) * 5).Take(5).ToList();
        }

        /// <summary>
        /// 前往指定页面
        /// </summary>
        /// <param name="name"></param>
        private void PageOpen(string name)
        {
            // name is the page button label; Convert.ToInt32 throws on text that is not a number,
            // and CanCurrentPage is left as it is.
            int i = Convert.ToInt32(name);
            CurrentPage = i;

            int count;
            GetSearchVideoByPaging(PageSize, CurrentPage, out count);
        }

        /// <summary>
        /// 到指定页
        /// </summary>
        public void GoToPage()
        {


            // Reads the pageIndex field, so GoToHomePage and GoToBackPage can set it directly
            // before calling this method.
            if (!string.IsNullOrEmpty(pageIndex))
            {
                int pageNum = 0;
                if (!int.TryParse(PageIndex, out pageNum))
                {
                    MessageBox.Show("请输入数字！");
                    PageIndex = "";
                    return;
                }

                // int.TryParse above already accepts surrounding whitespace, so this conversion
                // gives the same number.
                int pagenum = Convert.ToInt32(pageIndex.Trim());
                if (pagenum < 1 || pagenum > totalPage)
                {
                    // Out-of-range input leaves the typed text in place.
                    MessageBox.Show("超出页码范围！");
                }
                else
                {
                    int count;
                    GetSearchVideoByPaging(pageSize, pagenum, out count);
                    // Moves the buttons to the page's group: page 7 gives ceil(7 / 5) = 2, showing
                    // pages 6 to 10.
                    CanCurrentPage = Convert.ToInt32(Math.Ceiling((double)pagenum / (double)5));
                    ShowPage = PageEach.Skip((CanCurrentPage - 1) * 5).Take(5).ToList();
                    // CurrentPage is updated only after the fetch, so GetSearchVideoByPaging gets
                    // the page through its argument.
                    CurrentPage = pagenum;

                }
                                 

            }
        }

        /// <summary>
        /// 到第一页
        /// </summary>
        private void GoToHomePage()
        {
            // Writing the field raises no change notification, so the page number text box keeps
            // its old text.
            pageIndex = "1";
            this.GoToPage();
        }

        /// <summary>
        /// 到最后一页
        /// </summary>
        private void GoToBackPage()
        {
            // With TotalPage 0 this becomes "0", which GoToPage reports as out of range.
            pageIndex = TotalPage.ToString();
            this.GoToPage();
        }

        /// <summary>
        /// 到下一页
        /// </summary>
        private void GoToNextPage()
        {
            // The button group shifts before the bounds check: at page 5, the next page 6 is in
            // group 2, which is above group 1, so Next runs; on the last page Next clamps and
            // leaves the group unchanged.
            int nextPage = this.CurrentPage + 1;
            int pageCount = Convert.ToInt32(Math.Ceiling((double)nextPage / (double)5));
            if (pageCount > CanCurrentPage)
            {
                this.Next();
            }
            if (nextPage <= this.TotalPage)
            {
                CurrentPage += 1;
                int count;
                GetSearchVideoByPaging(pageSize, CurrentPage, out count);
            }
            else
            {
                MessageBox.Show("已经是最后一页");
            }
        }

        /// <summary>
        /// 到上一页
        /// </summary>
        private void GoToPrePage()
        {
            // At page 6 the previous page 5 is in group 1, which is below group 2, so Previous
            // runs; at page 1 the page number 0 gives group 0, Previous clamps to group 1, and the
            // message is shown.
            int prePage = this.CurrentPage - 1;
            int pageCount = Convert.ToInt32(Math.Ceiling((double)prePage / (double)5));
            if (pageCount < CanCurrentPage)
            {
                this.Previous();
            }
            if (prePage > 0)
            {
                CurrentPage -= 1;
                int count;
                GetSearchVideoByPaging(pageSize, CurrentPage, out count);
            }
            else
            {
                MessageBox.Show("已经是第一页");
            }
        }

        /// <summary>
        /// 点击编辑按钮触发命令
        /// </summary>
        private void BtnChange(Client.VideoSrv.Video v)
        {
            // A null argument leaves the current SelectItem as it is.
            if (v != null)
            {
                SelectItem = v;
            }
        }

        /// <summary>
        /// 视频总数
        /// </summary>
        private int videoCount;
        /// <summary>
        /// Total matches from the last query; TotalPage is derived from it.
        /// </summary>
        public int VideoCount
        {
            get { return videoCount; }
            set
            {
                videoCount = value;
                RaisePropertyChanged("VideoCount");
            }
        }

        /// <summary>
        /// 查询标题
        /// </summary>
        private string title;
        /// <summary>
        /// Search text; it is also set from VideoControlCode when an empty search returns to the
        /// last successful keyword.
        /// </summary>
        public string Title
        {
            get { return title; }
            set
            {
                title = value;
                RaisePropertyChanged("Title");
            }
        }

        /// <summary>
        /// 标题焦点
        /// </summary>
        private bool titleIsFocused;
        /// <summary>
        /// Set to true when a blank search is submitted.
        /// </summary>
        public bool TitleIsFocused
        {
            get { return titleIsFocused; }
            set
            {
                titleIsFocused = value;
                RaisePropertyChanged("TitleIsFocused");
            }
        }

        /// <summary>
        /// 视频集合
        /// </summary>
        private List<Client.VideoSrv.Video> videoList;
        /// <summary>
        /// Rows of the current page; ShowList copies them into VideoListShow.
        /// </summary>
        public List<Client.VideoSrv.Video> VideoList
        {
            get { return videoList; }
            set
            {
                videoList = value;
                RaisePropertyChanged("VideoList");
            }
        }

        private List<Client.VideoSrv.Video> videoList1;
        /// <summary>
        /// Set only by LoadVideoList, to the first page it loaded.
        /// </summary>
        public List<Client.VideoSrv.Video> VideoList1
        {
            get { return videoList1; }
            set
            {
                videoList1 = value;
                RaisePropertyChanged("VideoList1");
            }
        }

        /// <summary>
        /// 产品集合
        /// </summary>
        private List<Client.ProductSrv.Product> proList;
        /// <summary>
        /// Reloaded by every proname call.
        /// </summary>
        public List<Client.ProductSrv.Product> ProList
        {
            get { return proList; }
            set
            {
                proList = value;
                RaisePropertyChanged("ProList");
            }
        }

        /// <summary>
        /// 产品类型集合
        /// </summary>
        private List<Client.ProductTypeSrv.ProductType> protypelist;
        public List<Client.ProductTypeSrv.ProductType> ProTypeList
        {
            get { return protypelist; }
            set
            {
                protypelist = value;
                RaisePropertyChanged("ProTypeList");
            }
        }

        /// <summary>
        /// 展示的视频集合
        /// </summary>
        private ObservableCollection<Client.VideoSrv.Video> videoListShow;
        /// <summary>
        /// The collection object is created once and then reused, so anything bound to it keeps the
        /// same instance.
        /// </summary>
        public ObservableCollection<Client.VideoSrv.Video> VideoListShow
        {
            get { return videoListShow; }
            set
            {
                videoListShow = value;
                RaisePropertyChanged("VideoListShow");
            }
        }


        /// <summary>
        /// 展示视频列表
        /// </summary>
        private void ShowList()
        {
            // After the first call the existing collection is cleared and refilled instead of
            // being replaced.
            if (VideoListShow == null)
                VideoListShow = new ObservableCollection<Client.VideoSrv.Video>();
            else
                VideoListShow.Clear();

            foreach (Client.VideoSrv.Video v in VideoList)
            {
                VideoListShow.Add(v);
            }
        }
        #endregion
    }
    /// <summary>
    /// One page button; Name is the page number as text, which PageOpen parses back.
    /// </summary>
    public class Page
    {
        public string Name { get; set; }
    }
}
