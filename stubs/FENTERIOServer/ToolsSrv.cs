// Stand-in for the platform's ToolsSrv.asmx (tools customers start from the program): the tools
// and the customers' clicks are kept in memory. A tool of Type "1" is an online tool, its Path an
// address; the others are downloaded from their Path in the file store of UpDownLoadService.asmx.
// A tool with a ProductID is a system tool of that product. Tool carries no state, so the tools
// taken off the shelves (stopped) are kept apart, in Stopped: they leave every list until they are
// released again.
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.ToolsSrv;

namespace FENTERIOServer
{
    public class ToolsSrv
    {
        public List<Tool> Tools = new List<Tool>();
        public List<CommonTools> Clicks = new List<CommonTools>();
        public List<Tool> Stopped = new List<Tool>();

        /// <summary>
        /// Stores the tool and puts its file f into the tool's folder t.Path of the file store.
        /// </summary>
        public bool ReleaseTool(Tool t, byte[] f, string fileName, string token)
        {
            new UpDownLoadService().UpLoadFile(fileName, t.Path, f);
            return Shelve(t);
        }

        public bool ReleaseOnlineTool(Tool t, string token)
        {
            t.Type = "1";
            return Shelve(t);
        }

        /// <summary>
        /// Puts the tool on the shelves; a stopped tool of its ID comes back as t.
        /// </summary>
        private bool Shelve(Tool t)
        {
            Stopped.RemoveAll(x => x.ToolID == t.ToolID);
            Tools.Add(t);
            return true;
        }

        /// <summary>
        /// One part f (partLength bytes) of the tool's file of toollength bytes: the parts are put
        /// together in the order they come, and the part that completes the file releases the tool
        /// as ReleaseTool does.
        /// </summary>
        public bool ReleaseToolApart(Tool t, byte[] f, string fileName, long toollength, long partLength, string token)
        {
            byte[] file = Files.Part(t.ToolID, f, toollength);
            return file == null || ReleaseTool(t, file, fileName, token);
        }

        /// <summary>
        /// As ReleaseToolApart, for UpdateTools.
        /// </summary>
        public bool UpdateToolsApart(Tool t, byte[] f, string fileName, long toollength, long partLength, string token)
        {
            byte[] file = Files.Part(t.ToolID, f, toollength);
            return file == null || UpdateTools(t, file, fileName, token);
        }

        /// <summary>
        /// Puts t in the place of the stored tool of its ID, on the shelves or stopped.
        /// </summary>
        public bool UpdateTool(Tool t, string token)
        {
            foreach (List<Tool> list in new[] { Tools, Stopped })
            {
                int i = list.FindIndex(x => x.ToolID == t.ToolID);
                if (i >= 0)
                {
                    list[i] = t;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// As UpdateTool, with the tool's new file f in its folder t.Path.
        /// </summary>
        public bool UpdateTools(Tool t, byte[] f, string fileName, string token)
        {
            if (!UpdateTool(t, token))
            {
                return false;
            }
            new UpDownLoadService().UpLoadFile(fileName, t.Path, f);
            return true;
        }

        /// <summary>
        /// Takes the tool t.ToolID off the shelves.
        /// </summary>
        public bool StopTool(Tool t, string token)
        {
            Tool stored = GetTheToolById(t.ToolID);
            if (stored == null)
            {
                return false;
            }
            Tools.Remove(stored);
            Stopped.Add(stored);
            return true;
        }

        public bool StopOnlineTool(Tool t, string token)
        {
            Tool stored = GetTheToolById(t.ToolID);
            return stored != null && stored.Type == "1" && StopTool(t, token);
        }

        /// <summary>
        /// Deletes the online tool t.ToolID, on the shelves or stopped.
        /// </summary>
        public bool DeleteOnlineTool(Tool t, string token)
        {
            return Tools.RemoveAll(x => x.ToolID == t.ToolID && x.Type == "1") + Stopped.RemoveAll(x => x.ToolID == t.ToolID && x.Type == "1") > 0;
        }

        /// <summary>
        /// The tools to download, as SelectAllZipTool, all of them.
        /// </summary>
        public Tool[] GetAllClientTool(string token)
        {
            return Tools.Where(x => x.Type != "1").ToArray();
        }

        /// <summary>
        /// The tools of the name t.Name holds, of t's Type, Category and product where t names
        /// them.
        /// </summary>
        public Tool[] GetTheTool(Tool t, string token)
        {
            return Tools.Where(x => (t.Name == null || (x.Name ?? "").Contains(t.Name)) && (t.Type == null || x.Type == t.Type)
                && (t.Category == null || x.Category == t.Category) && (t.ProductID == null || x.ProductID == t.ProductID)).ToArray();
        }

        /// <summary>
        /// The tools of no product.
        /// </summary>
        public Tool[] SelectAllUtilityTool(string token)
        {
            return Tools.Where(x => x.ProductID == null).ToArray();
        }

        public Tool[] SelectAllSysTool(string token)
        {
            return SelectAllSystemTool(new Tool(), token);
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
