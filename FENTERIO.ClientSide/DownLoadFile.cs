/*
 * Downloads single files and whole folder trees from a remote server to local paths while showing
 * one progress window. DownLoadFolder asks UpDownFolderClient for a folder's files and subfolders,
 * recurses into each subfolder and hands each file to DownLoadStream, which streams the response
 * to disk. DownLoad instead fetches a file whole with WebClient and then replays its bytes into
 * the bar. The first call on an instance sizes and opens the window and moves downLoadState from
 * Ready to Processing; later calls on that instance only add to the bar. The streams and the
 * cancel flag are static, so the static Dispose can close them and stop whichever copy loop is
 * running.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using FENTERIO.Common;
using System.Net;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Threading;

namespace FENTERIO.ClientSide
{
    public  class DownLoadFile
    {
       [DllImport("wininet.dll")]
       private static extern bool InternetGetConnectedState(out int connectionDescription, int reservedValue); 
       //获取网络连接状态
        private  bool isConnected()
        {
            int i = 0;
            // Only the returned bool is used; the connection flags written to i are discarded.
            bool state = InternetGetConnectedState(out i, 0);
            return state;
        }
          
      
        /// <summary>
        /// Progress window owned by this instance; every download method on the instance writes to
        /// the same bar, so the files of a folder add up in one Value.
        /// </summary>
        public ProgressBarWindow pro = new ProgressBarWindow();
        /// <summary>
        /// Response and output streams of the running DownLoadStream copy, and the local file read
        /// by DownLoad; they are static, so all instances share them and the static Dispose can
        /// close them.
        /// </summary>
        private static Stream st = null;
        private static Stream so = null;
        private static FileStream fs = null;
        
        /// <summary>
        /// Set true when the window is opened, and set false on cancel, on failure, or when
        /// DownLoadStream fills the bar.
        /// </summary>
        public  static bool isDownloading = false;
        /// <summary>
        /// Ready only until the first download call on this instance; no shown code sets it back,
        /// so the window is sized and opened once per instance.
        /// </summary>
        ActionState downLoadState;
        bool subfolderEntered = false;
        public DownLoadFile()
        {
            
            downLoadState = ActionState.Ready;
        }
        /// <summary>
        /// Unlike DownLoadStream it does not check the connection first, and on success it leaves
        /// the window open.
        /// </summary>
        public bool DownLoad(string strUrlFilePath, string strLocalPath)
        {
                if (downLoadState == ActionState.Ready)
                {
                    // The maximum is the remote size reported by GetDirectoryLength, and Value
                    // then counts bytes toward it.
                    pro.progressBar.Maximum = FENTERIO.Client.UpDownFolderClient.Current.GetDirectoryLength(strUrlFilePath);

                    pro.FileName = strLocalPath;
                    pro.title.Text = "正在下载文件:" + strUrlFilePath.Substring(strUrlFilePath.LastIndexOf("\\") + 1);
                    isDownloading = true;
                    pro.Show();
                    downLoadState = ActionState.Processing;
                }
           

            WebClient client = new WebClient();
            client.Encoding = Encoding.UTF8; 
            #region client
            try {
                if (File.Exists(strLocalPath))
                {
                    // A file that DownLoadStream marked read-only would block the overwrite, so
                    // its attribute is reset first.
                    File.SetAttributes(strLocalPath, FileAttributes.Normal);
                }

                WebRequest req = WebRequest.Create(CommonData.Instance.UpDownSeverAddress + strUrlFilePath);
                
                // The whole file is fetched before any progress is shown; the loop below only
                // replays the saved file's size into the bar.
                client.DownloadFile(CommonData.Instance.UpDownSeverAddress + strUrlFilePath, strLocalPath);
                pro.progressBar.InvalidateProperty(ProgressBar.ValueProperty);

                fs = new FileStream(strLocalPath, FileMode.Open);
                byte[] bytes = new byte[1024];
                int length = 0;
                double Percent = 0;
                // Reads the saved file in 1024-byte blocks to advance the bar, e.g. Value 512 of
                // Maximum 2048 shows "当前进度:25.00%"; a pending Dispose stops it and returns false,
                // clearing the flag for the next download.
                while ((length = fs.Read(bytes, 0, bytes.Length)) > 0)
                {
                    if (IsDispose)
                    {
                        IsDispose = false;
                        isDownloading = false;
                        return false;
                    }
                    pro.progressBar.Value += length;
                    Percent = pro.progressBar.Value / pro.progressBar.Maximum * 100;
                    pro.jinDu.Text = "当前进度:" + Percent.ToString("#0.00") + "%";
                }
                if (pro.progressBar.Value < pro.progressBar.Maximum)
                {
                    // Invoking SetValue through the dispatcher at Background priority waits until
                    // higher-priority work, including rendering, has run, so the bar is redrawn
                    // with its current Value.
                    pro.progressBar.Dispatcher.Invoke(new Action<DependencyProperty, object>(pro.progressBar.SetValue), DispatcherPriority.Background, ProgressBar.ValueProperty, pro.progressBar.Value);
                }

                fs.Close();
                fs.Dispose();
                return true;
            }
            catch (Exception)
            {
                // Any failure, including a network error in DownloadFile, closes the window and
                // clears both flags; the method reports false instead of throwing.
                if (fs != null)
                {
                    fs.Close();
                }
                IsDispose = false;
                pro.Close();
                isDownloading = false;
                return false;
            }
            #endregion
        }

        /// <summary>
        /// Recursive: each subfolder call reuses this instance, so the window, the bar and
        /// subfolderEntered carry over between levels.
        /// </summary>
        public  bool DownLoadFolder(string varFromDirectory, string varToDirectory)
        {
            // Without a connection the user gets a message box and nothing is created locally.
            if (isConnected())
            {
                #region
                if (downLoadState == ActionState.Ready)
                {
                    pro.progressBar.Maximum = FENTERIO.Client.UpDownFolderClient.Current.GetDirectoryLength(varFromDirectory);
                    pro.FileName = varFromDirectory;
                    pro.title.Text = "正在下载文件:" + varFromDirectory.Substring(varFromDirectory.LastIndexOf("\\") + 1);
                    isDownloading = true;
                    pro.Show();
                    downLoadState = ActionState.Processing;
                }
                string[] directories = null;
                string[] files = null;

                // Fills files and directories with the entries of varFromDirectory; either may
                // come back null, which the checks below treat as empty.
                FENTERIO.Client.UpDownFolderClient.Current.DownLoadFolder(varFromDirectory, out files, out directories);

                // subfolderEntered is false only until the first subfolder is entered, so only the top
                // call appends the remote path: "D:\dl" and "\docs" give "D:\dl\docs".
                if (subfolderEntered == false)
                {
                    varToDirectory = varToDirectory + varFromDirectory;
                }
                // CreateDirectory does nothing if the folder already exists, so an existing target
                // is reused.
                Directory.CreateDirectory(varToDirectory);

                // Every subfolder and file must succeed. A folder with nothing to fetch counts as
                // downloaded, so an empty subfolder does not fail the folder.
                bool result1 = true;
                if (directories != null && directories.Length > 0)
                {
                    foreach (string d in directories)
                    {
                        // Entries whose full path resolves outside the target are skipped and
                        // leave result1 unchanged, e.g. target "D:\dl\docs" with entry "\..\x"
                        // resolves to "D:\dl\x" and is skipped.
                        if (!IsInsideFolder(varToDirectory, varToDirectory + d))
                        {
                            continue;
                        }
                        subfolderEntered = true;
                        // &= still evaluates the call after an earlier failure, so the rest of the
                        // tree is fetched and only the combined result turns false.
                        result1 &= DownLoadFolder(varFromDirectory + d, varToDirectory + d);
                    }
                }
                if (files != null && files.Length > 0)
                {
                    foreach (string file in files)
                    {
                        if (!IsInsideFolder(varToDirectory, varToDirectory + "\\" + file))
                        {
                            continue;
                        }
                        // Files are streamed by DownLoadStream, which also closes the window once
                        // the bar reaches 99.95 %.
                        result1 &= DownLoadStream(varFromDirectory + file, varToDirectory + "\\" + file);
                    }
                }
                // On failure the window is closed here; on success it stays open unless
                // DownLoadStream closed it when the bar filled.
                if (!result1)
                {
                    isDownloading = false;
                    pro.Close();
                }
                return result1;
                #endregion
            }
            else
            {
                MessageBox.Show("网络异常，无法进行下载！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return false;
            }
        }

        /// <summary>
        /// Returns true only after the whole response has been copied; cancel, a missing connection
        /// or any exception gives false.
        /// </summary>
        public bool DownLoadStream(string strUrlFilePath, string strLocalPath)
        {
            if (isConnected())
            {
                #region client
                try
                {
                    st = null;
                    so = null;
                    if (File.Exists(strLocalPath))
                    {
                        File.SetAttributes(strLocalPath, FileAttributes.Normal);
                    }
                    // Every "../" is removed from the remote path before it is joined to the
                    // server address.
                    string a = CommonData.Instance.UpDownSeverAddress + strUrlFilePath.Replace("../", "");
                    WebRequest webReq = WebRequest.Create(a);

                    // The request is sent before the window is set up, so a standalone download
                    // can size the bar from ContentLength.
                    WebResponse webRes = webReq.GetResponse();
                    if (downLoadState == ActionState.Ready)
                    {
                        // Used only on the first call of the instance; inside a folder download
                        // the maximum stays the folder total.
                        pro.progressBar.Maximum = webRes.ContentLength;
                        pro.FileName = strLocalPath;
                        pro.title.Text = "正在下载文件:" + strUrlFilePath.Substring(strUrlFilePath.LastIndexOf("\\") + 1);
                        isDownloading = true;
                        pro.Show();
                        downLoadState = ActionState.Processing;
                    }

                    st = webRes.GetResponseStream();
                    // Directory part of the local path; a path without a backslash makes Substring
                    // throw, which the catch turns into false.
                    string s = strLocalPath.Substring(0, strLocalPath.LastIndexOf("\\"));
                    if (!Directory.Exists(s))
                    {
                        Directory.CreateDirectory(s);
                    }
                    // FileMode.Create truncates an existing file.
                    so = new FileStream(strLocalPath, FileMode.Create);
                    byte[] bytes = new byte[1024];
                    int length = st.Read(bytes, 0, bytes.Length);
                    double Percent = 0;
                    pro.progressBar.InvalidateProperty(ProgressBar.ValueProperty);
                    // Each block is counted in the bar before it is written, then the next block
                    // is read; the copy ends when Read returns 0.
                    while (length > 0)
                    {
                        if (IsDispose)
                        {
                            // Dispose has closed both streams; the partial file is removed.
                            IsDispose = false;
                            isDownloading = false;
                            File.Delete(strLocalPath);
                            return false;
                        }
                        pro.progressBar.Value += length;
                        Percent = pro.progressBar.Value / pro.progressBar.Maximum * 100;
                        pro.jinDu.Text = "当前进度:" + Percent.ToString("#0.00") + "%";
                        so.Write(bytes, 0, length);
                        length = st.Read(bytes, 0, bytes.Length);
                        if (pro.progressBar.Value < pro.progressBar.Maximum)
                        {
                            pro.progressBar.Dispatcher.Invoke(new Action<DependencyProperty, object>(pro.progressBar.SetValue), DispatcherPriority.Background, ProgressBar.ValueProperty, pro.progressBar.Value);
                        }
                    }
                    // Closes the window only when the bar is full, e.g. 999,600 of 1,000,000 bytes
                    // is 99.96 % and closes it, while a file halfway through a folder total leaves
                    // it open.
                    if (Percent >= 99.95)
                    {
                        pro.Close();
                        isDownloading = false;
                    }
                    so.Close();
                    st.Close();
                    // The finished file is marked read-only; a later download over it resets the
                    // attribute first.
                    File.SetAttributes(strLocalPath, FileAttributes.ReadOnly);
                    return true;
                }
                catch (Exception)
                {
                    // A partial file is closed and deleted. If that fails, the user is asked to
                    // delete it by hand. A file this call never opened is left as it is.
                    IsDispose = false;
                    isDownloading = false;
                    if (st != null)
                    {
                        st.Close();
                    }
                    if (so != null && File.Exists(strLocalPath))
                    {
                        try
                        {
                            st.Close();
                            so.Close();
                            st.Dispose();
                            so.Dispose();
                            File.SetAttributes(strLocalPath, FileAttributes.Normal);
                            File.Delete(strLocalPath);
                        }
                        catch (Exception)
                        {

                            MessageBox.Show(string.Format("由于网络原因，文件下载失败！\n 请手动删除不完整文件\n路径：{0}", strLocalPath), "系统提示", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            return false;
                        }
                    }
                    return false;
                }
                #endregion
            }
            else
            {
                MessageBox.Show("网络异常，无法进行下载！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return false;
            }
        }
        public bool DownLoadF(string strUrlFilePath, string strLocalPath)
        {
            // Fetches one file from the update server address rather than the up/down server, with
            // no progress window and no connection check; any exception gives false.
            WebClient client = new WebClient();
            try {
                WebRequest req = WebRequest.Create(CommonData.Instance.UpdateSeverAddress + strUrlFilePath);


                client.DownloadFile(CommonData.Instance.UpdateSeverAddress + strUrlFilePath, strLocalPath);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static bool IsInsideFolder(string folder, string path)
        {
            // Adds exactly one trailing separator to the resolved root, so "D:\dl" does not accept
            // "D:\dl2\a"; a null or empty folder stands for the current directory, and the
            // comparison ignores case.
            string root = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(path);
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        //删除文件夹及文件夹下的文件
        public static void DeleteFolder(string dir)
        {
            // Deletes depth first, files and subfolders before dir itself, because
            // Directory.Delete without the recursive flag needs an empty folder.
            string[] files = System.IO.Directory.GetFileSystemEntries(dir);
            if (files.Length > 0)
            {
                foreach (string s in files)
                {
                    if (System.IO.File.Exists(s))
                    {
                        FileInfo file = new FileInfo(s);
                        if (!file.Attributes.ToString().IndexOf("Readonly").Equals(1))
                        {
                            // File.Delete fails on a read-only file, so the attribute is reset
                            // before the delete.
                            file.Attributes = FileAttributes.Normal;
                        }
                        System.IO.File.Delete(s);
                    }
                    else
                    {
                        DeleteFolder(s);
                    }
                }
            }
            System.IO.Directory.Delete(dir);
        }
        /// <summary>
        /// Closes whichever streams are open and raises the flag that the copy loops check at the
        /// top of each block; st and so are closed only when both exist.
        /// </summary>
        public static void Dispose()
        {
            if (fs != null)
            {
                fs.Close();
                fs.Dispose();
            }
            if (st != null && so != null)
            {
                st.Close();
                so.Close();
                st.Dispose();
                so.Dispose();


            }
            // The flag stays set until a copy loop or a catch block clears it, so a Dispose with
            // no download running cancels the next download at its first block.
            IsDispose = true;
           
        }

        /// <summary>
        /// Cancel flag shared by all instances; Dispose sets it, and DownLoad and DownLoadStream
        /// read and clear it.
        /// </summary>
        static  bool IsDispose = false;
    }
}
