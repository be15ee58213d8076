/*
 * Exercises the document centre, video centre, favourites and global search end to end through the
 * client singletons against the server that the StandIn class fixture provides. Each test seeds
 * its own rows with fresh GUIDs as IDs, tags, products or search words, so its queries match only
 * what it added, even though the fixture instance and what it stores are shared by every test in
 * the class. Uploads go through the two helpers, which assert success. Files are then fetched back
 * by a plain HTTP GET of the configured file-server address followed by the stored path.
 */
using System;
using System.Linq;
using System.Net;
using FENTERIO.Client;
using FENTERIO.Client.CollectSrv;
using FENTERIO.Client.DocumentSrv;
using FENTERIO.Client.VideoSrv;
using FENTERIO.Common;
using Xunit;
using Favourite = FENTERIO.Client.ShowCollectionSrv.GlobalSearch;
using Search = FENTERIO.Client.GlobalSearchSrv.GlobalSearch;

namespace FENTERIO.Tests
{
    /// <summary>
    /// The document and video centres, the favourites and the global search, through the web-service
    /// clients against the web-service stand-in.
    /// </summary>
    public class DocumentCentreTests : IClassFixture<StandIn>
    {
        /// <summary>
        /// Four fixed bytes used as the content of every uploaded file; downloads are compared with
        /// them byte for byte to show the file server returns exactly what was stored.
        /// </summary>
        private static readonly byte[] Bytes = { 37, 80, 68, 70 };

        /// <summary>
        /// Stores a document with the type in Tags and the product in Product, under a unique ID
        /// and a unique path below \Document\. It asserts the upload succeeded, so a later failure
        /// points at the listing under test rather than at the insert.
        /// </summary>
        private static Document AddDocument(string type, string product, string title)
        {
            Document d = new Document { ID = Guid.NewGuid().ToString(), Title = title, Tags = type, Product = product, Path = "\\Document\\" + Guid.NewGuid().ToString("N") + ".pdf" };
            Assert.True(DocumentClient.Current.AddDocument(d, Bytes));
            return d;
        }

        /// <summary>
        /// The video counterpart of AddDocument: the type goes in Tags, the path is unique below
        /// \Video\, and the upload must succeed.
        /// </summary>
        private static Video AddVideo(string type, string product, string name)
        {
            Video v = new Video { VideoID = Guid.NewGuid().ToString(), Name = name, Tags = type, Product = product, Path = "\\Video\\" + Guid.NewGuid().ToString("N") + ".flv" };
            Assert.True(VideoClient.Current.AddVideo(v, Bytes));
            return v;
        }

        /// <summary>
        /// The file as the program downloads it (DownLoadFile, VideoPlayWindow): a GET of the file
        /// server's address and the stored path.
        /// </summary>
        private static byte[] Download(string address, string path)
        {
            // The stored path is appended unchanged, so its leading backslash is the only
            // separator between the address and the path.
            return new WebClient().DownloadData(address + path);
        }

        [Fact]
        public void DocumentsAreListedReadAndDownloaded()
        {
            string type = Guid.NewGuid().ToString(), product = Guid.NewGuid().ToString();
            // All three share the type, but only a and b share the product, since c has product
            // "other". a and c have titles containing 安装 and b does not, which the keyword page
            // below depends on.
            Document a = AddDocument(type, product, "安装手册"), b = AddDocument(type, product, "升级手册"), c = AddDocument(type, "other", "安装说明");
            // Listing by type goes by Tags, so c counts despite its other product: 3.
            Assert.Equal(3, DocumentClient.Current.GetDocumentByProTypeID(type).Count);
            // Listing by product returns a and b only, in the order they were added.
            Assert.Equal(new[] { a.ID, b.ID }, DocumentClient.Current.GetDocumentByProductId(product).Select(x => x.ID));

            int count;
            // The paged query takes the type in the Product field. Positions 1 to 2 are one-based
            // and inclusive, so 2 rows come back while count reports all 3 matches.
            Assert.Equal(2, DocumentClient.Current.GetDocumentByProTypeID(new Document { Product = type, Key = new string[0], StartNum = 1, EndNum = 2 }, out count).Count);
            Assert.Equal(3, count);
            // Keyword 安装 matches a and c, so count is 2, and the window 2..2 picks the second of
            // them in insertion order, which is c.
            Document found = Assert.Single(DocumentClient.Current.GetDocumentByProTypeID(new Document { Product = type, Key = new[] { "安装" }, StartNum = 2, EndNum = 2 }, out count));
            Assert.Equal(c.ID, found.ID);
            Assert.Equal(2, count);

            // One read raises b from 0 to 1, which makes it the product's most-read document for
            // the top list below.
            Assert.True(DocumentClient.Current.UpdateDocumentReadTimes(b));
            Assert.Equal(1, DocumentClient.Current.GetTheDocumentByID(b.ID).ReadTimes);
            Assert.Equal(b.ID, DocumentClient.Current.GetTopDocumentByProductID(product)[0].ID);
            Assert.Equal(Bytes, Download(CommonData.Instance.UpDownSeverAddress, b.Path));
        }

