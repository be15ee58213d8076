using System;
using System.Diagnostics;
using System.IO;

namespace FENTERIO.ClientSide.Tools
{
    /// <summary>
    /// The program's shortcut on the desktop.
    /// </summary>
    public class ClassShortCut
    {
        private static readonly ClassShortCut instance = new ClassShortCut();

        public static ClassShortCut Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Puts a shortcut to the running program on the desktop unless one is there already
        /// (Windows Script Host's WScript.Shell writes the .lnk file).
        /// </summary>
        public void OperateShortCut()
        {
            string link = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), "示例ERP服务云平台.lnk");
            if (File.Exists(link))
            {
                return;
            }
            string exe = Process.GetCurrentProcess().MainModule.FileName;
            dynamic shell = Activator.CreateInstance(Type.GetTypeFromProgID("WScript.Shell"));
            dynamic shortcut = shell.CreateShortcut(link);
            shortcut.TargetPath = exe;
            shortcut.WorkingDirectory = Path.GetDirectoryName(exe);
            shortcut.IconLocation = exe + ",0";
            shortcut.Save();
        }
    }
}
