/*
 * Lazily created singleton that forwards video uploads, edits, counter updates, deletions and many
 * queries to the video web-service proxy. Most calls append the session token from
 * CommonData.Instance.MyToken; GetVideoByProTypeIDHasNum, GetTheVideoByID and
 * GetCollectTimeByVideoID are sent without it. Query arrays are copied into new lists, while
 * counts, booleans and single videos pass through as returned. CutVideoCollectionTimes is the only
 * method with logic of its own: it reads the stored count, lowers it by one with a floor of zero
 * and then sends the update.
 */
using System.Collections.Generic;
using FENTERIO.Client.VideoSrv;
using FENTERIO.Common;

namespace FENTERIO.Client
{
    public class VideoClient
    {
        private static VideoSrv.VideoSrv vsrv;

        private static VideoClient _videoClient;
        private VideoClient()
        {
            vsrv = new VideoSrv.VideoSrv();
            Common.CommonFunction.SetBaseWebReference(vsrv);
        }

        public static VideoClient Current
        {
            get
            {
                if (_videoClient == null)
                {
                    _videoClient = new VideoClient();
                }
                return _videoClient;
            }
        }

        /// <summary>
        /// Sends the whole file content as one byte array in a single request.
        /// </summary>
        public bool AddVideo(Video v, byte[] f)
        {
            return vsrv.AddVideo(v, f, CommonData.Instance.MyToken);
        }
        /// <summary>
        /// Sends a byte array together with videolength in one request; the service decides how the
        /// two are used.
        /// </summary>
        public bool AddPartVideo(Video v, byte[] f, long videolength)
        {
            return vsrv.AddPartVideo(v, f, videolength, CommonData.Instance.MyToken);
        }
        public bool ModiVideo(Video v)
        {
            return vsrv.ModiVideo(v, CommonData.Instance.MyToken);
        }
        public bool AnthenVideoSuccess(Video v)
        {
            return vsrv.AnthenVideoSuccess(v, CommonData.Instance.MyToken);
        }
        public bool AnthenVideoFailure(Video v)
        {
            return vsrv.AnthenVideoFailure(v, CommonData.Instance.MyToken);
        }
        public bool UpdateVideoPlayTimes(Video v)
        {
            return vsrv.UpdateVideoPlayTimes(v, CommonData.Instance.MyToken);
        }
        public bool UpdateVideoCollectionTimes(Video v)
        {
            return vsrv.UpdateVideoCollectionTimes(v, CommonData.Instance.MyToken);
        }
        public bool DeleVideo(string VideoID)
        {
            return vsrv.DeleVideo(VideoID, CommonData.Instance.MyToken);
        }
        public List<Video> GetAllVideo()
        {
            return new List<Video>(vsrv.GetAllVideo(CommonData.Instance.MyToken));
        }
        public List<Video> GetVideoByID(Video v)
        {
            return new List<Video>(vsrv.GetVideoByID(v, CommonData.Instance.MyToken));
        }
        public List<Video> GetVideoByProductId(string productID)
        {
            return new List<Video>(vsrv.GetVideoByProductId(productID, CommonData.Instance.MyToken));
        }
        public List<Video> GetVideoByProductIdY(string productID)
        {
            return new List<Video>(vsrv.GetVideoByProductIdY(productID, CommonData.Instance.MyToken));
        }
        public List<Video> GetVideoByPublisher(string publisherID)
        {
            return new List<Video>(vsrv.GetVideoByPublisher(publisherID, CommonData.Instance.MyToken));
        }
        public List<Video> GetReviewVideo()
        {
            return new List<Video>(vsrv.GetReviewVideo(CommonData.Instance.MyToken));
        }
        public int GetAllVideoCount()
        {
            return vsrv.GetAllVideoCount(CommonData.Instance.MyToken);
        }
        public int GetVideoSearchCount(Video v)
        {
            return vsrv.GetVideoSearchCount(v,CommonData.Instance.MyToken);
        }
        public List<Video> GetTopVideo()
        {
            return new List<Video>(vsrv.GetTopVideo(CommonData.Instance.MyToken));
        }
        public List<Video> GetTopVideoByProductID(string ProductID)
        {
            return new List<Video>(vsrv.GetTopVideoByProductID(ProductID, CommonData.Instance.MyToken));
        }
        public List<Video> GetVideoByName(Video v)
        {
            return new List<Video>(vsrv.GetVideoByName(v,CommonData.Instance.MyToken));
        }
        public List<Video> GetTheVideo(Video v)
        {
            return new List<Video>(vsrv.GetTheVideo(v, CommonData.Instance.MyToken));
        }
        public List<Video> GetCollectVideo(string customerId)
        {
            return new List<Video>(vsrv.GetCollectVideo(customerId,CommonData.Instance.MyToken));
        }
        public List<Video> GetVideoByProTypeID(string ProTypeID)
        {
            return new List<Video>(vsrv.GetVideoByProTypeID(ProTypeID, CommonData.Instance.MyToken));
        }
        /// <summary>
        /// Overload of the string version that takes a Video and also returns a total through
        /// count, calling GetVideoByProTypeIDHasNum without a token.
        /// </summary>
        public List<Video> GetVideoByProTypeID(Video v, out int count)
        {
            return new List<Video>(vsrv.GetVideoByProTypeIDHasNum(v,out count));
        }
        public List<Video> GetVideoByProTypeIDAll(string ProTypeID)
        {
            return new List<Video>(vsrv.GetVideoByProTypeIDAll(ProTypeID, CommonData.Instance.MyToken));
        }
        public List<Video> GetVideoByPaging(Video v)
        {
            return new List<Video>(vsrv.GetVideoByPaging(v,CommonData.Instance.MyToken));
        }
        public List<Video> GetVideoByNamePage(Video v)
        {
            return new List<Video>(vsrv.GetVideoByNamePage(v,CommonData.Instance.MyToken));
        }
        /// <summary>
        /// Returns the proxy's single Video as is, with no list wrapping and no token.
        /// </summary>
        public Video GetTheVideoByID(string ID)
        {
            return vsrv.GetTheVideoByID(ID);
        }
        /// <summary>
        /// Makes two service calls: it first reads the stored collection count, then sends v with
        /// the lowered count. It overwrites v.CollectionTimes on the caller's object, and a null w
        /// would throw NullReferenceException.
        /// </summary>
        public bool CutVideoCollectionTimes(Video v)
        {
            Video w = vsrv.GetCollectTimeByVideoID(v);
            // Worked values: a stored count of 5 becomes 4 and 1 becomes 0, while 0 gives -1,
            // which the else branch sets to 0 so the count never goes negative.
            int time = w.CollectionTimes - 1;
            if (time > 0)
            {
                v.CollectionTimes = time;
            }
            else
                v.CollectionTimes = 0;
            // The update is sent with the token, while the read before it is not.
            return vsrv.CutVideoCollectionTimes(v, CommonData.Instance.MyToken);
        }
    }
}
