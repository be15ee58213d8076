// Stand-in for the platform's NewsSrv.asmx (the platform's news): the news are kept in memory. A
// news with an Image is a picture news, shown in ImageSite order; the others are text news,
// newest first.
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.NewsSrv;

namespace FENTERIOServer
{
    public class NewsSrv
    {
        public List<News> NewsList = new List<News>();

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

        public News[] GetAllIndexTextNews(string token)
        {
            return Enumerable.Reverse(NewsList).Where(x => x.Image == null).ToArray();
        }

        public News[] GetAllPic(string token)
        {
            return NewsList.Where(x => x.Image != null).OrderBy(x => x.ImageSite).ToArray();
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
            List<News> found = Enumerable.Reverse(NewsList).Where(x => string.IsNullOrEmpty(n.Title) || (x.Title ?? "").Contains(n.Title)).ToList();
            count = found.Count;
            return found.Skip(n.StartNum - 1).Take(n.EndNum - n.StartNum + 1).ToArray();
        }
    }
}
