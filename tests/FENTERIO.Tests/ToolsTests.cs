/*
 * Releases tools under a fresh key and reads them back through the listing, paging, per-product,
 * online and click-count calls. Three zip tools share one name prefix. A system tool carries a
 * product ID, and an online tool also shares the name prefix. The last part uploads a nested file
 * into the first tool's folder. It then checks the folder listing, the total size, and downloads
 * of the tool's file both through DownFileStream and over HTTP from the file server address.
 */
using System;
using System.Linq;
using System.Net;
using FENTERIO.Client;
using FENTERIO.Client.ToolsSrv;
using FENTERIO.Common;
using Xunit;

namespace FENTERIO.Tests
{
    /// <summary>
    /// The tools job, through the web-service clients against the web-service stand-in.
    /// </summary>
    public class ToolsTests : IClassFixture<StandIn>
    {
        [Fact]
        public void ReleasedToolsAreListedAndTheirFilesDownloaded()
        {
            // The "N"-format key makes every tool ID, name and path unique to this run.
            string key = Guid.NewGuid().ToString("N"), product = Guid.NewGuid().ToString(), customer = Guid.NewGuid().ToString();
            string path = "\\Tools\\" + key;
            // Six arbitrary bytes used as the released file's content. Later asserts compare
            // downloads against them.
            byte[] zip = { 80, 75, 5, 6, 0, 0 };
            for (int i = 1; i <= 3; i++)
            {
                Assert.True(ToolsClient.Current.ReleaseTool(new Tool { ToolID = key + i, Name = "补丁" + key + i, Type = "0", Path = path + i, StartFile = "run.exe" }, zip, "tool.zip"));
            }
            Assert.True(ToolsClient.Current.ReleaseTool(new Tool { ToolID = key + "s", Name = "体检" + key, Type = "0", ProductID = product, Path = path + "s" }, zip, "check.zip"));
            // The online tool's name also begins with the prefix, but it is released with no file.
            Assert.True(ToolsClient.Current.ReleaseOnlineTool(new Tool { ToolID = key + "w", Name = "补丁" + key + "w", Path = "http://127.0.0.1/" }));

            int count;
            // Window 2..3 returns key2 then key1, so newer tools are expected first. Count is 3,
            // not 4, because the online tool sharing the prefix is not a zip tool.
            Assert.Equal(new[] { key + "2", key + "1" }, ToolsClient.Current.SelectAllZipToolByName(new Tool { Name = "补丁" + key, StartNum = 2, EndNum = 3 }, out count).Select(t => t.ToolID));
            Assert.Equal(3, count);
            // A window of 1..10000 is meant to return every zip tool, so count must equal the rows
            // returned.
            string[] all = ToolsClient.Current.SelectAllZipTool(new Tool { StartNum = 1, EndNum = 10000 }, out count).Select(t => t.ToolID).ToArray();
            Assert.Equal(count, all.Length);
            Assert.Empty(new[] { key + "1", key + "2", key + "3", key + "s" }.Except(all));
            Assert.DoesNotContain(key + "w", all);
            Assert.Equal(key + "s", Assert.Single(ToolsClient.Current.SelectAllSystemTool(new Tool { ProductID = product })).ToolID);
            // A null ProductID must not filter by product.
            Assert.Contains(ToolsClient.Current.SelectAllSystemTool(new Tool { ProductID = null }), t => t.ToolID == key + "s");
            Assert.Contains(ToolsClient.Current.GetAllOnlineTool(), t => t.ToolID == key + "w");

            Assert.Empty(ToolsClient.Current.SelectAllCommonTools(customer));
            // key1 is clicked once and the online tool twice. The common list must order them by
            // clicks, most first.
            foreach (string id in new[] { key + "1", key + "w", key + "w" })
            {
                ToolsClient.Current.ToolClick(new CommonTools { CustomerID = customer, ToolID = id });
            }
            Assert.Equal(new[] { key + "w", key + "1" }, ToolsClient.Current.SelectAllCommonTools(customer).Select(t => t.ToolID));

            // Puts a 3-byte file in a doc subfolder of the first tool's folder.
            UpDownFolderClient.Current.UpLoadFile("readme.txt", path + "1\\doc", new byte[] { 1, 2, 3 });
            string[] files, folders;
            UpDownFolderClient.Current.DownLoadFolder(path + "1", out files, out folders);
            // Names come back relative to the listed folder, with a leading backslash. Subfolder
            // contents are not included.
            Assert.Equal(new[] { "\\tool.zip" }, files);
            Assert.Equal(new[] { "\\doc" }, folders);
            // The size includes subfolders: 6 bytes in tool.zip plus 3 in readme.txt gives 9.
            Assert.Equal(zip.Length + 3, UpDownFolderClient.Current.GetDirectoryLength(path + "1"));
            Assert.Equal(zip, UpDownFolderClient.Current.DownFileStream(path + "1" + files[0], new byte[1]));
            // Fetches the same file over plain HTTP by joining the file server address and its
            // path.
            Assert.Equal(zip, new WebClient().DownloadData(CommonData.Instance.UpDownSeverAddress + path + "1" + files[0]));
        }
    }
}
