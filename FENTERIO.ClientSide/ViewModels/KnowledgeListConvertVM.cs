using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using FENTERIO.Client;
using FENTERIO.Client.KnowledgeSrv;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.ViewModel;

namespace FENTERIO.ClientSide.ViewModels
{
    /// <summary>
    /// View model of the knowledge base list (KnowledgeListControl): the approved articles, all of
    /// them (Flag) or those that hold the words of Keyword, PageSize to a page; BehaviourCommand
    /// opens one.
    /// </summary>
    public class KnowledgeListConvertVM : NotificationObject
    {
        /// <summary>
        /// The open article windows, one per article.
        /// </summary>
        public static List<NewsReader<Knowledge, AuthenKnowledgeWindow>> knowledgeNews = new List<NewsReader<Knowledge, AuthenKnowledgeWindow>>();

        private List<Knowledge> knowledgeList = new List<Knowledge>();
        private string keyword;
        private string goPage;
        private int pageIndex = 1;
        private int count;

        public KnowledgeListConvertVM()
        {
            PageSize = 15;
            Flag = true;
            BehaviourCommand = new DelegateCommand<object>(BehaviourCommandExecute);
            PageChangedCommandExecute();
        }

        /// <summary>
        /// True: the list holds every approved article; false: only those found by the search.
        /// </summary>
        public bool Flag { get; set; }

        public int PageSize { get; set; }

        public ICommand BehaviourCommand { get; set; }

        /// <summary>
        /// The words to search for, separated by spaces.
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

        public List<Knowledge> KnowledgeList
        {
            get { return knowledgeList; }
            set
            {
                knowledgeList = value;
                RaisePropertyChanged("KnowledgeList");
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
        /// The number of articles found.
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
            Knowledge k = new Knowledge();
            k.AuthenState = "2";
            k.Key = Flag || string.IsNullOrWhiteSpace(Keyword) ? null : Keyword.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            k.StartNum = (PageIndex - 1) * PageSize + 1;
            k.EndNum = PageIndex * PageSize;
            int total;
            KnowledgeList = KnowledgeClient.Current.GetTheKnowledgePaging(k, out total);
            Count = total;
        }

        /// <summary>
        /// Searches for Keyword and shows the first page found.
        /// </summary>
        public void SearchCommandExecute()
        {
            Flag = false;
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
        /// Opens the article, or brings its window forward when it is open already, and counts
        /// the reading.
        /// </summary>
        private void BehaviourCommandExecute(object obj)
        {
            Knowledge k = obj as Knowledge;
            if (k == null)
            {
                return;
            }
            NewsReader<Knowledge, AuthenKnowledgeWindow> reader = knowledgeNews.FirstOrDefault(t => t.nw.ID == k.ID);
            if (reader != null)
            {
                reader.nrw.WindowState = System.Windows.WindowState.Normal;
                reader.nrw.Activate();
                return;
            }
            KnowledgeClient.Current.UpdateKnowledgeReadTimes(k);
            AddScore.CustomerAddScore(ModelMark.ZSKCK);
            reader = new NewsReader<Knowledge, AuthenKnowledgeWindow> { nw = k, nrw = new AuthenKnowledgeWindow { Knowledge = k } };
            knowledgeNews.Add(reader);
            reader.nrw.Show();
        }
    }
}
