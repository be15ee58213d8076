/*
 * Handles three customer actions: reading a document, playing a video and starting a tool. Each
 * action first requires a logged-in Customer in CommonData and a non-null item. After a successful
 * action, it reports usage to the server as a read count, play count or tool click. Videos and
 * tools may first fetch files through DownLoadFile, unzip the archive and delete it. Document and
 * video windows are modal, so usage is reported only after they close.
 */
using FENTERIO.Client;
using FENTERIO.Client.CustomerSrv;
using FENTERIO.Client.DocumentSrv;
using FENTERIO.Client.ToolsSrv;
using FENTERIO.Client.VideoSrv;
using Microsoft.Practices.Prism.ViewModel;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;

namespace FENTERIO.ClientSide.ViewModels
{
    /// <summary>
    /// 阅读文档播放视频
    /// </summary>
    class ReadPDFAndPlayVideo
    {
        /// <summary>
        /// Created on first access to Current; every caller then shares that one instance.
        /// </summary>
        private static ReadPDFAndPlayVideo _ReadPDFAndPlayVideo;
        /// <summary>
        /// 获取当前实例
        /// </summary>
        public static ReadPDFAndPlayVideo Current
        {
            get
            {
                if (_ReadPDFAndPlayVideo == null)
                {
                    _ReadPDFAndPlayVideo = new ReadPDFAndPlayVideo();
                }
                return _ReadPDFAndPlayVideo;
            }
        }

