/*
 * Runs the client's startup checks in the application constructor. It tries a shortcut step, hooks
 * unhandled dispatcher exceptions, requires an internet connection and allows only one running
 * instance. It then makes sure a System.Data.SQLite.dll matching the processor architecture exists
 * under SQLite\x64 or SQLite\x86, downloading it through UpDownFolderClient when absent, and
 * copies it into the working directory. A failure in these checks shows a message and force-kills
 * the process by image name through cmd's taskkill. Unhandled UI exceptions are shown, appended to
 * clientlog.txt and marked handled.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Runtime.InteropServices;
using FENTERIO.ClientSide.Tools;
using System.Diagnostics;
using System.Windows.Threading;
using FENTERIO.Common;
using Microsoft.Win32;
using FENTERIO.Client;
using System.IO;
using System.Collections.Concurrent;

namespace FENTERIO.ClientSide
{
    /// <summary>
    /// App.xaml 的交互逻辑
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Win32 wininet call reporting whether the system considers itself connected; the out
        /// flags value is discarded by isConnected.
        /// </summary>
        [DllImport("wininet.dll")]
        private extern static bool InternetGetConnectedState(out int connectionDescription, int reservedValue);

        /// <summary>
        /// Lock shared by both WriteLog overloads so appends to clientlog.txt from different
        /// threads are serialized.
        /// </summary>
        private object obj = new object();

        public App()
        {
            try
            {
                // Any exception from the shortcut step is swallowed so the remaining startup still
                // runs.
                ClassShortCut.Instance.OperateShortCut();
            }
            catch
            {
                
            }
            
            DispatcherUnhandledException += new DispatcherUnhandledExceptionEventHandler(App_DispatcherUnhandledException);

            try
            {
                if (isConnected())
                {
                    string pName = Process.GetCurrentProcess().ProcessName;
                    // GetUpperBound(0) is the last index, so two processes with this name give
                    // length 2, upper bound 1, and the test passes.
                    if (Process.GetProcessesByName(pName).GetUpperBound(0) > 0)
                    {
                        MessageBox.Show("示例ERP服务云平台已经运行！", "系统消息", MessageBoxButton.OK, MessageBoxImage.Warning);

                        // The return after Shutdown skips the SQLite setup below.
                        Application.Current.Shutdown();
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("网络错误！", "系统消息", MessageBoxButton.OK, MessageBoxImage.Warning);
                    Application.Current.Shutdown();
                    return;
                }


                //判断是否需要下载sqlitedll
                RegistryKey HKLM = Registry.LocalMachine;
                RegistryKey ComputerType = HKLM.OpenSubKey("SYSTEM\\CurrentControlSet\\Control\\Session Manager\\Environment");
                // Any value other than AMD64, including IA64, falls to the x86 branch.
                string PlatformType = ComputerType.GetValue("PROCESSOR_ARCHITECTURE").ToString(); //环境变量 PROCESSOR_ARCHITECTURE 值为 IA64 X86 AMD64

                string dir = null;
                if (PlatformType == "AMD64")//64位的系统
                {
                    dir = "SQLite\\x64\\System.Data.SQLite.dll";
                    // The download happens only when the file is missing, but Copy runs every
                    // start so the root copy is overwritten each time; paths are relative to the
                    // working directory.
                    if (!FileExists(dir))
                    {
                        CreateDir("SQLite\\x64");
                        DownFile(dir);
                    }
                    Copy(dir);
                }
                else //32位的系统
                {
                    dir = "SQLite\\x86\\System.Data.SQLite.dll";
                    if (!FileExists(dir))
                    {
                        CreateDir("SQLite\\x86");
                        DownFile(dir);
                    }
                    Copy(dir);
                }
                
                
            }
            catch (Exception e)
            {
                MessageBox.Show("发生了无法处理的异常，异常信息：" + e.Message, "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                string path = Process.GetCurrentProcess().MainModule.FileName;
                // The last path segment is the executable name; taskkill /im /f ends every process
                // with that image name.
                string[] temp = path.Split('\\');
                RunCmd("taskkill /im \"" + temp[temp.Length-1] + "\" /f ");
            }
        }

        void App_DispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            MessageBox.Show("发生了未处理的异常：" + e.Exception.Message);
            WriteLog(e.Exception);
            // Marking the exception handled keeps the application running after the message and
            // log entry.
            e.Handled = true;
        }

        /// <summary>
        /// 写日志
        /// </summary>
        /// <param name="msg"></param>
        private void WriteLog(string msg)
        {
            lock (obj)
            {
                // Each entry is a timestamp, five spaces, the message and CRLF, in a file relative
                // to the working directory.
                File.AppendAllText("clientlog.txt", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "     " + msg + "\r\n");
            }
        }
        private void WriteLog(Exception e)
        {
            lock (obj)
            {
                File.AppendAllText("clientlog.txt", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "     " + e.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// 执行CMD命令
        /// </summary>
        /// <param name="command"></param>
        public static string RunCmd(string command)
        {
            Process p = new Process();
            p.StartInfo.FileName = "cmd.exe";
            // /c makes cmd run the command and then exit.
            p.StartInfo.Arguments = "/c " + command;
             //不使用操作系统外壳程序启动
            p.StartInfo.UseShellExecute = false;
            //进程的标准输入
            p.StartInfo.RedirectStandardInput = true;

            //进程的标准输出
            p.StartInfo.RedirectStandardOutput = true;

            //进程的错误输出
            p.StartInfo.RedirectStandardError = true;

            //不显示命令行窗口
            p.StartInfo.CreateNoWindow = true;

            //启动程序
            p.Start();

            //获取命令行窗口的输出内容
            return p.StandardOutput.ReadToEnd();
        }

        private bool isConnected()
        {
            int desc;
            bool state = InternetGetConnectedState(out desc, 0);
            return state;
        }

        /// <summary>
        /// 检查文件是否存在
        /// </summary>
        /// <returns></returns>
        private bool FileExists(string file)
        {
            return File.Exists(file);
        }

        /// <summary>
        /// 创建文件夹
        /// </summary>
        private void CreateDir(string dir)
        {
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
        }

        /// <summary>
        /// 下载System.Data.SQLite.dll文件
        /// </summary>
        private void DownFile(string dir)
        {
            // The returned bytes are written to the same relative path, creating or replacing the
            // file.
            byte[] file = UpDownFolderClient.Current.DownFileStream(dir, new byte[1]);
            File.WriteAllBytes(dir, file);
        }

        /// <summary>
        /// 复制System.Data.SQLite.dll到根目录下
        /// </summary>
        /// <param name="dir"></param>
        private void Copy(string dir)
        { 
            try
            {
                // Overwrite is true, so an existing copy is replaced; a failure such as a
                // read-only target lands in the catch.
                File.Copy(dir,"System.Data.SQLite.dll",true);
            }catch
            {
                MessageBox.Show("请将System.Data.SQLite.dll文件更改为非只读后重新登陆。");
                Application.Current.Shutdown();

                // After shutdown is requested, the process is also force-killed by image name.
                string path = Process.GetCurrentProcess().MainModule.FileName;
                string[] temp = path.Split('\\');
                RunCmd("taskkill /im \"" + temp[temp.Length-1] + "\" /f ");
            }
        }
    }
}
