// Stand-in for the platform's ToolsSrv.asmx (tools customers start from the program): the tools
// and the customers' clicks are kept in memory. A tool of Type "1" is an online tool, its Path an
// address; the others are downloaded from their Path in the file store of UpDownLoadService.asmx.
// A tool with a ProductID is a system tool of that product.
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.ToolsSrv;

namespace FENTERIOServer
{
    public class ToolsSrv
    {
        public List<Tool> Tools = new List<Tool>();
        public List<CommonTools> Clicks = new List<CommonTools>();

        /// <summary>
        /// Stores the tool and puts its file f into the tool's folder t.Path of the file store.
        /// </summary>
        public bool ReleaseTool(Tool t, byte[] f, string fileName, string token)
        {
            new UpDownLoadService().UpLoadFile(fileName, t.Path, f);
            Tools.Add(t);
            return true;
        }

        public bool ReleaseOnlineTool(Tool t, string token)
        {
            t.Type = "1";
            Tools.Add(t);
            return true;
        }

        public Tool[] GetAllOnlineTool(string token)
        {
            return Tools.Where(x => x.Type == "1").ToArray();
        }

        /// <summary>
        /// The system-check tools (those of a product) of the product t.ProductID, of every product
        /// when it is null.
        /// </summary>
        public Tool[] SelectAllSystemTool(Tool t, string token)
        {
            return Tools.Where(x => x.ProductID != null && (t.ProductID == null || x.ProductID == t.ProductID)).ToArray();
        }

        /// <summary>
        /// The tools to download, newest first: rows t.StartNum to t.EndNum (from 1) of Count.
        /// </summary>
        public Tool[] SelectAllZipTool(Tool t, out int Count)
        {
            return Page(Tools.Where(x => x.Type != "1"), t, out Count);
        }

        /// <summary>
        /// As SelectAllZipTool, of the tools whose name holds t.Name.
        /// </summary>
        public Tool[] SelectAllZipToolByName(Tool t, out int Count)
        {
            return Page(Tools.Where(x => x.Type != "1" && x.Name.Contains(t.Name)), t, out Count);
        }

        private static Tool[] Page(IEnumerable<Tool> found, Tool t, out int Count)
        {
            List<Tool> all = found.Reverse().ToList();
            Count = all.Count;
            return all.Skip(t.StartNum - 1).Take(t.EndNum - t.StartNum + 1).ToArray();
        }

        public void ToolClick(CommonTools ct, string token)
        {
            Clicks.Add(ct);
        }

        /// <summary>
        /// The tools the customer has clicked, the most clicked first.
        /// </summary>
        public Tool[] SelectAllCommonTools(string cusID, string token)
        {
            return Clicks.Where(c => c.CustomerID == cusID).GroupBy(c => c.ToolID).OrderByDescending(g => g.Count())
                .Select(g => GetTheToolById(g.Key)).Where(x => x != null).ToArray();
        }

        public Tool GetTheToolById(string ID)
        {
            return Tools.FirstOrDefault(x => x.ToolID == ID);
        }
    }
}
