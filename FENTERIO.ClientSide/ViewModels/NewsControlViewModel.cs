using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using FENTERIO.Client;
using FENTERIO.Client.NewsSrv;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.ViewModel;

namespace FENTERIO.ClientSide.ViewModels
{
    /// <summary>
    /// View model of the news list (NewNewsUserControl, NewsControl): the news, newest first, whose
    /// title holds Keyword, PageSize to a page; BehaviourCommand opens one.
    /// </summary>
    public class NewsControlViewModel : NotificationObject
    {
        /// <summary>
        /// The open news windows, one per title.
        /// </summary>
        public static List<NewsReader<News, NewsReaderWindow>> newsNews = new List<NewsReader<News, NewsReaderWindow>>();

        private List<News> newsList = new List<News>();
        private string keyword;
        private string goPage;
        private int pageIndex = 1;
        private int count;

        public NewsControlViewModel()
        {
            PageSize = 15;
            BehaviourCommand = new DelegateCommand<object>(BehaviourCommandExecute);
            PageChangedCommandExecute();
        }

        public int PageSize { get; set; }

        public ICommand BehaviourCommand { get; set; }

        /// <summary>
        /// The text to find in the titles; empty finds all.
        /// </summary>
        public string Keyword
        {
            get { return keyword; }
            set
            {
                keyword = value;
                RaisePropertyChanged("Keyword");
            }
        }

        /// <summary>
        /// The page number typed for GoToPage.
        /// </summary>
        public string GoPage
        {
            get { return goPage; }
            set
            {
                goPage = value;
                RaisePropertyChanged("GoPage");
            }
        }

        public List<News> NewsList
        {
            get { return newsList; }
            set
            {
                newsList = value;
                RaisePropertyChanged("NewsList");
            }
        }

        /// <summary>
        /// The page shown, from 1.
        /// </summary>
        public int PageIndex
        {
            get { return pageIndex; }
            set
            {
                pageIndex = value;
                RaisePropertyChanged("PageIndex");
            }
        }

        /// <summary>
        /// The number of news found.
        /// </summary>
        public int Count
        {
            get { return count; }
            set
            {
                count = value;
                RaisePropertyChanged("Count");
                RaisePropertyChanged("PageCount");
            }
        }

        public int PageCount
        {
            get { return Math.Max(1, (Count + PageSize - 1) / PageSize); }
        }

        /// <summary>
        /// Loads the page PageIndex of the list.
        /// </summary>
        public void PageChangedCommandExecute()
        {
            News n = new News();
            n.Title = string.IsNullOrWhiteSpace(Keyword) ? null : Keyword.Trim();
            n.StartNum = (PageIndex - 1) * PageSize + 1;
            n.EndNum = PageIndex * PageSize;
            int total;
            NewsList = NewsClient.Current.GetNewsPaging(n, out total);
            Count = total;
        }

        /// <summary>
        /// Searches for Keyword and shows the first page found.
        /// </summary>
        public void SearchCommandExecute()
        {
            PageIndex = 1;
            PageChangedCommandExecute();
        }

        /// <summary>
        /// Shows the page typed in GoPage, kept within the pages there are; a text that is not a
        /// number does nothing.
        /// </summary>
        public void GoToPage()
        {
            int page;
            if (int.TryParse(GoPage, out page))
            {
                PageIndex = Math.Min(Math.Max(page, 1), PageCount);
                PageChangedCommandExecute();
            }
        }

        /// <summary>
        /// Opens the news, or brings its window forward when it is open already.
        /// </summary>
        private void BehaviourCommandExecute(object obj)
        {
            News n = obj as News;
            if (n == null)
            {
                return;
            }
            NewsReader<News, NewsReaderWindow> reader = newsNews.FirstOrDefault(t => t.nw.Title == n.Title);
            if (reader != null)
            {
                reader.nrw.WindowState = System.Windows.WindowState.Normal;
                reader.nrw.Activate();
                return;
            }
            AddScore.CustomerAddScore(ModelMark.WDZXCK);
            reader = new NewsReader<News, NewsReaderWindow> { nw = n, nrw = new NewsReaderWindow { ShowNews = n } };
            newsNews.Add(reader);
            reader.nrw.Show();
        }
    }
}
