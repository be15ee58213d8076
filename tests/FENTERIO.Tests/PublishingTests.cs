/*
 * Covers the administrators' side: passing or failing documents, videos, news and pushed messages
 * and what each list shows afterwards. It also covers editing and deleting items, uploading files
 * in parts, reordering pictures, and the read, play and collection counters. Each test keys its
 * rows by a fresh GUID, and lists shared with other tests are narrowed with Ours, so the asserted
 * orders concern only this test's items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using FENTERIO.Client;
using FENTERIO.Client.DocumentSrv;
using FENTERIO.Client.MessageBoxSrv;
using FENTERIO.Client.NewsSrv;
using FENTERIO.Client.VideoSrv;
using FENTERIO.Common;
using Xunit;

namespace FENTERIO.Tests
{
    /// <summary>
    /// What the platform's administrators publish: documents, videos, news and pushed messages,
    /// their review, editing, pictures and counts, through the web-service clients against the
    /// web-service stand-in.
    /// </summary>
    public class PublishingTests : IClassFixture<StandIn>
    {
        /// <summary>
        /// Four fixed bytes used as file content; BigFilesArriveInParts splits them into parts.
        /// </summary>
        private static readonly byte[] Bytes = { 37, 80, 68, 70 };

        /// <summary>
        /// The type goes into both Tags and Product, so lookups by type and by product find the
        /// same document; the upload must succeed.
        /// </summary>
        private static Document AddDocument(string type, string title)
        {
            Document d = new Document { ID = Guid.NewGuid().ToString(), Title = title, Tags = type, Product = type, Path = "\\Document\\" + Guid.NewGuid().ToString("N") + ".pdf" };
            Assert.True(DocumentClient.Current.AddDocument(d, Bytes));
            return d;
        }

        /// <summary>
        /// The video counterpart of AddDocument, with the same type in Tags and Product.
        /// </summary>
        private static Video AddVideo(string type, string name)
        {
            Video v = new Video { VideoID = Guid.NewGuid().ToString(), Name = name, Tags = type, Product = type, Path = "\\Video\\" + Guid.NewGuid().ToString("N") + ".flv" };
            Assert.True(VideoClient.Current.AddVideo(v, Bytes));
            return v;
        }

        /// <summary>
        /// The IDs that begin with key, in the order of the list.
        /// </summary>
        private static string[] Ours(IEnumerable<string> ids, string key)
        {
            // Null IDs are skipped, so StartsWith is never called on null.
            return ids.Where(x => x != null && x.StartsWith(key)).ToArray();
        }

        [Fact]
        public void AFailedDocumentOrVideoLeavesTheCustomersListsUntilItPasses()
        {
            string type = Guid.NewGuid().ToString();
            Document d = AddDocument(type, "安装手册"), other = AddDocument(type, "升级手册");
            Assert.Contains(DocumentClient.Current.GetReviewDocument(), x => x.ID == d.ID);
            // total is read before the failure, so the drop by one can be checked.
            int count, total = DocumentClient.Current.GetAllDocumentCount();

            Assert.True(DocumentClient.Current.AnthenDocumentFailure(d));
            // A failed document leaves the type listing (only other remains) and the paged count
            // (1). It also leaves the overall count and the GetReviewDocument list, and its
            // AuthenState reads "3" in the full list.
            Assert.Equal(new[] { other.ID }, DocumentClient.Current.GetDocumentByProTypeID(type).Select(x => x.ID));
            DocumentClient.Current.GetDocumentByProTypeID(new Document { Product = type, StartNum = 1, EndNum = 20 }, out count);
            Assert.Equal(1, count);
            Assert.Equal(total - 1, DocumentClient.Current.GetAllDocumentCount());
            Assert.DoesNotContain(DocumentClient.Current.GetReviewDocument(), x => x.ID == d.ID);
            Assert.Equal("3", DocumentClient.Current.GetAllDocument().Single(x => x.ID == d.ID).AuthenState);
            // GetDocumentByProductIdY returns only passed documents, and none has passed yet.
            Assert.Empty(DocumentClient.Current.GetDocumentByProductIdY(type));

            // Passing records the auditor, brings d back into the product listing (2 again) and
            // makes it the only passed document.
            Assert.True(DocumentClient.Current.AnthenDocumentSuccess(new Document { ID = d.ID, Auditor = "审核员" }));
            Assert.Equal(2, DocumentClient.Current.GetDocumentByProductId(type).Count);
            Assert.Equal("审核员", Assert.Single(DocumentClient.Current.GetDocumentByProductIdY(type)).Auditor);
            // Passing an unknown ID returns false.
            Assert.False(DocumentClient.Current.AnthenDocumentSuccess(new Document { ID = Guid.NewGuid().ToString() }));

            Video v = AddVideo(type, "财务培训"), w = AddVideo(type, "财务培训二");
            Video search = new Video { Product = type, Key = new[] { "财务" }, StartNum = 1, EndNum = 20 };
            // Failing v leaves only w in the type listing and 1 in the keyword count. After v
            // passes, both are found, and v is the only passed video.
            Assert.True(VideoClient.Current.AnthenVideoFailure(v));
            Assert.Equal(new[] { w.VideoID }, VideoClient.Current.GetVideoByProTypeID(type).Select(x => x.VideoID));
            Assert.Equal(1, VideoClient.Current.GetVideoSearchCount(search));
            Assert.DoesNotContain(VideoClient.Current.GetReviewVideo(), x => x.VideoID == v.VideoID);
            Assert.True(VideoClient.Current.AnthenVideoSuccess(v));
            Assert.Equal(2, VideoClient.Current.GetVideoByNamePage(search).Count);
            Assert.Equal(v.VideoID, Assert.Single(VideoClient.Current.GetVideoByProductIdY(type)).VideoID);
        }

        [Fact]
        public void NewsAndPushedMessagesAreReviewed()
        {
            string key = Guid.NewGuid().ToString("N");
            // Two news items with the same title.
            News n = new News { ID = key + 1, Title = "新闻" + key }, repeat = new News { ID = key + 2, Title = "新闻" + key };
            NewsClient.Current.AddText(n);
            NewsClient.Current.AddText(repeat);
            // GetReviewNews lists pending news newest first: repeat, then n.
            Assert.Equal(new[] { repeat.ID, n.ID }, NewsClient.Current.GetReviewNews().Where(x => x.Title == n.Title).Select(x => x.ID));
            // The check for repeats passes neither while both stand; the repeat fails and leaves.
            Assert.False(NewsClient.Current.AnthenNewsSuccess(n));
            Assert.True(NewsClient.Current.AnthenNewsFailure(repeat));
            Assert.DoesNotContain(NewsClient.Current.GetAllIndexTextNews(), x => x.ID == repeat.ID);
            int count;
            // Paging finds n while it is still pending, but not the failed repeat, while
            // GetAllTextNews still holds both.
            Assert.Equal(n.ID, Assert.Single(NewsClient.Current.GetNewsPaging(new News { Title = key, StartNum = 1, EndNum = 20 }, out count)).ID);
            Assert.Equal(2, NewsClient.Current.GetAllTextNews().Count(x => x.Title == n.Title));
            // Once n passes, repeat can no longer pass, since its title now repeats a passed item.
            Assert.True(NewsClient.Current.AnthenNewsSuccess(n));
            Assert.False(NewsClient.Current.AnthenNewsSuccess(repeat));
            Assert.Empty(NewsClient.Current.GetReviewNews().Where(x => x.Title == n.Title));

            string area = Guid.NewGuid().ToString();
            // With Column "2", the passed message appears in the product list and not in the
            // technology list.
            MessageBoxs m = new MessageBoxs { ID = key + "m", Title = "通知", Column = "2", Role = "-10", ServiceArea = area };
            MessageBoxs mine = new MessageBoxs { Role = "-10", ServiceArea = area, StartNum = 1, EndNum = 20 };
            MessageBoxClient.Current.AddText(m);
            Assert.Contains(MessageBoxClient.Current.GetReviewMessageBox(), x => x.ID == m.ID);
            // A failed message reaches neither the customers of its role and area nor the product
            // list. Passing brings it into both and removes it from GetReviewMessageBox.
            Assert.True(MessageBoxClient.Current.AnthenMessageBoxFailure(m));
            Assert.Empty(MessageBoxClient.Current.GetMessageBoxListByMessageBox(mine));
            Assert.DoesNotContain(MessageBoxClient.Current.GetAllProductTextMessageBox(), x => x.ID == m.ID);
            Assert.True(MessageBoxClient.Current.AnthenMessageBoxSuccess(m));
            Assert.Single(MessageBoxClient.Current.GetMessageBoxListByMessageBox(mine));
            Assert.Contains(MessageBoxClient.Current.GetAllProductTextMessageBox(), x => x.ID == m.ID);
            Assert.DoesNotContain(MessageBoxClient.Current.GetAlltechnologyTextMessageBox(), x => x.ID == m.ID);
            Assert.DoesNotContain(MessageBoxClient.Current.GetReviewMessageBox(), x => x.ID == m.ID);
        }

        [Fact]
        public void PublishedItemsAreEditedAndDeleted()
        {
            string type = Guid.NewGuid().ToString();
            Document d = AddDocument(type, "旧标题");
            // The new title contains type, so the title search finds it by that part alone.
            d.Title = "新标题" + type;
            Assert.True(DocumentClient.Current.UpdateDocument(d));
            Assert.Equal(d.ID, Assert.Single(DocumentClient.Current.GetDocumentByTitle(new Document { Title = type })).ID);
            Assert.True(DocumentClient.Current.DeleteDocument(d));
            Assert.Empty(DocumentClient.Current.GetDocumentByID(d));
            // Deleting an already deleted document returns false.
            Assert.False(DocumentClient.Current.DeleteDocument(d));

            Video v = AddVideo(type, "旧名");
            v.Name = "新名" + type;
            Assert.True(VideoClient.Current.ModiVideo(v));
            Assert.Equal(v.VideoID, Assert.Single(VideoClient.Current.GetVideoByName(new Video { Name = type })).VideoID);
            Assert.True(VideoClient.Current.DeleVideo(v.VideoID));
            // Videos are deleted by ID rather than by item.
            Assert.Empty(VideoClient.Current.GetVideoByID(v));

            News n = new News { ID = type, Title = "旧新闻" };
            NewsClient.Current.AddText(n);
            n.Content = "{\\rtf1 改}";
            Assert.True(NewsClient.Current.ModiText(n));
            Assert.Equal(n.Content, NewsClient.Current.GetNewByID(n).Content);
            Assert.True(NewsClient.Current.DeleText(n));
            // After deletion, GetNewByID returns null rather than an empty result.
            Assert.Null(NewsClient.Current.GetNewByID(n));

            MessageBoxs m = new MessageBoxs { ID = type, Title = "旧通知" };
            MessageBoxClient.Current.AddText(m);
            m.Title = "新通知";
            Assert.True(MessageBoxClient.Current.ModiText(m));
            Assert.Equal("新通知", MessageBoxClient.Current.GetMessageBoxByID(m).Title);
            Assert.True(MessageBoxClient.Current.DeleText(m));
            // Editing a deleted message returns false.
            Assert.False(MessageBoxClient.Current.ModiText(m));
        }

        [Fact]
        public void BigFilesArriveInParts()
        {
            string type = Guid.NewGuid().ToString();
            // No Product is set, so the listing by type finds the document through Tags.
            Document d = new Document { ID = Guid.NewGuid().ToString(), Tags = type, Path = "\\Document\\" + type + ".pdf" };
            // Each part carries the total length, 4. After 3 of the 4 bytes, the document is not
            // yet listed.
            Assert.True(DocumentClient.Current.AddBigDocument(d, Bytes.Take(3).ToArray(), Bytes.Length));
            Assert.Empty(DocumentClient.Current.GetDocumentByProTypeID(type));
            // The last byte completes 3 + 1 = 4, so the document appears and downloads as the
            // whole four bytes, with the parts joined in order.
            Assert.True(DocumentClient.Current.AddBigDocument(d, Bytes.Skip(3).ToArray(), Bytes.Length));
            Assert.Single(DocumentClient.Current.GetDocumentByProTypeID(type));
            Assert.Equal(Bytes, new WebClient().DownloadData(CommonData.Instance.UpDownSeverAddress + d.Path));

            Video v = new Video { VideoID = Guid.NewGuid().ToString(), Tags = type, Path = "\\Video\\" + type + ".flv" };
            // The video parts are split 1 + 3 instead.
            Assert.True(VideoClient.Current.AddPartVideo(v, Bytes.Take(1).ToArray(), Bytes.Length));
            Assert.True(VideoClient.Current.AddPartVideo(v, Bytes.Skip(1).ToArray(), Bytes.Length));
            Assert.Single(VideoClient.Current.GetVideoByProTypeID(type));
            Assert.Equal(Bytes, new WebClient().DownloadData(CommonData.Instance.Video_UpDownSeverAddress + v.Path));
        }

        [Fact]
        public void PicturesKeepTheOrderTheyAreMovedTo()
        {
            string key = Guid.NewGuid().ToString("N");
            News[] news = Enumerable.Range(0, 3).Select(i => new News { ID = key + i, Title = "图片", Image = new byte[] { 1 } }).ToArray();
            foreach (News n in news)
            {
                Assert.True(NewsClient.Current.AddPic(n));
            }
            // The pictures start in order 0, 1, 2. Moving 2 up swaps it with 1, and the call
            // returns the whole list in its new order.
            Assert.Equal(new[] { key + 0, key + 2, key + 1 }, Ours(NewsClient.Current.siteChangeUp(new[] { news[2] }).Select(x => x.ID), key));
            // Moving 0 down swaps it with 2, and GetAllPic then keeps that order.
            Assert.Equal(new[] { key + 2, key + 0, key + 1 }, Ours(NewsClient.Current.siteChangeDown(new[] { news[0] }).Select(x => x.ID), key));
            Assert.Equal(new[] { key + 2, key + 0, key + 1 }, Ours(NewsClient.Current.GetAllPic().Select(x => x.ID), key));
            Assert.True(NewsClient.Current.DelePic(news[0]));
            // After 0 is deleted, the index keeps 2 before 1.
            Assert.Equal(new[] { key + 2, key + 1 }, Ours(NewsClient.Current.GetAllIndexPic().Select(x => x.ID), key));

            // Only pics[0] has Column "1".
            MessageBoxs[] pics = Enumerable.Range(0, 3).Select(i => new MessageBoxs { ID = key + i, Image = new byte[] { 1 }, Column = i == 0 ? "1" : null }).ToArray();
            foreach (MessageBoxs p in pics)
            {
                Assert.True(MessageBoxClient.Current.AddPic(p));
            }
            Assert.Equal(new[] { key + 0, key + 2, key + 1 }, Ours(MessageBoxClient.Current.siteChangeUp(new[] { pics[2] }).Select(x => x.ID), key));
            Assert.Equal(new[] { key + 2, key + 0, key + 1 }, Ours(MessageBoxClient.Current.siteChangeDown(new[] { pics[0] }).Select(x => x.ID), key));
            Assert.True(MessageBoxClient.Current.AnthenMessageBoxFailure(pics[1]));
            // The failed pics[1] drops out of the index. GetAllMessageBoxPic also leaves out
            // pics[0], the one with Column "1".
            Assert.Equal(new[] { key + 2, key + 0 }, Ours(MessageBoxClient.Current.GetAllIndexPic().Select(x => x.ID), key));
            Assert.Equal(new[] { key + 2 }, Ours(MessageBoxClient.Current.GetAllMessageBoxPic().Select(x => x.ID), key));
            // The item is read back before editing, so ModiPic gets its stored fields with only
            // the title changed.
            MessageBoxs edited = MessageBoxClient.Current.GetMessageBoxByID(pics[2]);
            edited.Title = "轮播";
            Assert.True(MessageBoxClient.Current.ModiPic(edited));
            Assert.True(MessageBoxClient.Current.DelePic(pics[0]));
            // After pics[0] is deleted, GetAllPic still holds the failed pics[1], untitled, after
            // pics[2] with its new title.
            Assert.Equal(new[] { "轮播", null }, MessageBoxClient.Current.GetAllPic().Where(x => x.ID == key + 1 || x.ID == key + 2).Select(x => x.Title));
        }

        [Fact]
        public void ReadAndCollectionCountsAreKept()
        {
            string type = Guid.NewGuid().ToString();
            Document d = AddDocument(type, "手册"), most = AddDocument(type, "手册");
            // most gets a publisher and one read, and although it was added after d, it comes
            // first in the listings below.
            most.Publisher = type;
            DocumentClient.Current.UpdateDocument(most);
            DocumentClient.Current.UpdateDocumentReadTimes(most);
            Assert.Equal(new[] { most.ID, d.ID }, DocumentClient.Current.GetDocumentByProTypeIDAll(type).Select(x => x.ID));
            Assert.True(DocumentClient.Current.GetTopDocument().FindIndex(x => x.ID == most.ID) < DocumentClient.Current.GetTopDocument().FindIndex(x => x.ID == d.ID));
            Assert.Equal(most.ID, Assert.Single(DocumentClient.Current.GetDocumentByPublisher(type)).ID);
            Assert.Equal(2, DocumentClient.Current.GetTheDocument(new Document { Tags = type, Key = new[] { "手册" } }).Count);
            Assert.True(DocumentClient.Current.UpdateDocumentCollectionTimes(d));
            Assert.True(DocumentClient.Current.UpdateDocumentCollectionTimes(d));
            Assert.True(DocumentClient.Current.CutDocumentCollectionTimes(d));
            // Two increments and one decrement leave 1.
            Assert.Equal(1, DocumentClient.Current.GetTheDocumentByID(d.ID).CollectionTimes);
            DocumentClient.Current.CutDocumentCollectionTimes(d);
            DocumentClient.Current.CutDocumentCollectionTimes(d);
            // Two more decrements leave 0: the count does not go below zero.
            Assert.Equal(0, DocumentClient.Current.GetTheDocumentByID(d.ID).CollectionTimes);

            Video v = AddVideo(type, "培训"), played = AddVideo(type, "培训");
            VideoClient.Current.UpdateVideoPlayTimes(played);
            Assert.Equal(new[] { played.VideoID, v.VideoID }, VideoClient.Current.GetVideoByProTypeIDAll(type).Select(x => x.VideoID));
            Assert.True(VideoClient.Current.GetTopVideo().FindIndex(x => x.VideoID == played.VideoID) < VideoClient.Current.GetTopVideo().FindIndex(x => x.VideoID == v.VideoID));
            Assert.Equal(2, VideoClient.Current.GetTheVideo(new Video { Product = type }).Count);
            VideoClient.Current.UpdateVideoCollectionTimes(v);
            // One increment and one decrement leave v at 0.
            Assert.True(VideoClient.Current.CutVideoCollectionTimes(v));
            Assert.Equal(0, VideoClient.Current.GetTheVideoByID(v.VideoID).CollectionTimes);

            MessageBoxs m = new MessageBoxs { ID = type, Title = "通知" };
            MessageBoxClient.Current.AddText(m);
            Assert.True(MessageBoxClient.Current.UpdateMessageBoxForReadTime(m));
            Assert.Equal(1, MessageBoxClient.Current.GetMessageBoxByID(m).ReadTimes);
            NewsClient.Current.AddText(new News { ID = type, Title = "新闻" });
            // Counting a read returns true for stored news and false for an unknown ID.
            Assert.True(NewsClient.Current.UpdateNewsForReadTime(new News { ID = type }));
            Assert.False(NewsClient.Current.UpdateNewsForReadTime(new News { ID = Guid.NewGuid().ToString() }));
        }
    }
}
