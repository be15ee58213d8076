/*
 * Checks that the two files fetched at program start come back intact from the StandIn server.
 * First it downloads UpdateList.xml over HTTP from CommonData's update address into a temp file.
 * It then checks that the file has AutoUpdater/Files entries and matches the copy shipped in the
 * FENTERIO.ClientSide folder byte for byte. The same temp file then receives each SQLite build
 * fetched through DownFileStream, and must load as an assembly named System.Data.SQLite.
 */
using System;
using System.IO;
using System.Net;
using System.Reflection;
using FENTERIO.Client;
using FENTERIO.Common;
using Xunit;

namespace FENTERIO.Tests
{
    /// <summary>
    /// The program's start: the update check (MainWindow.CheckUpdate) and the SQLite assembly
    /// (App), fetched as the program fetches them from the stand-in's file server.
    /// </summary>
    public class StartTests : IClassFixture<StandIn>
    {
        [Fact]
        public void TheStartFetchesTheCurrentUpdateListAndTheSQLiteAssembly()
        {
            // Climbs five directories from the test output folder to reach the shipped client-side
            // folder.
            string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "FENTERIO.ClientSide", "UpdateList.xml");
            string fetched = Path.GetTempFileName();
            new WebClient().DownloadFile(CommonData.Instance.UpdateSeverAddress + "UpdateList.xml", fetched);
            Assert.NotEmpty(new XmlFiles(fetched).GetNodeList("AutoUpdater/Files"));
            Assert.Equal(File.ReadAllBytes(shipped), File.ReadAllBytes(fetched));

            foreach (string dir in new[] { "SQLite\\x64\\System.Data.SQLite.dll", "SQLite\\x86\\System.Data.SQLite.dll" })
            {
                // Each build overwrites the temp file before its assembly name is read.
                File.WriteAllBytes(fetched, UpDownFolderClient.Current.DownFileStream(dir, new byte[1]));
                Assert.Equal("System.Data.SQLite", AssemblyName.GetAssemblyName(fetched).Name);
            }
            File.Delete(fetched);
        }
    }
}
