/*
 * A WPF view model for a document list. It pages through documents fetched from a document
 * service, lets a logged-in customer search by keywords and act on single documents, and shows
 * page buttons in groups of five. Every fetch goes through GetDocumentByPaging. That method builds
 * a Document query holding a row range and split keywords, picks a service call from the Flag
 * search mode and the customer's ProductID, and stores the page in DocList and the match count in
 * DocCount. It then mirrors DocList into the bound DocListShow through ShowList. CurrentPage,
 * PageSize, TotalPage, PageEach, ShowPage and CanCurrentPage form shared paging state.
 * LoadDocumentList and SearchCommandExecute fetch first and only then derive TotalPage and
 * PageEach from the fresh DocCount.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using FENTERIO.Client;
using System.Collections.ObjectModel;
using System.Windows.Input;
using FENTERIO.Client.DocumentSrv;
using FENTERIO.Client.ProductSrv;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.ViewModel;
using FENTERIO.Client.ProductTypeSrv;
using FENTERIO.Client.CustomerSrv;
using Common;
using FENTERIO.Common;
using System.Windows.Controls;

namespace FENTERIO.ClientSide.ViewModels
{
    /// <summary>
    /// Derives from Prism's NotificationObject, so each property setter below raises
    /// PropertyChanged with its own name for the bound view.
    /// </summary>
    class DocumentCenterControlViewModel:NotificationObject
    {
        # region 分页所用的字段和属性

        /// <summary>
        /// One DocPage per page, labelled "1" up to TotalPage. Rebuilt by a fresh load or a keyword
        /// search.
        /// </summary>
        private List<DocPage> pageEach;
        /// <summary>
        /// The slice of PageEach shown as page buttons: at most five labels, taken from group
        /// CanCurrentPage.
        /// </summary>
        private List<DocPage> showPage;
        /// <summary>
        /// Number of five-page groups, ceil(TotalPage / 5). Only Next sets it; for example, 12
        /// pages give 3 groups.
        /// </summary>
        private int pageCount;
        /// <summary>
        /// 1-based index of the group of five page buttons on screen. Group g covers pages 5g-4 to
        /// 5g, so group 2 is pages 6 to 10.
        /// </summary>
        private int canCurrentPage;
        /// <summary>
        /// Set to the product ID of the last top-documents request.
        /// </summary>
        private string RefreshProductID = string.Empty;
        /// <summary>
        /// Raw text of the go-to-page input; GoToPage parses and range-checks it.
        /// </summary>
        private string pageIndex;
        private int totalPage;
        private int currentPage;
        /// <summary>
        /// Rows per page; every load and search resets it to 20.
        /// </summary>
        private int pageSize;
        private Document selectItem;

        /// <summary>
        /// Loading runs before the commands are created, so the first page is fetched during
        /// construction. Without a logged-in customer, GetDocumentByPaging returns early and the
        /// list stays empty.
        /// </summary>
        public DocumentCenterControlViewModel()
        {
           LoadProductList();
           LoadDocumentList();
            BtuProductClickCommand = new DelegateCommand<string>(BtuProductClickCommandExecute);
            SearchCommand = new DelegateCommand(SearchCommandExecute);
            BehaviourCommand = new DelegateCommand<object>(BehaviourCommandExecute);
            DownCommand = new DelegateCommand<object>(DownCommandExecute);
            CollectCommand = new DelegateCommand<object>(CollectCommandExecute);
            RefreshCommand = new DelegateCommand(RefreshCommandExecute);
            BtuTopClickCommand = new DelegateCommand<string>(BtuTopClickCommandExecute);
            // NextPage and GoNextPage share GoToNextPage, and PrePage and GoPrePage share
            // GoToPrePage, so either binding of a pair pages the same way.
            NextPage = new DelegateCommand(GoToNextPage);
            PrePage = new DelegateCommand(GoToPrePage);
            ChangePage = new DelegateCommand<string>(PageOpen);
            GoPage = new DelegateCommand(GoToPage);
            //收藏文档行单击命令
            BtnClick = new DelegateCommand<Document>(BtnChange);
            GoNextPage = new DelegateCommand(GoToNextPage);
            GoPrePage = new DelegateCommand(GoToPrePage);
            // HomePage and BackPage both go through GoToPage by writing a page number into the
            // input field, so they get the same range check.
            HomePage = new DelegateCommand(GoToHomePage);
            BackPage = new DelegateCommand(GoToBackPage);
        }

        /// <summary>
        /// 每页文档的集合
        /// </summary>
        public List<DocPage> PageEach
        {
            set
            {
                pageEach = value;
                RaisePropertyChanged("PageEach");
            }
            get { return pageEach; }
        }
        /// <summary>
        /// 显示在当前页面上的页码集合
        /// </summary>
        public List<DocPage> ShowPage
        {
            set
            {
                 showPage = value;
                 RaisePropertyChanged("ShowPage");
            }
            get { return showPage; }
        }
        
        /// <summary>
        /// 总数量
        /// </summary>
        public int PageCount
        {
            set
            {
                pageCount = value;
                RaisePropertyChanged("PageCount");
            }
            get { return pageCount; }
        }
       
        /// <summary>
        /// 可以点击的pagecount（只有五个）
        /// </summary>
        public int CanCurrentPage
        {
            set
            {
                canCurrentPage = value;
                RaisePropertyChanged("CanCurrentPage");
            }
            get { return canCurrentPage; }
        }
         
        /// <summary>
        /// 跳转指定页索引输入框
        /// </summary>
        public string PageIndex
        {
            set
            {
                pageIndex = value;
                RaisePropertyChanged("PageIndex");
            }
            get { return pageIndex; }
        }
       
        /// <summary>
        /// 总页数
        /// </summary>
        public int TotalPage
        {
            set
            {
                totalPage = value;
                RaisePropertyChanged("TotalPage");
            }
            get { return totalPage; }
        }
        
        /// <summary>
        /// 当前页数
        /// </summary>
        public int CurrentPage
        {
            set
            {
                currentPage = value;
                RaisePropertyChanged("CurrentPage");
            }
            get { return currentPage; }
        }
       
        /// <summary>
        /// 页大小
        /// </summary>
        public int PageSize
        {
            set
            {
                pageSize = value;
                RaisePropertyChanged("PageSize");
            }
            get { return pageSize; }
        }
        #endregion

        /// <summary>
        /// 当前选择文档
        /// </summary>
        public Document SelectItem
        {
            set
            {
                selectItem = value;
                RaisePropertyChanged("SelectItem");
            }
            get { return selectItem; }
        }

        #region 双击行事件

        public ICommand BtuProductClickCommand { get; set; }
        public ICommand SearchCommand { get; set; }
        public ICommand BehaviourCommand { get; set; }
        public ICommand DownCommand { get; set; }
        public ICommand CollectCommand { get; set; }
        public ICommand RefreshCommand { get; set; }
        public ICommand BtuTopClickCommand { get; set; }
        #endregion

        #region 分页事件

        public ICommand NextPage { get; set; }
        public ICommand PrePage { get; set; }
        public ICommand ChangePage { get; set; }
        public ICommand GoPage { get; set; }
        public ICommand GoNextPage { get; set; }
        public ICommand GoPrePage { get; set; }
        public ICommand HomePage { get; set; }
        public ICommand BackPage { get; set; }

        #endregion

        #region 收藏文档的单击命令

        public ICommand BtnClick { get; set; }

        #endregion
        #region Flag
        /// <summary>
        /// Search mode: true after a non-blank keyword search, false after a refresh.
        /// GetDocumentByPaging picks its service call from it, so page moves after a search keep
        /// fetching search results.
        /// </summary>
        private bool flag = false;

        public bool Flag
        {
            get { return flag; }
            set
            {
                flag = value;
                this.RaisePropertyChanged("Flag");
            }
        }
        #endregion

        #region 主模块所用的字段和属性

        private string listSource;
        /// <summary>
        /// Total number of matching documents as reported by the service, not the length of
        /// DocList; TotalPage is derived from it.
        /// </summary>
        private int docCount;
        /// <summary>
        /// Keyword text from the search box; null or blank means no keyword filter.
        /// </summary>
        private string title;
        private bool titleIsFocused;
        /// <summary>
        /// Documents of the last fetched page. It starts as an empty list, so ShowList can iterate
        /// it before any fetch.
        /// </summary>
        private List<Document> docList = new List<Document>();
        /// <summary>
        /// The collection the view binds to. ShowList keeps one instance and refills it from
        /// DocList.
        /// </summary>
        private ObservableCollection<Document> docListShow;
        private List<Product> proList;
        private List<ProductType> protypelist;
        /// <summary>
        /// Raw result of a search call, held apart until the code knows whether it is empty; only
        /// then is DocList replaced.
        /// </summary>
        private List<Document> docList1;

        public string ListSource
        {
            set
            {
                listSource = value;
                RaisePropertyChanged("ListSource");
            }
            get { return listSource; }
        }

        public int DocCount
        {
            set
            {
                docCount = value;
                RaisePropertyChanged("DocCount");
            }
            get { return docCount; }
        }

        public string Title
        {
            set
            {
                title = value;
                RaisePropertyChanged("Title");
            }
            get { return title; }
        }

        public bool TitleIsFocused
        {
            set
            {
                titleIsFocused = value;
                RaisePropertyChanged("TitleIsFocused");
            }
            get { return titleIsFocused; }
        }

        public List<Document> DocList
        {
            set
            {
                docList = value;
                RaisePropertyChanged("DocList");
            }
            get { return docList; }
        }

        public ObservableCollection<Document> DocListShow
        {
            set
            {
                docListShow = value;
                RaisePropertyChanged("DocListShow");
            }
            get { return docListShow; }
        }

        public List<Document> DocList1
        {
            set
            {
                docList1 = value;
                RaisePropertyChanged("DocList1");
            }
            get { return docList1; }
        }

        public List<Product> ProList
        {
            set
            {
                proList = value;
                RaisePropertyChanged("ProList");
            }
            get { return proList; }
        }

        #endregion

        #region 各按钮所对应的事件的execute

        public List<ProductType> ProTypeList
        {
            set
            {
                protypelist = value;
                RaisePropertyChanged("ProTypeList");
            }
            get { return protypelist; }
        }

        /// <summary>
        /// Fills ProTypeList once from the product-type service, at construction.
        /// </summary>
        private void LoadProductList()
        {
            ProTypeList = ProductTypeClient.Current.GetAllProductType();
        }

        /// <summary>
        /// Resets paging to page 1, 20 rows and the first group of buttons, fetches that page, then
        /// derives TotalPage and the page labels from the DocCount the fetch just set. For example,
        /// DocCount 45 gives ceil(45 / 20.0) = 3 pages labelled 1, 2 and 3. DocCount 0 gives
        /// TotalPage 0, an empty PageEach and no buttons.
        /// </summary>
        private void LoadDocumentList()
        {
            CurrentPage = 1;//初始值
            CanCurrentPage = 1;	//初始值
            PageSize = 20;//初始值
            GetDocumentByPaging(PageSize, CurrentPage);
            TotalPage = Convert.ToInt32(Math.Ceiling(DocCount / (PageSize * 1.0)));//根据文档数量算出的pagecount
            PageEach = new List<DocPage>();
            for (var i = 1; i <= TotalPage; i++)
            {
                var page = new DocPage { Name = i.ToString() };
                PageEach.Add(page);
            }

            ShowPage = PageEach.Take(5).ToList();
            // GetDocumentByPaging already calls ShowList when a customer is present; this call
            // also covers its early return without one.
            ShowList();
        }

        /// <summary>
        /// Needs a logged-in customer of the customer-service type; otherwise the click does
        /// nothing. ShowDialog is modal, so this call blocks until the window closes.
        /// </summary>
        private void BtuProductClickCommandExecute(string ProTypeID)
        {
            if (CommonData.Instance.CustomerInfo as FENTERIO.Client.CustomerSrv.Customer == null)
            {
                return;
            }
            new ProductDocumentListWindow { ProductTypeId = ProTypeID }.ShowDialog();
        }

        /// <summary>
        /// Entry point for the search box. Blank Title falls back to a full refresh and puts focus
        /// back in the box. Any other text switches to search mode and reloads from page 1 with the
        /// same resets as LoadDocumentList.
        /// </summary>
        public void SearchCommandExecute()
        {
            if (CommonData.Instance.CustomerInfo as FENTERIO.Client.CustomerSrv.Customer == null)
            {
                return;
            }
            if (Title == null || Title.Trim() == "")
            {
                // Set to null here, but RefreshCommandExecute ends by setting Title to an empty
                // string.
                Title = null;
                RefreshCommandExecute();
                TitleIsFocused = true;
            }
            else
            {
                //搜索触发事件
                Flag = true;

                // Flag is already true at this point; GetDocumentByPaging reads it to choose the
                // search branch. It stays true for later page moves until a refresh clears it.
                CurrentPage = 1;//初始值
                CanCurrentPage = 1;	//初始值
                PageSize = 20;//初始值
                GetDocumentByPaging(PageSize, CurrentPage);
                TotalPage = Convert.ToInt32(Math.Ceiling(DocCount / (PageSize * 1.0)));//根据文档数量算出的pagecount
                PageEach = new List<DocPage>();
                for (var i = 1; i <= TotalPage; i++)
                {
                    var page = new DocPage { Name = i.ToString() };
                    PageEach.Add(page);
                }
                // No ShowList here, because GetDocumentByPaging already mirrored the results into
                // DocListShow.
                ShowPage = PageEach.Take(5).ToList();
            }
        }

        /// <summary>
        /// Calls ReadDocument first, for any obj. Only when that returns true and obj is non-null
        /// is ReadTimes of the DocList entry with the same ID raised by one. ShowList then refills
        /// the bound collection with the changed items.
        /// </summary>
        private void BehaviourCommandExecute(object obj)
        {
            bool readFile = ReadPDFAndPlayVideo.Current.ReadDocument(obj);
            if (obj != null && readFile == true)
            {
                foreach (Document doc in DocList)
                {
                    if (doc.ID == (obj as Document).ID)
                    {
                        doc.ReadTimes = doc.ReadTimes + 1;
                        break;
                    }
                }

            }
            ShowList();
        }

        /// <summary>
        /// Hands the download off entirely; the list is not refilled.
        /// </summary>
        private void DownCommandExecute(object obj)
        {
            DownAndCollect.Current.DownCommandExecute(obj);
        }

        /// <summary>
        /// A return of -1 stops here with nothing changed. Any other value is stored as the
        /// matching document's CollectionTimes; for example, a return of 4 sets that entry to 4,
        /// and the bound list is refilled.
        /// </summary>
        private void CollectCommandExecute(object obj)
        {
            int id = DownAndCollect.Current.CollectCommandExecute(obj);
            if (id == -1) return;
            if (obj != null)
            {
                foreach (Document doc in DocList)
                {
                    if (doc.ID == (obj as Document).ID)
                    {
                        doc.CollectionTimes = id;
                        break;
                    }
                }
            }
            ShowList();
        }

        private void RefreshCommandExecute()
        {
            // Leaves search mode before reloading, because GetDocumentByPaging reads Flag to pick
            // the browse path.
            Flag = false;
            LoadDocumentList();
            Title = "";
        }

        /// <summary>
        /// Replaces DocList with the product's top documents and remembers the product ID.
        /// DocListShow, DocCount and the paging fields are not touched here.
        /// </summary>
        private void BtuTopClickCommandExecute(string ProductID)
        {
            DocList = DocumentClient.Current.GetTopDocumentByProductID(ProductID);
            RefreshProductID = ProductID;
        }

        /// <summary>
        /// Central fetch behind every load, search and page move. It turns a page number into an
        /// inclusive 1-based row range; for example, pagesize 20 and page 3 give StartNum 41 and
        /// EndNum 60. It attaches keywords from Title, then takes one of four service paths, chosen
        /// by Flag and by whether the customer's ProductID is "GS/PS".
        /// </summary>
        private void GetDocumentByPaging(int pagesize, int currentpage)
        {
            var doc = new Document();
            doc.StartNum = (currentpage - 1) * pagesize + 1;
            doc.EndNum = (currentpage) * pagesize;
            // The as cast yields null both when no one is logged in and when CustomerInfo holds
            // another type; both cases stop at the check below.
            var customer = CommonData.Instance.CustomerInfo as FENTERIO.Client.CustomerSrv.Customer;

            //关键字查询   
            if (Title == null || Title.Trim() == "")
            {
                doc.Key = new string[0];//关键字初始值为空
            }
            else 
            {
                // Trim first, so leading or trailing spaces add no empty pieces. Adjacent
                // separators still do: "pump, valve" splits into "pump", "" and "valve", and
                // NewKey drops the empty one.
                doc.Key = Title.Trim().Split(new char[] { ' ', ',', '、', ';' });//空格或逗号

                //去除空字符串
                NewKey(doc);
            }

            // Checked after the query is built, so this early return leaves DocList, DocCount and
            // DocListShow exactly as they were.
            if (customer == null)
            {
                return;
            }
            int total;
            // Search mode: the total comes back through an out argument. Customers whose ProductID is "GS/PS"
            // search with Product null; others pass their own ProductID.
            if (Flag==true)
            {
                if (customer.ProductID == "GS/PS")
                {
                    doc.Product = null;//产品ID初始值为空
                    total = 0;
                    // The service writes total through the out argument; it is the full match
                    // count, not the size of this page.
                    DocList1 = DocumentClient.Current.GetDocumentByProTypeID(doc, out total);
                    if (DocList1.Count != 0)
                    {
                        // A search that found something is remembered in CommonData, so a later
                        // empty search can offer to rerun it.
                        Common.CommonData.Instance.Pro_search_Doc = Title;
                        DocList = DocList1;
                        DocCount = total;
                    }
                    else if (DocList1.Count == 0)//搜索失败，重新搜索后查看
                    {
                        // On an empty result, No shows the empty list. Yes puts the last
                        // remembered keyword back into Title and runs the search again with it.
                        if (MessageBoxResult.No == MessageBox.Show("本次搜索无数据，是否刷新？", "提示", MessageBoxButton.YesNo))
                        {
                            DocList = DocList1;
                            DocCount = total;
                        }
                        else
                        {
                            // If no keyword was remembered, Title ends up blank and the rerun
                            // below sends no keywords.
                            Title = Convert.ToString(Common.CommonData.Instance.Pro_search_Doc);
                            if (Title == null || Title.Trim() == "")
                            {
                                doc.Key = new string[0];//关键字初始值为空
                            }
                            else
                            {
                                doc.Key = Title.Trim().Split(new char[] { ' ', ',', '、', ';' });//空格或逗号
                                //去除空字符串
                                NewKey(doc);
                            }
                            doc.Product = null;//产品ID初始值为空
                            // This rerun's result is used as is, even when empty, so the prompt
                            // appears at most once per fetch.
                            DocList = DocumentClient.Current.GetDocumentByProTypeID(doc, out total);
                            DocCount = total;
                        }
                    }
                }
                else
                {
                    // Same flow as the GS/PS branch above, except both the first search and the
                    // rerun are limited to the customer's own ProductID.
                    total = 0;
                    doc.Product = customer.ProductID;
                    DocList1 = DocumentClient.Current.GetDocumentByProTypeID(doc, out total);
                    if (DocList1.Count != 0)
                    {
                        Common.CommonData.Instance.Pro_search_Doc = Title;
                        DocList = DocList1;
                        DocCount = total;
                    }
                    else if (DocList1.Count == 0)//搜索失败，重新搜索后查看
                    {
                        if (MessageBoxResult.No == MessageBox.Show("本次搜索无数据，是否刷新？", "提示", MessageBoxButton.YesNo))
                        {
                            DocList = DocList1;
                            DocCount = total;
                        }
                        else
                        {
                            Title = Convert.ToString(Common.CommonData.Instance.Pro_search_Doc);
                            if (Title == null || Title.Trim() == "")
                            {
                                doc.Key = new string[0];//关键字初始值为空
                            }
                            else
                            {
                                doc.Key = Title.Trim().Split(new char[] { ' ', ',', '、', ';' });//空格或逗号
                                //去除空字符串
                                NewKey(doc);
                            }
                            doc.Product = customer.ProductID;
                            DocList = DocumentClient.Current.GetDocumentByProTypeID(doc, out total);
                            DocCount = total;
                        }
                    }
                }
            }
            else 
            {
                // Browse mode. GS/PS customers get a plain paged fetch with the keywords built
                // above, plus the count of all documents. Other customers get a product-limited
                // fetch with keywords cleared, and the count comes from the out argument.
                if (customer.ProductID == "GS/PS")
                {
                    DocList = DocumentClient.Current.GetDocumentByPaging(doc);
                    DocCount = DocumentClient.Current.GetAllDocumentCount();
                    if (DocList.Count != 0)
                    {
                        // Browsing clears the remembered search keyword once a non-empty page
                        // comes back.
                        Common.CommonData.Instance.Pro_search_Doc = "";
                    }
                }
                else
                {
                    total = 0;
                    doc.Product = customer.ProductID;
                    doc.Key = new string[0];//关键字初始值为空
                    DocList = DocumentClient.Current.GetDocumentByProTypeID(doc, out total);
                    DocCount = total;
                    if (DocList.Count != 0)
                    {
                        Common.CommonData.Instance.Pro_search_Doc = "";
                    }
                }
            }
            // The icon loop runs after ShowList on the same Document objects ShowList just added,
            // so DocListShow's items get their Pic too.
            ShowList();
            foreach (Document document in DocList)
            {
                document.Pic = getPic(document.Path);
            }
        }

        /// <summary>
        /// 去除关键字中的空字符串
        /// </summary>
        /// <param name="doc"></param>
        private static void NewKey(Document doc)
        {
            // Compacts doc.Key while keeping order. Non-empty entries move to the front of a
            // scratch array, then an array of exactly count entries replaces the old one. For
            // example, ["a", "", "b"] becomes ["a", "b"], and all-empty input becomes an empty
            // array.
            string[] keys = new string[doc.Key.Length];
            int count = 0;
            for (int i = 0; i < doc.Key.Length; i++)
            {
                if (!string.IsNullOrEmpty(doc.Key[i]))
                {
                    keys[count] = doc.Key[i];
                    count++;
                }
            }
            doc.Key = new string[count];
            for (int i = 0; i < count; i++)
            {
                doc.Key[i] = keys[i];
            }
        }

        /// <summary>
        /// 更换图标
        /// </summary>
        /// <param name="pic"></param>
        /// <returns></returns>
        private string getPic(string pic)
        {
            // Picks an icon path from the file name's ending. Matching is case-sensitive except
            // for .ppt/.PPT, so "a.XLS" or "a.pptx" get OtherFile.png. A null or empty path
            // returns an empty string rather than an icon.
            string s = "";
            if (!string.IsNullOrEmpty(pic))
            {
                if (pic.EndsWith(".xls"))
                {
                    s = "../ICOS/Images/xls.png";
                }
                else if (pic.EndsWith(".xlsx"))
                {
                    s = "../ICOS/Images/xls.png";
                }
                else if (pic.EndsWith(".doc"))
                {
                    s = "../ICOS/Images/DOC.png";
                }
                else if (pic.EndsWith(".docx"))
                {
                    s = "../ICOS/Images/DOC.png";
                }
                else if (pic.EndsWith(".pdf"))
                {
                    s = "../ICOS/Images/PDF.png";
                }
                else if (pic.EndsWith(".ppt") || pic.EndsWith(".PPT"))
                {
                    s = "../ICOS/Images/ppt.png";
                }
                else 
                {
                    s = "../ICOS/Images/OtherFile.png";
                }
            }
            return s;
        }

        /// <summary>
        /// 每页条数改变事件
        /// </summary>
        /// <param name="pagesize"></param>
        public void PageSizeChanged(int pagesize)
        {
            // The new size is stored, and TotalPage uses it.
            PageSize = pagesize;
            // Uses the DocCount from the previous fetch; for example, 45 documents at a new size
            // of 10 give 5 pages. PageEach and ShowPage keep their old labels.
            TotalPage = Convert.ToInt32(Math.Ceiling(DocCount / (PageSize * 1.0)));
            // Refetches the same CurrentPage number at the new size.
            GetDocumentByPaging(pagesize,CurrentPage);
        }

        /// <summary>
        /// 下一页 设置命令的执行方法
        /// </summary>
        private void Next()
        {
            // Moves to the next group of five buttons. PageCount is recomputed as ceil(TotalPage /
            // 5) and the group is clamped to it. With 12 pages the groups are 1 to 3, and Next
            // from group 3 stays on 3, showing pages 11 and 12.
            CanCurrentPage = canCurrentPage + 1;
            PageCount = Convert.ToInt32(Math.Ceiling(TotalPage /5.0));//跳入下一页的时候再获取一次总页数，防止获取的数据有误
            if (CanCurrentPage >= PageCount)
            {
                CanCurrentPage = PageCount;//处于最后一组时页码只显示最后一组而不增加
            }
            // Group g starts at index (g - 1) * 5; Take(5) returns fewer labels when the last
            // group is short.
            ShowPage = PageEach.Skip((CanCurrentPage - 1) * 5).Take(5).ToList();
        }

        /// <summary>
        /// 上一页
        /// </summary>
        private void Previous()
        {
            // Moves back one group and clamps at group 1; the current page itself is not changed
            // here.
            CanCurrentPage = canCurrentPage - 1;
            if (CanCurrentPage <= 1)
            {
                CanCurrentPage = 1;
            }
            ShowPage = PageEach.Skip((CanCurrentPage - 1) * 5).Take(5).ToList();
        }

        /// <summary>
        /// 获取当前点击的页码
        /// </summary>
        /// <param name="name"></param>
        private void PageOpen(string name)
        {
            // Handles a click on a page button whose label is a page number from PageEach. The
            // visible group stays as is, since the clicked label is already in it.
            int n = Convert.ToInt32(name);
            CurrentPage = n;
            GetDocumentByPaging(PageSize,n);
        }

        /// <summary>
        /// 跳转指定页 设置命令的执行方法
        /// </summary>
        public void GoToPage()
        {
            // Null or empty input does nothing. Non-numeric text shows a message and clears the
            // box; a number outside 1 to TotalPage shows a range message. A valid page is fetched
            // and the group becomes ceil(index / 5); for example, page 7 gives group 2 and buttons
            // 6 to 10. CurrentPage is set last.
            if (pageIndex != null && pageIndex != "")
            {
                int value = 0;
                if (!int.TryParse(PageIndex, out value))
                {
                    MessageBox.Show("请输入数字！");
                    PageIndex = "";
                }
                else
                {
                    // TryParse above already accepted this text, so this conversion yields the
                    // same number.
                    int index = Convert.ToInt32(pageIndex);
                    if (index < 1 || index > totalPage)
                    {
                        MessageBox.Show("超出页码范围！");
                    }
                    else
                    {
                        GetDocumentByPaging(pageSize, index);
                        CanCurrentPage = Convert.ToInt32(Math.Ceiling(index / 5.0));
                        ShowPage = PageEach.Skip((CanCurrentPage - 1) * 5).Take(5).ToList();
                        CurrentPage = index;
                    }
                }

            }
        }

        /// <summary>
        /// 首页
        /// </summary>
        private void GoToHomePage()
        {   
            // Writes the field, not PageIndex, so no change notice reaches the input box while
            // GoToPage reuses its checks.
            pageIndex = "1";
            GoToPage();
        }

        private void GoToBackPage()
        {

            // TotalPage 0, as with no documents, becomes "0" and fails the range check with a
            // message.
            pageIndex = TotalPage.ToString();
            GoToPage();
        }

        /// <summary>
        /// 跳转到下一页
        /// </summary>
        private void GoToNextPage()
        {
            // Advances one page, moving the button group first when the target lies past it. From
            // page 5, target 6 is in group 2, so Next shows buttons 6 to 10. On page 5 of 5, Next
            // still runs for target 6 but clamps back to group 1, and the bounds check shows the
            // last-page message.
            int index = CurrentPage + 1;
            int targetGroup = Convert.ToInt32(Math.Ceiling(index/5.0));
            if (targetGroup>CanCurrentPage)
            {
                Next();
            }
            if (index <= TotalPage)
            {
                CurrentPage = CurrentPage + 1;
                GetDocumentByPaging(pageSize, index);
            }
            else
            {
                MessageBox.Show("已经是最后一页");
            }
        }

        /// <summary>
        /// 跳转到上一页
        /// </summary>
        private void GoToPrePage()
        {
            // Goes back one page. From page 6, target 5 lies in group 1, so Previous shows buttons
            // 1 to 5. From page 1, target 0 gives group 0; Previous clamps to group 1 and the
            // first-page message is shown.
            int index = CurrentPage - 1;
            int targetGroup = Convert.ToInt32(Math.Ceiling(index/5.0));
            if (targetGroup<CanCurrentPage)
            {
                Previous();
            }
            if (index > 0)
            {
                CurrentPage = CurrentPage - 1;
                GetDocumentByPaging(pageSize, index);
            }
            else
            {
                MessageBox.Show("已经是第一页");
            }
        }

        /// <summary>
        /// 收藏文档的Click
        /// </summary>
        /// <param name="d"></param>
        private void BtnChange(Document d)
        {
            // A null row argument leaves the current selection unchanged.
            if (d !=null)
            {
                SelectItem = d;
            }
        }

        /// <summary>
        /// Copies DocList into the bound collection. The collection is created on first use and
        /// afterwards cleared and refilled in place, so the view keeps watching the same
        /// ObservableCollection instance.
        /// </summary>
        private void ShowList()
        {
             if (DocListShow == null)
                DocListShow = new ObservableCollection<Document>();
            else
                DocListShow.Clear();
            foreach (var item in DocList)
            {
                DocListShow.Add(item);
            }
        }
        #endregion
    }

    /// <summary>
    /// Label for one page button. Name holds the page number as text, which PageOpen converts back
    /// to a number.
    /// </summary>
    public class DocPage
    {
        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
    }
}