        /// <summary>
        /// 阅读文档
        /// </summary>
        public bool ReadDocument(object obj)
        {
            // The cast via as treats a null CustomerInfo, or one of any other type, as not logged
            // in.
            if (Common.CommonData.Instance.CustomerInfo as Customer == null)
            {
                System.Windows.MessageBox.Show("请先登录，再查看文档！");
                return false;
            }
            if (obj == null)
            {
                return false;
            }
            Document sDocument = obj as Document;
            ReadDocumentWindow rdw = new ReadDocumentWindow();
            // The document is opened as its XPS copy; for example, "Docs\guide.pdf" is looked up
            // as "Docs\guide.xps". If that fails, no window is shown and no read is counted.
            if (rdw.ReadDocument(sDocument.Path.Replace(Path.GetExtension(sDocument.Path), ".xps")))
            {
                rdw.ShowDialog();
                // Runs after the modal window closes, so the count rises once per view.
                DocumentClient.Current.UpdateDocumentReadTimes(sDocument);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// 播放视频
        /// </summary>
        public bool PlayVideo(object obj)
        {
            if (Common.CommonData.Instance.CustomerInfo as Customer == null)
            {
                System.Windows.MessageBox.Show("请先登录，再查看视频！");
                return false;
            }
            // A non-null video with a null or empty Name is refused without a message.
            if ((obj != null) && (string.IsNullOrEmpty((obj as Video).Name)))
            {
                return false;
            }
            if (obj == null)
            {
                return false;
            }
            // isDownloading is static, so any running DownLoadFile download blocks playback here.
            if (DownLoadFile.isDownloading)
            {
                System.Windows.MessageBox.Show("有文件正在下载，请等待完成！");
                return false;
            }
            //判断是否下载流媒体播放器，未下载则先下载
            if (!File.Exists(Common.CommonData.Instance.CurrentDir + "\\Tools\\VideoLAN\\VLC\\vlc.exe"))
            {
                //开始下载流媒体播放器
                DownLoadFile dlf = new DownLoadFile();
                // Fetches the player archive; the first argument is the server-side relative path
                // and the second is the local destination.
                bool downloaded = dlf.DownLoadStream("Tools\\VideoLAN.zip", Common.CommonData.Instance.CurrentDir + "Tools\\VideoLAN.zip");
                if (!downloaded)
                {
                    System.Windows.MessageBox.Show("流媒体播放器下载失败，建议直接下载视频！", "系统提示", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                    dlf.pro.Close();
                    return false;
                }
                if (File.Exists(Common.CommonData.Instance.CurrentDir + "Tools\\VideoLAN.zip"))
                {
                    UnZipFloClass zip = new UnZipFloClass();
                    zip.UnZip(Common.CommonData.Instance.CurrentDir + "Tools\\VideoLAN.zip", Common.CommonData.Instance.CurrentDir + "Tools\\");
                    // Normal attributes clear flags such as read-only so File.Delete can remove
                    // the archive after extraction.
                    File.SetAttributes(Common.CommonData.Instance.CurrentDir + "Tools\\VideoLAN.zip", FileAttributes.Normal);
                    File.Delete(Common.CommonData.Instance.CurrentDir + "Tools\\VideoLAN.zip");
                }
            }
            VideoPlayWindow vpw = new VideoPlayWindow();
            vpw.SourceVideo = obj as Video;
            vpw.ShowDialog();
            // Reported after the modal player closes.
            VideoClient.Current.UpdateVideoPlayTimes(obj as Video);
            return true;
        }

        /// <summary>
        /// 正常使用工具
        /// </summary>
        public void GetTheToolsByTool(object obj)
        {
            if (Common.CommonData.Instance.CustomerInfo as Customer == null)
            {
                System.Windows.MessageBox.Show("请先登录，再使用工具！");
                return;
            }
            if(obj==null)
            {
                return;
            }
            // Direct cast: a non-Tool argument throws InvalidCastException instead of returning.
            Tool tl = (Tool)obj;
            // Type "1" tools run online: a modeless window opens at tl.Path, and no file is
            // downloaded or started.
            if (tl.Type == "1")
            {
                ToolShowOnlineWindow toolshow = new ToolShowOnlineWindow();
                toolshow.Address = tl.Path.ToString();
                toolshow.Show();
            }
            else
            {
                string FileLocal = "";
                // For example, CurrentDir "D:\App\", Path "Tools\Calc" and StartFile "calc.exe"
                // give "D:\App\Tools\Calc/calc.exe"; Windows accepts the mixed separators.
                FileLocal = Common.CommonData.Instance.CurrentDir + tl.Path + "/" + tl.StartFile;
                // Category "3" downloads the folder on every use, even when the start file already
                // exists; other categories download only when it is missing.
                if (tl.Category == "3")
                {
                    DownLoadFile downloadfile = new DownLoadFile();
                    if (DownLoadFile.isDownloading)
                    {
                        System.Windows.MessageBox.Show("有文件正在下载，请等待完成！");
                        return;
                    }
                    if (!downloadfile.DownLoadFolder(tl.Path, Common.CommonData.Instance.CurrentDir))
                    {
                        System.Windows.MessageBox.Show("下载工具失败！", "系统提示", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                        return;
                    }
                    downloadfile.pro.Close();
                }
                else
                {
                    if (!File.Exists(FileLocal))
                    {
                        //下载后执行解压逻辑
                        DownLoadFile downloadfile = new DownLoadFile();
                        if (downloadfile.DownLoadFolder(tl.Path, Common.CommonData.Instance.CurrentDir))
                        {
                            downloadfile.pro.Close();
                            // The first file whose extension is exactly ".zip" (case-sensitive) is
                            // taken as the tool archive.
                            string[] filelist = Directory.GetFiles(Common.CommonData.Instance.CurrentDir + tl.Path);
                            string filepath = null;
                            for (int i = 0; i < filelist.Length; i++)
                            {
                                if (Path.GetExtension(filelist[i]) == ".zip")
                                {
                                    filepath = filelist[i];
                                    break;
                                }
                            }
                            // This UnZip overload takes an array: element 0 is the archive and
                            // element 1 is the destination folder.
                            string[] paths = new string[2];
                            paths[0] = filepath;
                            paths[1] = Common.CommonData.Instance.CurrentDir + tl.Path;
                            UnZipFloClass zip = new UnZipFloClass();
                            zip.UnZip(paths);
                            if (File.Exists(filepath))
                            {
                                File.SetAttributes(filepath, FileAttributes.Normal);
                                File.Delete(filepath);
                            }
                        }
                        else
                        {
                            downloadfile.pro.Close();
                            System.Windows.MessageBox.Show("下载工具失败！", "系统提示", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                            // The partial folder is removed, so the next attempt finds the start
                            // file missing and downloads again.
                            if (Directory.Exists(Common.CommonData.Instance.CurrentDir + tl.Path))
                            {
                                DownLoadFile.DeleteFolder(Common.CommonData.Instance.CurrentDir + tl.Path);
                            }
                            return;
                        }
                    }
                }

                ProcessStartInfo stInfo = new ProcessStartInfo(FileLocal);
                stInfo.WindowStyle = ProcessWindowStyle.Normal;
                try
                {
                    // Any start failure shows a message and returns before the click is recorded.
                    Process.Start(stInfo);
                }
                catch
                {
                    System.Windows.MessageBox.Show("启动工具失败！", "系统提示", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                    return;
                }
            }
            // The click is recorded for online tools and for local tools that started
            // successfully.
            CommonTools comtol = new CommonTools();
            comtol.CustomerID = (Common.CommonData.Instance.CustomerInfo as Customer).ID;
            comtol.ToolID = tl.ToolID;
            ToolsClient.Current.ToolClick(comtol);
        }
    }
}
