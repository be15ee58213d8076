// Stand-in for the platform's ShowCollectionSrv.asmx (the favourites screen's list): it reads the
// favourites of CollectSrv and the titles of the favourite objects from their services.
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.CollectSrv;
using FENTERIO.Client.ShowCollectionSrv;

namespace FENTERIOServer
{
    public class ShowCollectionSrv
    {
        /// <summary>
        /// The customer g.CustomID's favourites of the kind g.Type (every kind when it is empty)
        /// whose title holds all of g.Key, rows g.StartNum to g.EndNum; count is the total.
        /// </summary>
        public GlobalSearch[] GetCollenctionListBy(GlobalSearch g, out int count)
        {
            List<GlobalSearch> found = ((CollectSrv)SoapServer.Service("CollectSrv")).Collections
                .Where(x => x.CustomerID == g.CustomID)
                .Select(x => new GlobalSearch { EntityID = x.CollectObjectID, Type = Kind(x.CollectType), Title = Title(x), CustomID = x.CustomerID })
                .Where(x => (string.IsNullOrEmpty(g.Type) || x.Type == g.Type) && Rows.Finds(g.Key, x.Title, null))
                .ToList();
            count = found.Count;
            return Rows.Page(found, g.StartNum, g.EndNum);
        }

        /// <summary>
        /// The caption the program shows a kind of favourite by.
        /// </summary>
        private static string Kind(string collectType)
        {
            switch (collectType)
            {
                case "0": return "问题解答";
                case "1": return "文档中心";
                case "2": return "视频中心";
                default: return collectType;
            }
        }

        /// <summary>
        /// The favourite object's title, null while its service does not hold it.
        /// </summary>
        private static string Title(Collection c)
        {
            switch (c.CollectType)
            {
                case "0": return ((QuestionsSrv)SoapServer.Service("QuestionsSrv")).Questions.FirstOrDefault(x => x.QusestionID == c.CollectObjectID)?.Title;
                case "1": return ((DocumentSrv)SoapServer.Service("DocumentSrv")).GetTheDocumentByID(c.CollectObjectID)?.Title;
                case "2": return ((VideoSrv)SoapServer.Service("VideoSrv")).GetTheVideoByID(c.CollectObjectID)?.Name;
                default: return null;
            }
        }
    }
}
