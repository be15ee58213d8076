// Stand-in for the platform's UpDownLoadService.asmx (the file store that tools and the program's
// start download from): the folders and files are kept on disk, in the folder "files" beside the
// program. Paths come as the client writes them, with "\" between the parts.
using System;
using System.IO;
using System.Linq;

namespace FENTERIOServer
{
    public class UpDownLoadService
    {
        /// <summary>
        /// Where a stored path ("SQLite\x64\System.Data.SQLite.dll") lies under "files".
        /// </summary>
        private static string Local(string path)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "files", path.Replace('\\', '/').TrimStart('/'));
        }

        public void UpLoadFolder(string varToDirectory)
        {
            Directory.CreateDirectory(Local(varToDirectory));
        }

        public void UpLoadFile(string fileName, string strUrlDirPath, byte[] f)
        {
            UpLoadFolder(strUrlDirPath);
            File.WriteAllBytes(Path.Combine(Local(strUrlDirPath), fileName), f);
        }

        /// <summary>
        /// The names of the folder's files and subfolders, each after a "\", so that the client
        /// appends them to the folder's path.
        /// </summary>
        public void DownLoadFolder(string varFromDirectory, out string[] files, out string[] folder)
        {
            string dir = Local(varFromDirectory);
            files = Directory.GetFiles(dir).Select(x => "\\" + Path.GetFileName(x)).ToArray();
            folder = Directory.GetDirectories(dir).Select(x => "\\" + Path.GetFileName(x)).ToArray();
        }

        public byte[] DownFileStream(string varFromDircetory, byte[] f)
        {
            return File.ReadAllBytes(Local(varFromDircetory));
        }

        /// <summary>
        /// The bytes of a file, or of all the files under a folder.
        /// </summary>
        public long GetDirectoryLength(string dirPath)
        {
            string path = Local(dirPath);
            if (File.Exists(path))
            {
                return new FileInfo(path).Length;
            }
            return Directory.GetFiles(path, "*", SearchOption.AllDirectories).Sum(x => new FileInfo(x).Length);
        }
    }
}