        [Fact]
        public void VideosAreListedSearchedPlayedAndDownloaded()
        {
            string type = Guid.NewGuid().ToString(), product = Guid.NewGuid().ToString();
            // All three share type and product; only a and b have names containing 财务.
            Video a = AddVideo(type, product, "财务培训一"), b = AddVideo(type, product, "财务培训二"), c = AddVideo(type, product, "仓库培训");
            Assert.Equal(3, VideoClient.Current.GetVideoByProTypeID(type).Count);

            Video search = new Video { Product = type, Key = new[] { "财务" }, StartNum = 2, EndNum = 2 };
            // The count covers every match (a and b) and ignores the StartNum/EndNum window.
            Assert.Equal(2, VideoClient.Current.GetVideoSearchCount(search));
            // The window 2..2 over the two matches yields the second one added, b.
            Assert.Equal(b.VideoID, Assert.Single(VideoClient.Current.GetVideoByNamePage(search)).VideoID);
            int count;
            // A window of 1..20, larger than the three matches, simply returns what exists.
            Assert.Equal(3, VideoClient.Current.GetVideoByProTypeID(new Video { Product = type, Key = new string[0], StartNum = 1, EndNum = 20 }, out count).Count);
            Assert.Equal(3, count);

            Assert.True(VideoClient.Current.UpdateVideoPlayTimes(c));
            Assert.Equal(1, VideoClient.Current.GetTheVideoByID(c.VideoID).PlayTimes);
            Assert.Equal(c.VideoID, VideoClient.Current.GetTopVideoByProductID(product)[0].VideoID);
            // Videos are served from Video_UpDownSeverAddress, a different address setting from
            // the one used for documents.
            Assert.Equal(Bytes, Download(CommonData.Instance.Video_UpDownSeverAddress, a.Path));
        }

        [Fact]
        public void FavouritesAreAddedListedAndDeleted()
        {
            // Two customers, so the count returned by AddCollect and the deletion below can be
            // checked across customers.
            string customer = Guid.NewGuid().ToString(), other = Guid.NewGuid().ToString();
            Document d = AddDocument("type", "product", "收藏的手册");
            Video v = AddVideo("type", "product", "收藏的视频");
            int times;
            // times is the number of collections of the object by all customers: after other and
            // then customer collect d, it is 2.
            Assert.True(CollectClient.Current.AddCollect(new Collection { ID = Guid.NewGuid().ToString(), CustomerID = other, CollectType = "1", CollectObjectID = d.ID }, out times));
            Assert.True(CollectClient.Current.AddCollect(new Collection { ID = Guid.NewGuid().ToString(), CustomerID = customer, CollectType = "1", CollectObjectID = d.ID }, out times));
            Assert.Equal(2, times);
            // Adds a video favourite (type "2") and a type "0" favourite on an ID that matches
            // nothing; both still count towards the customer's totals below.
            CollectClient.Current.AddCollect(new Collection { ID = Guid.NewGuid().ToString(), CustomerID = customer, CollectType = "2", CollectObjectID = v.VideoID }, out times);
            CollectClient.Current.AddCollect(new Collection { ID = Guid.NewGuid().ToString(), CustomerID = customer, CollectType = "0", CollectObjectID = Guid.NewGuid().ToString() }, out times);

            Collection mine = new Collection { CustomerID = customer, CollectType = "1", CollectObjectID = d.ID };
            Assert.Single(CollectClient.Current.GetCollectionByObjId(mine));
            // The customer now has 3 favourites, counted over every type.
            Assert.Equal(3, CollectClient.Current.GetAllCollection(new Collection { CustomerID = customer }).Count);
            int count;
            // An empty Type and the window 0..999 list all 3 of the customer's favourites. Each
            // entry carries a kind label, the entity ID and the title of the collected item.
            var all = ShowCollectionClient.Current.GetCollenctionListBy(new Favourite { CustomID = customer, Type = "", Key = new string[0], StartNum = 0, EndNum = 999 }, out count);
            Assert.Equal(3, count);
            Assert.Contains(all, x => x.Type == "视频中心" && x.EntityID == v.VideoID && x.Title == v.Name);
            // Restricting to the document kind and the word 手册 leaves only d.
            Favourite found = Assert.Single(ShowCollectionClient.Current.GetCollenctionListBy(new Favourite { CustomID = customer, Type = "文档中心", Key = new[] { "手册" }, StartNum = 0, EndNum = 999 }, out count));
            Assert.Equal(d.Title, found.Title);
            Assert.Equal(d.ID, Assert.Single(DocumentClient.Current.GetCollectDocument(customer)).ID);
            Assert.Equal(v.VideoID, Assert.Single(VideoClient.Current.GetCollectVideo(customer)).VideoID);

            // Deletion matches customer, type and object, so other's favourite of the same
            // document stays. The customer drops from 3 to 2 and other keeps 1.
            Assert.True(CollectClient.Current.DeleteCollect(mine));
            Assert.Empty(DocumentClient.Current.GetCollectDocument(customer));
            Assert.Empty(CollectClient.Current.GetCollectionByObjId(mine));
            Assert.Equal(2, CollectClient.Current.GetAllCollection(new Collection { CustomerID = customer }).Count);
            Assert.Single(CollectClient.Current.GetAllCollection(new Collection { CustomerID = other }));
        }

