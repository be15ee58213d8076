// Stand-in for the platform's VideoSrv.asmx (the video centre): the videos are kept in memory,
// their files on the file server (Files). A video's product is its Product, its product type its
// Tags (the product-type tag). Its AuthenState is its review: "2" passed, "3" failed (it leaves the
// lists customers are shown until it passes), anything else not reviewed yet.
using System;
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.VideoSrv;

namespace FENTERIOServer
{
    public class VideoSrv
    {
        public List<Video> Videos = new List<Video>();

        /// <summary>
        /// The videos customers are shown: all but the failed ones.
        /// </summary>
        internal IEnumerable<Video> Shown
        {
            get { return Videos.Where(x => x.AuthenState != "3"); }
        }

        /// <summary>
        /// Stores the video and its file f under v.Path.
        /// </summary>
        public bool AddVideo(Video v, byte[] f, string token)
        {
            Files.Save(v.Path, f);
            Videos.Add(v);
            return true;
        }

        /// <summary>
        /// Takes the file of a big video a part a call, each f following the last; once the parts
        /// come to videolength bytes the video is stored with its file.
        /// </summary>
        public bool AddPartVideo(Video v, byte[] f, long videolength, string token)
        {
            byte[] file = Files.Part(v.Path, f, videolength);
            return file == null || AddVideo(v, file, token);
        }

        public bool DeleVideo(string VideoID, string token)
        {
            return Videos.RemoveAll(x => x.VideoID == VideoID) > 0;
        }

        /// <summary>
        /// Puts v in the place of the stored video of its ID.
        /// </summary>
        public bool ModiVideo(Video v, string token)
        {
            int i = Videos.FindIndex(x => x.VideoID == v.VideoID);
            if (i < 0)
            {
                return false;
            }
            Videos[i] = v;
            return true;
        }

        /// <summary>
        /// Records the review of v: its state, its auditor v.Auditor and the time.
        /// </summary>
        private bool Review(Video v, string state)
        {
            Video stored = GetTheVideoByID(v.VideoID);
            if (stored == null)
            {
                return false;
            }
            stored.AuthenState = state;
            stored.Auditor = v.Auditor;
            stored.AuditDate = DateTime.Now.ToString("yyyy-MM-dd");
            stored.AuditTime = DateTime.Now.ToString("HH:mm:ss");
            return true;
        }

        public bool AnthenVideoSuccess(Video v, string token)
        {
            return Review(v, "2");
        }

        public bool AnthenVideoFailure(Video v, string token)
        {
            return Review(v, "3");
        }

        public Video GetTheVideoByID(string ID)
        {
            return Videos.FirstOrDefault(x => x.VideoID == ID);
        }

        public Video[] GetVideoByID(Video v, string token)
        {
            return Videos.Where(x => x.VideoID == v.VideoID).ToArray();
        }

        public Video[] GetAllVideo(string token)
        {
            return Videos.ToArray();
        }

        public Video[] GetReviewVideo(string token)
        {
            return Videos.Where(x => x.AuthenState != "3" && x.AuthenState != "2").ToArray();
        }

        public Video[] GetVideoByPublisher(string publisherID, string token)
        {
            return Videos.Where(x => x.Publisher == publisherID).ToArray();
        }

        /// <summary>
        /// The videos like v: of its type Tags, product and review state where v names them, whose
        /// name or keywords hold all of v.Key.
        /// </summary>
        public Video[] GetTheVideo(Video v, string token)
        {
            return Videos.Where(x => (v.Tags == null || x.Tags == v.Tags) && (v.Product == null || x.Product == v.Product)
                && (v.AuthenState == null || x.AuthenState == v.AuthenState) && Rows.Finds(v.Key, x.Name, x.Key)).ToArray();
        }

        /// <summary>
        /// The shown videos whose name holds v.Name (any when it is empty) and whose name or
        /// keywords hold all of v.Key.
        /// </summary>
        public Video[] GetVideoByName(Video v, string token)
        {
            return Shown.Where(x => (x.Name ?? "").Contains(v.Name ?? "") && Rows.Finds(v.Key, x.Name, x.Key)).ToArray();
        }

        public Video GetCollectTimeByVideoID(Video v)
        {
            return GetTheVideoByID(v.VideoID);
        }

        public bool UpdateVideoCollectionTimes(Video v, string token)
        {
            Video stored = GetTheVideoByID(v.VideoID);
            if (stored == null)
            {
                return false;
            }
            stored.CollectionTimes++;
            return true;
        }

        /// <summary>
        /// Stores the count v.CollectionTimes, one less than before, that the client worked out.
        /// </summary>
        public bool CutVideoCollectionTimes(Video v, string token)
        {
            Video stored = GetTheVideoByID(v.VideoID);
            if (stored == null)
            {
                return false;
            }
            stored.CollectionTimes = v.CollectionTimes;
            return true;
        }

        public Video[] GetCollectVideo(string customerId, string token)
        {
            return Shown.Where(x => CollectSrv.Collected(customerId).Contains(x.VideoID)).ToArray();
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
            return Shown.Where(x => x.Tags == ProTypeID).ToArray();
        }

        /// <summary>
        /// The shown videos of the product type, the most played first (the foremost of each type,
        /// as the caller asks for one type after another).
        /// </summary>
        public Video[] GetVideoByProTypeIDAll(string ProTypeID, string token)
        {
            return GetVideoByProTypeID(ProTypeID, token).OrderByDescending(x => x.PlayTimes).ToArray();
        }

        /// <summary>
        /// The videos of the product type v.Product (of every type when it is null) whose name or
        /// keywords hold all of v.Key.
        /// </summary>
        private List<Video> Search(Video v)
        {
            return Shown.Where(x => (v.Product == null || x.Tags == v.Product) && Rows.Finds(v.Key, x.Name, x.Key)).ToList();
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
            return Rows.Page(Shown, v.StartNum, v.EndNum);
        }

        public int GetAllVideoCount(string token)
        {
            return Shown.Count();
        }

        public Video[] GetVideoByProductId(string productID, string token)
        {
            return Shown.Where(x => x.Product == productID).ToArray();
        }

        /// <summary>
        /// The product's videos that passed review ("Y": the plainest reading of the name).
        /// </summary>
        public Video[] GetVideoByProductIdY(string productID, string token)
        {
            return Videos.Where(x => x.Product == productID && x.AuthenState == "2").ToArray();
        }

        /// <summary>
        /// The product's videos, the most played first.
        /// </summary>
        public Video[] GetTopVideoByProductID(string ProductID, string token)
        {
            return Shown.Where(x => x.Product == ProductID).OrderByDescending(x => x.PlayTimes).ToArray();
        }

        /// <summary>
        /// The shown videos of every product, the most played first.
        /// </summary>
        public Video[] GetTopVideo(string token)
        {
            return Shown.OrderByDescending(x => x.PlayTimes).ToArray();
        }
    }
}
