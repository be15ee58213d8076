// Stand-in for the platform's VideoSrv.asmx (the video centre): the videos are kept in memory,
// their files on the file server (Files). A video's product is its Product, its product type its
// Tags (the product-type tag).
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.VideoSrv;

namespace FENTERIOServer
{
    public class VideoSrv
    {
        public List<Video> Videos = new List<Video>();

        /// <summary>
        /// Stores the video and its file f under v.Path.
        /// </summary>
        public bool AddVideo(Video v, byte[] f, string token)
        {
            Files.Save(v.Path, f);
            Videos.Add(v);
            return true;
        }

        public Video GetTheVideoByID(string ID)
        {
            return Videos.FirstOrDefault(x => x.VideoID == ID);
        }

        public Video[] GetCollectVideo(string customerId, string token)
        {
            return Videos.Where(x => CollectSrv.Collected(customerId).Contains(x.VideoID)).ToArray();
        }

        public bool UpdateVideoPlayTimes(Video v, string token)
        {
            Video stored = GetTheVideoByID(v.VideoID);
            if (stored == null)
            {
                return false;
            }
            stored.PlayTimes++;
            return true;
        }

        public Video[] GetVideoByProTypeID(string ProTypeID, string token)
        {
            return Videos.Where(x => x.Tags == ProTypeID).ToArray();
        }

        /// <summary>
        /// The videos of the product type v.Product (of every type when it is null) whose name or
        /// keywords hold all of v.Key.
        /// </summary>
        private List<Video> Search(Video v)
        {
            return Videos.Where(x => (v.Product == null || x.Tags == v.Product) && Rows.Finds(v.Key, x.Name, x.Key)).ToList();
        }

        public int GetVideoSearchCount(Video v, string token)
        {
            return Search(v).Count;
        }

        public Video[] GetVideoByNamePage(Video v, string token)
        {
            return Rows.Page(Search(v), v.StartNum, v.EndNum);
        }

        public Video[] GetVideoByProTypeIDHasNum(Video v, out int count)
        {
            count = GetVideoSearchCount(v, null);
            return GetVideoByNamePage(v, null);
        }

        public Video[] GetVideoByPaging(Video v, string token)
        {
            return Rows.Page(Videos, v.StartNum, v.EndNum);
        }

        public int GetAllVideoCount(string token)
        {
            return Videos.Count;
        }

        public Video[] GetVideoByProductId(string productID, string token)
        {
            return Videos.Where(x => x.Product == productID).ToArray();
        }

        /// <summary>
        /// The product's videos, the most played first.
        /// </summary>
        public Video[] GetTopVideoByProductID(string ProductID, string token)
        {
            return Videos.Where(x => x.Product == ProductID).OrderByDescending(x => x.PlayTimes).ToArray();
        }
    }
}