        [Fact]
        public void GlobalSearchFindsEveryKindByAWord()
        {
            // A word without hyphens that appears in no other test's data. It is placed in every
            // searchable item, so the counts below are exact.
            string word = Guid.NewGuid().ToString("N");
            Document d = AddDocument("type", "product", "手册" + word);
            Video v = AddVideo("type", "product", word + "培训");
            // k has the word only in its Key, not its title, and has no Tags. Having no product
            // line, it survives the product filter below.
            Document k = new Document { ID = Guid.NewGuid().ToString(), Title = "说明", Key = new[] { word }, Path = "\\Document\\" + word + ".pdf" };
            DocumentClient.Current.AddDocument(k, Bytes);
            // A document without the word, which must stay out of the results.
            AddDocument("type", "product", "另一份手册");
            string id = Guid.NewGuid().ToString();
            Assert.True(QuestionsClient.Current.AddQuestion(new FENTERIO.Client.QuestionsSrv.Question { QusestionID = id + "q", Title = "问题" + word }));
            // Like k, the knowledge item carries the word only in its Key.
            Assert.True(KnowledgeClient.Current.AddKnowledge(new FENTERIO.Client.KnowledgeSrv.Knowledge { ID = id + "k", Title = "知识", Key = new[] { word }, AuthenState = "2" }));
            Assert.True(NewsClient.Current.AddText(new FENTERIO.Client.NewsSrv.News { ID = id + "n", Title = word }));
            Assert.True(ToolsClient.Current.ReleaseOnlineTool(new FENTERIO.Client.ToolsSrv.Tool { ToolID = id + "t", Name = "补丁" + word }));

            int count;
            var page = GlobalSearchClient.Current.GetTheGlobalSearchPaging(new Search { Tb_TSS = word, StartNum = 1, EndNum = 2 }, out count);
            // Seven hits: d, k, v, the question, the knowledge item, the news item and the tool.
            // The window 1..2 returns two of them.
            Assert.Equal(7, count);
            Assert.Equal(2, page.Count);
            // Positions 3..9 return the remaining five. Both sides are sorted before comparing, so
            // the order of the results is not asserted.
            page.AddRange(GlobalSearchClient.Current.GetTheGlobalSearchPaging(new Search { Tb_TSS = word, StartNum = 3, EndNum = 9 }, out count));
            Assert.Equal(new[] { d.ID, k.ID, v.VideoID, id + "q", id + "k", id + "n", id + "t" }.OrderBy(x => x), page.Select(x => x.Id).OrderBy(x => x));
            // Each kind carries its own label; k is not in this list because it shares d's label.
            Assert.Equal(new[] { "视频中心", "文档中心", "问题解答", "知识库", "新闻中心", "补丁下载" }, new[] { v.VideoID, d.ID, id + "q", id + "k", id + "n", id + "t" }.Select(x => page.Single(p => p.Id == x).Type));
            // The customer's product line leaves out the items of other products.
            GlobalSearchClient.Current.GetTheGlobalSearchPaging(new Search { Tb_TSS = word, ProductId = "other", StartNum = 1, EndNum = 9 }, out count);
            // With product "other", d and v drop out because they are tagged "type": 7 - 2 = 5.
            Assert.Equal(5, count);
            // Documents and videos belong to the product line of their Tags, as their services match it.
            GlobalSearchClient.Current.GetTheGlobalSearchPaging(new Search { Tb_TSS = word, ProductId = "type", StartNum = 1, EndNum = 9 }, out count);
            Assert.Equal(7, count);
            // A document that failed its review is no longer found.
            Assert.True(DocumentClient.Current.AnthenDocumentFailure(k));
            GlobalSearchClient.Current.GetTheGlobalSearchPaging(new Search { Tb_TSS = word, StartNum = 1, EndNum = 9 }, out count);
            // Losing k takes the total from 7 to 6.
            Assert.Equal(6, count);
        }
    }
}
