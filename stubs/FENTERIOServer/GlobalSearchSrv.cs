// Stand-in for the platform's GlobalSearchSrv.asmx (the search of the whole platform by a word):
// it searches the items the other services show customers (no failed document, video or news, no
// knowledge before its approval, no stopped tool), one private method a kind of item, each found
// item under the caption the program opens it by.
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.GlobalSearchSrv;

namespace FENTERIOServer
{
    public class GlobalSearchSrv
    {
        /// <summary>
        /// The items whose title or keywords hold the word g.Tb_TSS (every item when it is empty)
        /// and that belong to the product g.ProductId (documents and videos to the product line of
        /// their Tags, as their services match it) or to no product (every item when it is null),
        /// rows g.StartNum to g.EndNum; count is the total.
        /// </summary>
        public GlobalSearch[] GetTheGlobalSearchPaging(GlobalSearch g, out int count)
        {
            string[] words = string.IsNullOrEmpty(g.Tb_TSS) ? null : new string[] { g.Tb_TSS };
            List<GlobalSearch> found = Documents(words, g.ProductId).Concat(Videos(words, g.ProductId)).Concat(Questions(words, g.ProductId)).Concat(Knowledge(words, g.ProductId)).Concat(News(words)).Concat(Tools(words, g.ProductId)).ToList();
            count = found.Count;
            return Rows.Page(found, g.StartNum, g.EndNum);
        }

        /// <summary>
        /// How many items the search finds with no word and no product: all there are.
        /// </summary>
        public long GetGlobalSearchCount()
        {
            int count;
            GetTheGlobalSearchPaging(new GlobalSearch { StartNum = 1, EndNum = 0 }, out count);
            return count;
        }

        private static GlobalSearch Found(string id, string type)
        {
            return new GlobalSearch { Id = id, Type = type };
        }

        private static bool Of(string itemProduct, string product)
        {
            return product == null || itemProduct == null || itemProduct == product;
        }

        private static IEnumerable<GlobalSearch> Documents(string[] words, string product)
        {
            return ((DocumentSrv)SoapServer.Service("DocumentSrv")).Shown.Where(x => Of(x.Tags, product) && Rows.Finds(words, x.Title, x.Key)).Select(x => Found(x.ID, "文档中心"));
        }

        private static IEnumerable<GlobalSearch> Videos(string[] words, string product)
        {
            return ((VideoSrv)SoapServer.Service("VideoSrv")).Shown.Where(x => Of(x.Tags, product) && Rows.Finds(words, x.Name, x.Key)).Select(x => Found(x.VideoID, "视频中心"));
        }

        private static IEnumerable<GlobalSearch> Questions(string[] words, string product)
        {
            return ((QuestionsSrv)SoapServer.Service("QuestionsSrv")).Questions.Where(x => Of(x.Product, product) && Rows.Finds(words, x.Title, null)).Select(x => Found(x.QusestionID, "问题解答"));
        }

        private static IEnumerable<GlobalSearch> Knowledge(string[] words, string product)
        {
            return ((KnowledgeSrv)SoapServer.Service("KnowledgeSrv")).Knowledges.Where(x => x.AuthenState == "2" && Of(x.Product, product) && Rows.Finds(words, x.Title, x.Key)).Select(x => Found(x.ID, "知识库"));
        }

        private static IEnumerable<GlobalSearch> News(string[] words)
        {
            return ((NewsSrv)SoapServer.Service("NewsSrv")).Shown.Where(x => Rows.Finds(words, x.Title, null)).Select(x => Found(x.ID, "新闻中心"));
        }

        private static IEnumerable<GlobalSearch> Tools(string[] words, string product)
        {
            return ((ToolsSrv)SoapServer.Service("ToolsSrv")).Tools.Where(x => Of(x.ProductID, product) && Rows.Finds(words, x.Name, null)).Select(x => Found(x.ToolID, "补丁下载"));
        }
    }
}
