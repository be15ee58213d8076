using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using FENTERIO.Client;
using FENTERIO.Client.CustomerSrv;
using FENTERIO.Client.QuestionsSrv;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.ViewModel;

namespace FENTERIO.ClientSide.ViewModels
{
    /// <summary>
    /// View model of the questions screen (KnowledgeControl). Its four tabs (Index) list the
    /// customer's own questions (0), the hot questions, most read first (1), the resolved (2) and
    /// the waiting questions (3), PageSize to a page. Search looks in the tab shown; the words of
    /// its last search that found something are kept per tab in KnowledgeControlCode to
    /// KnowledgeControlCode3. BehaviourCommand and GetTheQuestionsByQt open a question.
    /// </summary>
    public class KnowledgeControlViewModel : NotificationObject
    {
        /// <summary>
        /// The open question windows, one per question.
        /// </summary>
        public static List<NewsReader<Question, DetailQuestionWindow>> questionNews = new List<NewsReader<Question, DetailQuestionWindow>>();

        private readonly List<Question>[] lists = new List<Question>[4];
        private readonly int[] pageIndex = { 1, 1, 1, 1 };
        private readonly int[] counts = new int[4];
        private readonly string[] searched = new string[4];
        private readonly string[] goPages = new string[4];
        private readonly string[][] codes = new string[4][];
        private int index;

        public KnowledgeControlViewModel()
        {
            PageSize = 15;
            BehaviourCommand = new DelegateCommand<object>(o => GetTheQuestionsByQt(o as Question));
        }

        public int PageSize { get; set; }

        public ICommand BehaviourCommand { get; set; }

        /// <summary>
        /// After Search: 1 when the search found something or had no words, 2 when it found
        /// nothing and the screen should go back to the tab's last words.
        /// </summary>
        public int clear_b { get; set; }

        /// <summary>
        /// The tab shown: 0 my questions, 1 hot, 2 resolved, 3 waiting.
        /// </summary>
        public int Index
        {
            get { return index; }
            set
            {
                index = value;
                RaisePropertyChanged("Index");
            }
        }

        /// <summary>
        /// The page shown of each tab; a tab is loaded when its list is first read.
        /// </summary>
        public List<Question> MyQuestionList { get { return List(0); } }
        public List<Question> HotQuestionList { get { return List(1); } }
        public List<Question> ResolvedQuestionList { get { return List(2); } }
        public List<Question> WaitQuestionList { get { return List(3); } }

        public string[] KnowledgeControlCode { get { return codes[0]; } }
        public string[] KnowledgeControlCode1 { get { return codes[1]; } }
        public string[] KnowledgeControlCode2 { get { return codes[2]; } }
        public string[] KnowledgeControlCode3 { get { return codes[3]; } }

        /// <summary>
        /// The page numbers typed under the hot (1), resolved (2), waiting (3) and own (4) lists.
        /// </summary>
        public string GoPage1 { get { return goPages[1]; } set { goPages[1] = value; RaisePropertyChanged("GoPage1"); } }
        public string GoPage2 { get { return goPages[2]; } set { goPages[2] = value; RaisePropertyChanged("GoPage2"); } }
        public string GoPage3 { get { return goPages[3]; } set { goPages[3] = value; RaisePropertyChanged("GoPage3"); } }
        public string GoPage4 { get { return goPages[0]; } set { goPages[0] = value; RaisePropertyChanged("GoPage4"); } }

        /// <summary>
        /// Number of questions in each tab (0 to 3), and of pages.
        /// </summary>
        public int[] Counts { get { return counts; } }

        public int[] PageCounts
        {
            get { return counts.Select(c => Math.Max(1, (c + PageSize - 1) / PageSize)).ToArray(); }
        }

        /// <summary>
        /// Fills every tab from its first page, without search words.
        /// </summary>
        public void LoadAll()
        {
            for (int tab = 0; tab < 4; tab++)
            {
                searched[tab] = null;
                pageIndex[tab] = 1;
                Load(tab);
            }
        }

