/*
 * Pairs one news item with the window showing it, so the home page can look up an open reader by
 * the item's title.
 */
using FENTERIO.Client.NewsSrv;

namespace FENTERIO.ClientSide.ViewModels
{
    /// <summary>
    /// A plain holder with no notification.
    /// </summary>
    public class NewsReader<T, V>
    {
        private T newsItem;
        private V readerWindow;

        public T nw
        {
            get
            {
                return newsItem;
            }
            set
            {
                newsItem = value;
            }
        }

        public V nrw
        {
            get
            {
                return readerWindow;
            }
            set
            {
                readerWindow = value;
            }
        }
    }
}
