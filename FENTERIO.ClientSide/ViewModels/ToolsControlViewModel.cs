/*
 * Loads a paged list of tools from the tools service for the logged-in customer: either every
 * tool, or those whose name matches the search text in Title. Every fetch goes through
 * GetToolsByPaging, which turns a page number and size into a row range, fills ZipToolList and
 * ShowToolCollection, and records the total row count. Refresh and SearchCommandExecute then
 * derive TotalPage and the page buttons from that count. Page buttons are shown five at a time:
 * CanCurrentPage is the 1-based group shown in ShowPage, and CurrentPage is the page whose rows
 * are loaded. Navigation commands move CurrentPage, shift the group when the new page falls
 * outside it, and refetch; the item commands pass a tool to shared helpers.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using FENTERIO.Client.ToolsSrv;
using System.Windows.Input;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.ViewModel;
using FENTERIO.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using FENTERIO.Client.CustomerSrv;
using FENTERIO.ClientSide.Tools;
using System.Windows.Threading;


namespace FENTERIO.ClientSide.ViewModels
{
    /// <summary>
    /// Every setter below except SelectItem and ZipToolList raises PropertyChanged with its own
    /// name, so the view only updates when a value is assigned through the property rather than the
    /// field.
    /// </summary>
    class ToolsControlViewModel : NotificationObject
    {
        #region 分页界面属性

        /// <summary>
        /// 工具包总个数
        /// </summary>
        private int zipToolListCount;
        /// <summary>
        /// Total rows matching the current query as reported by the service, not the size of the
        /// loaded page; TotalPage is ceil(ZipToolListCount / PageSize), e.g. 31 rows at 15 per page
        /// gives 3 pages.
        /// </summary>
        public int ZipToolListCount
        {
            get { return zipToolListCount; }
            set
            {
                zipToolListCount = value;
                this.RaisePropertyChanged("ZipToolListCount");
            }
        }

        /// <summary>
        /// 页数列表
        /// </summary>
        private List<Page> pageEach;
        /// <summary>
        /// Holds one Page per number from 1 to TotalPage, named with that number; rebuilt by
        /// Refresh and SearchCommandExecute and sliced into ShowPage five at a time.
        /// </summary>
        public List<Page> PageEach
        {
            get { return pageEach; }
            set
            {
                pageEach = value;
                this.RaisePropertyChanged("PageEach");
            }
        }

        /// <summary>
        /// 显示的页数列表
        /// </summary>
        private List<Page> showPage;
        public List<Page> ShowPage
        {
            get { return showPage; }
            set
            {
                showPage = value;
                this.RaisePropertyChanged("ShowPage");
            }
        }

        /// <summary>
        /// 页数长度
        /// </summary>
        private int pageCount;
        /// <summary>
        /// Number of five-button groups, ceil(TotalPage / 5); it is only computed in Next, where it
        /// caps CanCurrentPage.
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

        /// <summary>
        /// 可选择的最大页数标记
        /// </summary>
        private int canCurrentPage;
        /// <summary>
        /// Group g covers pages 5g-4 to 5g, so group 2 shows the buttons for pages 6 to 10.
        /// </summary>
        public int CanCurrentPage
        {
            get { return canCurrentPage; }
            set
            {
                canCurrentPage = value;
                this.RaisePropertyChanged("CanCurrentPage");
            }
        }

        /// <summary>
        /// GoToHomePage and GoToBackPage write this field directly, so no PropertyChanged is raised
        /// for the values they set.
        /// </summary>
        private string pageIndex;

        /// <summary>
        /// 跳转页数
        /// </summary>

        public string PageIndex
        {
            get { return pageIndex; }
            set { pageIndex = value; this.RaisePropertyChanged("PageIndex"); }
        }

        /// <summary>
        /// 总页数
        /// </summary>
        private int totalPage;
        public int TotalPage
        {
            get { return totalPage; }
            set
            {
                totalPage = value;
                this.RaisePropertyChanged("TotalPage");
            }
        }

        /// <summary>
        /// 当前页数
        /// </summary>
        private int currentPage;
        /// <summary>
        /// GetToolsByPaging does not touch this value, so each caller sets it to match the page it
        /// fetches.
        /// </summary>
        public int CurrentPage
        {
            get { return currentPage; }
            set { currentPage = value; this.RaisePropertyChanged("CurrentPage"); }
        }

        /// <summary>
        /// 当前每页显示个数
        /// </summary>
        private int pageSize;
        /// <summary>
        /// Refresh and searches reset this to 15; PageSizeChanged is the only path that sets
        /// another size.
        /// </summary>
        public int PageSize
        {
            get { return pageSize; }
            set { pageSize = value; this.RaisePropertyChanged("PageSize"); }
        }


        /// <summary>
        /// Search text, read by GetToolsByPaging only when TitleIsFocused is true; after a fetch
        /// that returns rows it is saved as CommonData's ToolsControlCode.
        /// </summary>
        private string title;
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

        /// <summary>
        /// Chooses the query in GetToolsByPaging: true searches by Title, false lists every tool.
        /// Later page moves keep whichever mode the last search or refresh chose.
        /// </summary>
        private bool titleIsFocused;
        public bool TitleIsFocused
        {
            get
            {
                return titleIsFocused;
            }
            set
            {
                titleIsFocused = value;
                this.RaisePropertyChanged("TitleIsFocused");
            }
        }

        #endregion 分页界面属性

        /// <summary>
        /// zipToolsList holds just the rows of the last fetched page, set through ZipToolList.
        /// </summary>
        List<Tool> utilityToolsList;
        List<Tool> systemToolsList;
        List<Tool> zipToolsList;

        /// <summary>
        /// Refresh runs before any command is assigned, so the first load, including any
        /// empty-result prompt, happens during construction.
        /// </summary>
        public ToolsControlViewModel()
        {
            Refresh();

            this.BehaviourCommand = new DelegateCommand<object>(
                (o) => { this.BehaviourCommandExecute(o); }
                );
            this.DownCommand = new DelegateCommand<object>(
               (o) => { this.DownCommandExecute(o); }
               );
            this.SearchCommand = new DelegateCommand(() => { SearchCommandExecute(); });

            this.RefreshCommand = new DelegateCommand(Refresh);
            //分页界面命令初始化
            this.NextPage = new DelegateCommand(this.GoToNextPage);
            this.PrePage = new DelegateCommand(this.GoToPrePage);
            this.ChangePage = new DelegateCommand<string>((o) => { this.PageOpen(o); });
            this.GoPage = new DelegateCommand(this.GoToPage);
            this.BtnClick = new DelegateCommand<Tool>(BtnChange);

            // These repeat NextPage and PrePage, so both pairs of buttons run the same handlers.
            this.GoNextPage = new DelegateCommand(this.GoToNextPage);
            this.GoPrePage = new DelegateCommand(this.GoToPrePage);

            this.HomePage = new DelegateCommand(this.GoToHomePage);
            this.BackPage = new DelegateCommand(this.GoToBackPage);
        }




        private ObservableCollection<Tool> showToolCollection;
        public ObservableCollection<Tool> ShowToolCollection
        {
            get { return showToolCollection; }
            set
            {
                showToolCollection = value;
                this.RaisePropertyChanged("ShowToolCollection");
            }
        }

        /// <summary>
        /// Set only by BtnClick and read by BehaviourCommand; it raises no change notification.
        /// </summary>
        private Tool selectItem;
        public Tool SelectItem
        {
            get { return selectItem; }
            set { selectItem = value; }
        }

        private CommonTools commontools;

        public ICommand BehaviourCommand { get; set; }
        public ICommand DownCommand { get; set; }

        public ICommand SearchCommand { get; set; }

        public ICommand ClickCommand { get; set; }
        /// <summary>
        /// 跳转到下一页按钮
        /// </summary>
        public ICommand NextPage { get; set; }
        /// <summary>
        /// 跳转到上一页按钮
        /// </summary>
        public ICommand PrePage { get; set; }
        /// <summary>
        /// 跳转页数按钮
        /// </summary>
        public ICommand ChangePage { get; set; }
        /// <summary>
        /// 跳转Text按钮
        /// </summary>
        public ICommand GoPage { get; set; }

        /// <summary>
        /// 跳转到下一页按钮
        /// </summary>
        public ICommand GoNextPage { get; set; }
        /// <summary>
        /// 跳转到上一页按钮
        /// </summary>
        public ICommand GoPrePage { get; set; }

        /// <summary>
        /// 跳转到首页按钮
        /// </summary>
        public ICommand HomePage { get; set; }
        /// <summary>
        /// 跳转到末页按钮
        /// </summary>
        public ICommand BackPage { get; set; }



        public ICommand BtnClick { get; set; }

        /// <summary>
        /// Ignores the command parameter and passes SelectItem, which stays null until BtnClick has
        /// received a non-null Tool.
        /// </summary>
        private void BehaviourCommandExecute(object obj)
        {
            ReadPDFAndPlayVideo.Current.GetTheToolsByTool(SelectItem);
        }

        /// <summary>
        /// Forwards the command parameter unchanged to the shared download helper.
        /// </summary>
        private void DownCommandExecute(object obj)
        {
            DownAndCollect.Current.DownCommandExecute(obj);
        }

        public ICommand RefreshCommand { get; set; }

        /// <summary>
        /// 按钮点击事件
        /// </summary>
        /// <param name="t"></param>
        private void BtnChange(Tool t)
        {
            // A null argument keeps the previous selection.
            if (t != null)
            {
                SelectItem = t;
            }
        }

        public void SearchCommandExecute()
        {

            // With no logged-in customer the search does nothing, leaving the list and paging as
            // they were.
            Customer loginedCustomer = Common.CommonData.Instance.CustomerInfo as Customer;
            if (loginedCustomer == null)
                return;

            // Blank or whitespace-only text falls back to the full list; Refresh then sets Title
            // to "".
            if (Title == null || Title.Trim() == "")
            {
                Title = null;
                Refresh();
            }
            else
            {
                // Every search restarts at page 1, 15 per page, with the first group of page
                // buttons.
                TitleIsFocused = true;
                CurrentPage = 1;
                CanCurrentPage = 1;
                PageSize = 15;
                GetToolsByPaging(PageSize, CurrentPage);
                // Rebinds from zipToolsList whichever branch GetToolsByPaging took, so the view
                // shows the latest fetched list.
                if (ShowToolCollection == null) ShowToolCollection = new ObservableCollection<Tool>();
                ShowToolCollection.Clear();
                foreach (Tool tool in zipToolsList)
                {
                    tool.Icon = LoadIcon.LoadIconByID(tool.IconID);
                    ShowToolCollection.Add(tool);
                }
                // Example: 31 rows gives ceil(31 / 15.0) = 3 pages; 0 rows gives 0 pages and an
                // empty PageEach.
                TotalPage = Convert.ToInt32(Math.Ceiling((Double)ZipToolListCount / PageSize));
                PageEach = new List<Page>();
                for (int i = 1; i <= TotalPage; i++)
                {
                    Page ps = new Page { Name = i.ToString() };
                    PageEach.Add(ps);
                }
                ShowPage = PageEach.Take(5).ToList();
            }
        }

        /// <summary>
        /// The service is asked for a 1-based inclusive row range: page 3 at 15 per page gives
        /// StartNum 31 and EndNum 45.
        /// </summary>
        private void GetToolsByPaging(int pagesize, int currentpage)
        {
            Tool ctl = new Tool();
            ctl.StartNum = ((currentpage - 1) * pagesize) + 1;
            ctl.EndNum = currentpage * pagesize;
            Customer loginedCustomer = Common.CommonData.Instance.CustomerInfo as Customer;
            // Returns before any service call, leaving ZipToolList, ShowToolCollection and
            // ZipToolListCount unchanged.
            if (loginedCustomer == null)
                return;
            int count = 0;
            if (TitleIsFocused == true)
            {
                ctl.Name = Title;
                ZipToolList = ToolsClient.Current.SelectAllZipToolByName(ctl, out count);

            }
            else
            {
                ZipToolList = ToolsClient.Current.SelectAllZipTool(ctl, out count);
            }
            // With no rows, answering Yes (refresh) puts the last search text that returned rows
            // back into Title and fetches the same page again. This repeats for as long as that
            // text also finds nothing and the user keeps answering Yes. Answering No leaves
            // ShowToolCollection as it was and sets the count to 0.
            if (count == 0)
            {
                if (MessageBoxResult.Yes == MessageBox.Show("本次搜索无数据，是否刷新？", "系统提示", MessageBoxButton.YesNo))
                {

                    Title = Common.CommonData.Instance.ToolsControlCode;
                    GetToolsByPaging(pagesize, currentpage);
                    return;
                }
            }
            else
            {
                // Saves the text that produced rows, which the empty-result branch restores on a
                // Yes answer; during Refresh this saves "".
                Common.CommonData.Instance.ToolsControlCode = Title;
                #region 绑定数据
                if (ShowToolCollection == null) ShowToolCollection = new ObservableCollection<Tool>();
                ShowToolCollection.Clear();
                foreach (Tool tool in this.zipToolsList)
                {
                    // Each tool's icon is loaded by its IconID before it is added to the view.
                    tool.Icon = LoadIcon.LoadIconByID(tool.IconID);
                    ShowToolCollection.Add(tool);
                }
                #endregion
            }
            // After a Yes answer the return above skips this line, so the count comes from the
            // nested call.
            ZipToolListCount = count;


        }
        #region 分页方法

        /// <summary>
        /// TotalPage is recomputed from the previous query's count before the fetch, e.g. 31 rows
        /// at size 10 gives 4. PageEach and ShowPage keep their old buttons.
        /// </summary>
        public void PageSizeChanged(int pagesize)
        {
            PageSize = pagesize;
            TotalPage = Convert.ToInt32(Math.Ceiling((Double)ZipToolListCount / PageSize));
            GetToolsByPaging(pagesize, CurrentPage);
        }
        /// <summary>
        /// 下一页
        /// </summary>
        private void Next()
        {
            // Example: TotalPage 12 gives PageCount 3, so moving forward from group 3 stays at
            // group 3.
            CanCurrentPage = canCurrentPage + 1;
            PageCount = Convert.ToInt32(Math.Ceiling((Double)TotalPage / 5));
            if (CanCurrentPage >= PageCount)
            {
                CanCurrentPage = PageCount;
            }
            ShowPage = PageEach.Skip((CanCurrentPage - 1) * 5).Take(5).ToList();
        }
        /// <summary>
        /// 上一页
        /// </summary>
        private void Previous()
        {
            // Stops at the first group, so stepping back from group 1 keeps showing pages 1 to 5.
            CanCurrentPage = canCurrentPage - 1;
            if (CanCurrentPage <= 1)
            {
                CanCurrentPage = 1;
            }
            ShowPage = PageEach.Skip((CanCurrentPage - 1) * 5).Take(5).ToList();
        }


        private void PageOpen(string name)
        {
            // Names come from the numbers used to build PageEach, so they parse as page numbers;
            // CurrentPage is set before the fetch.
            int p = Convert.ToInt32(name);
            this.CurrentPage = p;
            GetToolsByPaging(PageSize, p);


        }
        /// <summary>
        /// 跳转页
        /// </summary>
        public void GoToPage()
        {
            // An empty or null entry does nothing; non-numeric text shows a prompt and clears the
            // box.
            if (!string.IsNullOrEmpty(pageIndex))
            {
                int i = 0;
                if (!int.TryParse(PageIndex, out i))
                {
                    MessageBox.Show("请输入数字！");
                    this.PageIndex = "";
                }
                else
                {
                    int index = Convert.ToInt32(pageIndex.Trim());
                    // With 0 pages every index fails this check, including the one GoToHomePage
                    // sets.
                    if (index < 1 || index > totalPage)
                    {
                        MessageBox.Show("超出页码范围！");
                    }
                    else
                    {
                        GetToolsByPaging(PageSize, index);
                        // Moves the buttons to the target page's group: index 7 gives ceil(7 /
                        // 5.0) = 2, showing pages 6 to 10.
                        this.CanCurrentPage = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(index) / 5));
                        this.ShowPage = PageEach.Skip((CanCurrentPage - 1) * 5).Take(5).ToList();
                        this.CurrentPage = index;
                    }
                }
            }
        }

        private void GoToHomePage()
        {
            // Sets the field rather than PageIndex, so the jump box is not notified; GoToPage
            // reads the field.
            pageIndex = "1";
            GoToPage();
        }
        private void GoToBackPage()
        {
            // With TotalPage 0 this becomes "0" and GoToPage reports it as out of range.
            pageIndex = TotalPage.ToString();
            GoToPage();
        }

        /// <summary>
        /// 跳转到下一页
        /// </summary>
        private void GoToNextPage()
        {
            // Example: from page 5 the target is 6, which is in group 2, so Next moves the buttons
            // to pages 6 to 10 before the fetch. This group check runs before the bound check, and
            // Next caps the group at the last one.
            int currentPage = CurrentPage + 1;
            int currentPageCount = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(currentPage) / 5));
            if (currentPageCount > CanCurrentPage)
            {
                Next();
            }

            if (currentPage <= TotalPage)
            {
                // The increment matches the computed target, so CurrentPage and the fetched page
                // agree.
                this.CurrentPage++;
                GetToolsByPaging(PageSize, currentPage);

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
            // Example: from page 6 the target is 5 in group 1, so Previous shows pages 1 to 5.
            // From page 1 the target 0 falls in group 0; Previous keeps group 1 and the message is
            // shown.
            int currentPage = CurrentPage - 1;
            int currentPageCount = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(currentPage) / 5));
            if (currentPageCount < CanCurrentPage)
            {
                Previous();
            }
            if (currentPage > 0)
            {
                this.CurrentPage--;
                GetToolsByPaging(PageSize, currentPage);
            }
            else
            {
                MessageBox.Show("已经是第一页");
            }
        }
        #endregion 分页方法


        public List<Tool> UtilityToolsList
        {
            get { return utilityToolsList; }
            set
            {
                utilityToolsList = value;
                this.RaisePropertyChanged("UtilityToolsList");
            }
        }

        public List<Tool> SystemToolsList
        {
            get { return systemToolsList; }
            set
            {
                systemToolsList = value;
                this.RaisePropertyChanged("SystemToolsList");
            }
        }

        /// <summary>
        /// The setter raises no change notification; the view gets the rows through
        /// ShowToolCollection, which GetToolsByPaging fills.
        /// </summary>
        public List<Tool> ZipToolList
        {
            get { return zipToolsList; }
            set
            {
                zipToolsList = value;
            }
        }


        /// <summary>
        /// Resets to the unfiltered list at page 1, 15 per page, then rebuilds TotalPage and the
        /// page buttons from the new count, as SearchCommandExecute does.
        /// </summary>
        private void Refresh()
        {
            TitleIsFocused = false;
            CurrentPage = 1;
            CanCurrentPage = 1;
            PageSize = 15;
            // Cleared before the fetch, so a fetch that returns rows saves "" as ToolsControlCode.
            Title = "";
            GetToolsByPaging(PageSize, CurrentPage);
            TotalPage = Convert.ToInt32(Math.Ceiling((Double)ZipToolListCount / PageSize));
            PageEach = new List<Page>();
            for (int i = 1; i <= TotalPage; i++)
            {
                Page ps = new Page { Name = i.ToString() };
                PageEach.Add(ps);
            }
            ShowPage = PageEach.Take(5).ToList();
            // Clears any search text the empty-result branch put back into Title; TitleIsFocused
            // stays false, so paging keeps listing every tool.
            Title = "";
        }

    }
}
