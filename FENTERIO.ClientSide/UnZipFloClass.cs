using System.IO;
using System.IO.Compression;

namespace FENTERIO.ClientSide
{
    /// <summary>
    /// Unpacks the downloaded tool and player packages (.zip).
    /// </summary>
    public class UnZipFloClass
    {
        /// <summary>
        /// args[0] is the package, args[1] the folder to unpack it into.
        /// </summary>
        public void UnZip(string[] args)
        {
            UnZip(args[0], args[1]);
        }

        /// <summary>
        /// Unpacks every entry under the folder, keeping the package's folders and replacing files
        /// that are there already.
        /// </summary>
        public void UnZip(string zipFile, string targetDir)
        {
            using (ZipArchive zip = ZipFile.OpenRead(zipFile))
            {
                foreach (ZipArchiveEntry entry in zip.Entries)
                {
                    string path = Path.Combine(targetDir, entry.FullName.Replace('/', Path.DirectorySeparatorChar));
                    if (entry.FullName.EndsWith("/"))
                    {
                        Directory.CreateDirectory(path);
                        continue;
                    }
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    entry.ExtractToFile(path, true);
                }
            }
        }
    }
}
