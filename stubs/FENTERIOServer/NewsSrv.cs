// Stand-in for the platform's NewsSrv.asmx (the platform's news): the news are kept in memory. A
// news with an Image is a picture news, shown in ImageSite order; the others are text news,
// newest first. The client's News carries no review state, read count or column: the service
// keeps the IDs of the news that passed or failed review (a failed one leaves the lists customers
// are shown until it passes) and an ID in Reads for every read, and its lists by column (the
// latest, product and technology text news, the picture news of none of them) give every shown
// news of their kind.
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.NewsSrv;

namespace FENTERIOServer
{
    public class NewsSrv
    {
        public List<News> NewsList = new List<News>();

        public List<string> Passed = new List<string>();

        public List<string> Failed = new List<string>();

        public List<string> Reads = new List<string>();

        /// <summary>
        /// The news customers are shown: all but the failed ones.
        /// </summary>
        internal IEnumerable<News> Shown
        {
            get { return NewsList.Where(x => !Failed.Contains(x.ID)); }
        }

        private static News[] Text(IEnumerable<News> news)
        {
            return news.Reverse().Where(x => x.Image == null).ToArray();
        }

        public bool AddText(News n, string token)
        {
            NewsList.Add(n);
            return true;
        }

        public bool AddPic(News n, string token)
        {
            NewsList.Add(n);
            return true;
        }

        /// <summary>
        /// Puts n in the place of the stored news of its ID.
        /// </summary>
        public bool ModiText(News n, string token)
        {
            int i = NewsList.FindIndex(x => x.ID == n.ID);
            if (i < 0)
            {
                return false;
            }
            NewsList[i] = n;
            return true;
        }

        public bool ModiPic(News n, string token)
        {
            return ModiText(n, token);
        }

        public bool DeleText(News n, string token)
        {
            return NewsList.RemoveAll(x => x.ID == n.ID) > 0;
        }

        public bool DelePic(News n, string token)
        {
            return DeleText(n, token);
        }

        /// <summary>
        /// Moves the news n from the list from into the list to.
        /// </summary>
        private bool Review(News n, List<string> from, List<string> to)
        {
            if (GetNewByID(n) == null)
            {
                return false;
            }
            from.Remove(n.ID);
            to.Remove(n.ID);
            to.Add(n.ID);
            return true;
        }

        /// <summary>
        /// Passes the news, a failed one too, after the check for repeats: not when another shown
        /// news has its title.
        /// </summary>
        public bool AnthenNewsSuccess(News n, string token)
        {
            News stored = GetNewByID(n);
            return stored != null && !Shown.Any(x => x != stored && x.Title == stored.Title) && Review(n, Failed, Passed);
        }

        /// <summary>
        /// Fails the news, taken for a repeat without a check.
        /// </summary>
        public bool AnthenNewsFailure(News n, string token)
        {
            return Review(n, Passed, Failed);
        }

        public News[] GetReviewNews(string token)
        {
            return Text(NewsList.Where(x => !Passed.Contains(x.ID) && !Failed.Contains(x.ID)));
        }

        public bool UpdateNewsForReadTime(News n, string token)
        {
            if (GetNewByID(n) == null)
            {
                return false;
            }
            Reads.Add(n.ID);
            return true;
        }

        /// <summary>
        /// Every text news, failed ones too.
        /// </summary>
        public News[] GetAllTextNews(string token)
        {
            return Text(NewsList);
        }

        public News[] GetAllIndexTextNews(string token)
        {
            return Text(Shown);
        }

        public News[] GetAllLastTextNews(string token)
        {
            return Text(Shown);
        }

        public News[] GetAllProductTextNews(string token)
        {
            return Text(Shown);
        }

        public News[] GetAlltechnologyTextNews(string token)
        {
            return Text(Shown);
        }

        public News[] GetAllPic(string token)
        {
            return Shown.Where(x => x.Image != null).OrderBy(x => x.ImageSite).ToArray();
        }

        public News[] GetAllIndexPic(string token)
        {
            return GetAllPic(token);
        }

        public News[] GetAllNewsPic(string token)
        {
            return GetAllPic(token);
        }

        /// <summary>
        /// Moves each of the picture news n one place up (by -1) or down (by 1) the shown order and
        /// numbers the order's ImageSite anew from 1; answers the new order.
        /// </summary>
        private News[] Move(News[] n, int by)
        {
            List<News> order = GetAllPic(null).ToList();
            foreach (int i in n.Select(m => order.FindIndex(x => x.ID == m.ID)).OrderBy(i => -by * i))
            {
                if (i >= 0 && i + by >= 0 && i + by < order.Count)
                {
                    News moved = order[i];
                    order[i] = order[i + by];
                    order[i + by] = moved;
                }
            }
            for (int i = 0; i < order.Count; i++)
            {
                order[i].ImageSite = i + 1;
            }
            return order.ToArray();
        }

        public News[] siteChangeUp(News[] n, string token)
        {
            return Move(n, -1);
        }

        public News[] siteChangeDown(News[] n, string token)
        {
            return Move(n, 1);
        }

        public News GetNewByID(News n)
        {
            return NewsList.FirstOrDefault(x => x.ID == n.ID);
        }

        /// <summary>
        /// The news whose title holds n.Title (all when it is empty), newest first: rows
        /// n.StartNum to n.EndNum (from 1) of count.
        /// </summary>
        public News[] GetNewsPaging(News n, out int count)
        {
            List<News> found = Shown.Reverse().Where(x => string.IsNullOrEmpty(n.Title) || (x.Title ?? "").Contains(n.Title)).ToList();
            count = found.Count;
            return found.Skip(n.StartNum - 1).Take(n.EndNum - n.StartNum + 1).ToArray();
        }
    }
}