        /// <summary>
        /// Searches the tab shown for the words of text (all its questions when empty) and shows
        /// the first page found.
        /// </summary>
        public void Search(string text)
        {
            searched[Index] = string.IsNullOrWhiteSpace(text) ? null : text.Trim();
            pageIndex[Index] = 1;
            Load(Index);
            if (searched[Index] == null || counts[Index] > 0)
            {
                if (searched[Index] != null)
                {
                    codes[Index] = new[] { searched[Index] };
                }
                clear_b = 1;
            }
            else
            {
                MessageBox.Show("没有找到相关的问题！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Information);
                clear_b = 2;
            }
        }

        public void GoToPage1() { GoToPage(1); }
        public void GoToPage2() { GoToPage(2); }
        public void GoToPage3() { GoToPage(3); }
        public void GoToPage4() { GoToPage(0); }

        /// <summary>
        /// Opens the question with its details, or brings its window forward when it is open
        /// already, and counts the reading. The answer of a question not yet approved is not shown.
        /// </summary>
        public void GetTheQuestionsByQt(Question q)
        {
            if (q == null)
            {
                return;
            }
            NewsReader<Question, DetailQuestionWindow> reader = questionNews.FirstOrDefault(t => t.nw.QusestionID == q.QusestionID);
            if (reader != null)
            {
                reader.nrw.WindowState = WindowState.Normal;
                reader.nrw.Activate();
                return;
            }
            Question read;
            if (QuestionsClient.Current.UpdateQuestionReadingTimes(q, out read))
            {
                q.ReadingTimes = read.ReadingTimes;
            }
            if (q.QuesDetail == null)
            {
                q.QuesDetail = QuestionsClient.Current.GetDetailByQuestionId(q.QusestionID).ToArray();
                if (q.AuthenState != "2" && q.QuesDetail.Length > 0)
                {
                    q.QuesDetail[0].Answer = null;
                    q.QuesDetail[0].Solver = null;
                    q.QuesDetail[0].AskDate = null;
                    q.QuesDetail[0].AskTime = null;
                }
            }
            reader = new NewsReader<Question, DetailQuestionWindow> { nw = q, nrw = new DetailQuestionWindow { Question = q } };
            questionNews.Add(reader);
            reader.nrw.Show();
        }

        private List<Question> List(int tab)
        {
            if (lists[tab] == null)
            {
                Load(tab);
            }
            return lists[tab];
        }

        /// <summary>
        /// Shows the page typed for the tab, kept within the pages there are; a text that is not
        /// a number does nothing.
        /// </summary>
        private void GoToPage(int tab)
        {
            int page;
            if (int.TryParse(goPages[tab], out page))
            {
                pageIndex[tab] = Math.Min(Math.Max(page, 1), PageCounts[tab]);
                Load(tab);
            }
        }

        /// <summary>
        /// Loads the page of the tab. The own and hot lists come whole and are searched by title
        /// and paged here; the resolved and waiting lists are searched and paged by the service.
        /// </summary>
        private void Load(int tab)
        {
            Question q = new Question();
            q.key = searched[tab] == null ? null : searched[tab].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            q.StartNum = (pageIndex[tab] - 1) * PageSize + 1;
            q.EndNum = pageIndex[tab] * PageSize;
            int count = 0;
            List<Question> found;
            if (tab == 2)
            {
                found = QuestionsClient.Current.GetResolvedQuestionAll(q, out count);
            }
            else if (tab == 3)
            {
                found = QuestionsClient.Current.GetWaitQuestionAll(q, out count);
            }
            else
            {
                Customer customer = Common.CommonData.Instance.CustomerInfo as Customer;
                q.Questioner = customer == null ? null : customer.ID;
                List<Question> all = tab == 0 ? (q.Questioner == null ? new List<Question>() : QuestionsClient.Current.GetMyQuestionAll(q)) : QuestionsClient.Current.GetAllQuestions(q);
                all = all.Where(x => q.key == null || q.key.All(w => (x.Title ?? "").Contains(w))).ToList();
                count = all.Count;
                found = all.Skip(q.StartNum - 1).Take(PageSize).ToList();
            }
            lists[tab] = found;
            counts[tab] = count;
            RaisePropertyChanged(new[] { "MyQuestionList", "HotQuestionList", "ResolvedQuestionList", "WaitQuestionList" }[tab]);
            RaisePropertyChanged("Counts");
            RaisePropertyChanged("PageCounts");
        }
    }
}
