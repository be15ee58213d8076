/*
 * Lets a signed-in customer download a video, document or tool file into a folder they pick, and
 * bookmark a video, document or question through the collection service. Downloads go through a
 * local cache. The item's server path is appended to CommonData.Instance.CurrentDir. DownLoadFile
 * fetches the file only when that cached copy is missing, and the cache is then copied into the
 * chosen folder. Bookmarking builds a Collection record, asks the service whether one already
 * exists for that object, and adds it only if none does. A shared instance, created on first use,
 * is reached through Current.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.Prism.ViewModel;
using System.Windows.Input;
using System.IO;
using System.Windows;
using FENTERIO.Client.CollectSrv;
using FENTERIO.Common;

namespace FENTERIO.ClientSide.ViewModels
{
    /// <summary>
    /// 下载和收藏
    /// </summary>
    class DownAndCollect:NotificationObject
    {
        /// <summary>
        /// Backing field for Current; stays null until Current is first read.
        /// </summary>
        static DownAndCollect _DownAndCollect;

        private List<Collection> collectList;
        private int collectCount;

        public bool Flag = false;

        public ICommand ShowClick { get; set; }
        /// <summary>
        /// Creates the instance on first read and returns that same instance on every later read.
        /// </summary>
        public static DownAndCollect Current
        {
            get
            {
                if (_DownAndCollect == null)
                {
                    _DownAndCollect = new DownAndCollect();
                }
                return _DownAndCollect;
            }
        }
        public DownAndCollect()
        {
        }

        /// <summary>
        /// 收藏集合
        /// </summary>
        public List<Collection> CollectList
        {
            get { return collectList; }
            // Raising the change notification lets bound views refresh; GetCollectObjectID also
            // assigns through this setter.
            set { collectList = value;
            this.RaisePropertyChanged("CollectList");
            }
        }
        /// <summary>
        /// 收藏数量
        /// </summary>
        public int CollectCount
        {
            get { return collectCount; }
            set { collectCount = value;
            this.RaisePropertyChanged("CollectCount");
            }
        }

        /// <summary>
        /// 下载点击事件执行方法
        /// </summary>
        /// <param name="obj"></param>
        public void DownCommandExecute(object obj)
        {
            ///判断是否登录
            if (null == (CommonData.Instance.CustomerInfo as FENTERIO.Client.CustomerSrv.Customer))
            {
                // A null CustomerInfo and one that is not a Customer both count as not signed in,
                // so nothing is downloaded.
                MessageBox.Show("你未登入不可以进行文件下载!", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }
            ///获取文件路径和名称
            string path = "";
            // For a tool the path joins Path and StartFile with a backslash, e.g. "\tools\a" and
            // "run.exe" give "\tools\a\run.exe"; any other object type leaves path empty.
            if (obj is FENTERIO.Client.VideoSrv.Video)
            {
                path = (obj as FENTERIO.Client.VideoSrv.Video).Path;///文件路径
            }
            else if (obj is FENTERIO.Client.DocumentSrv.Document)
            {
                path = (obj as FENTERIO.Client.DocumentSrv.Document).Path;///文件路径
            }
            else if (obj is FENTERIO.Client.ToolsSrv.Tool)
            {
                path = (obj as FENTERIO.Client.ToolsSrv.Tool).Path + "\\" + (obj as FENTERIO.Client.ToolsSrv.Tool).StartFile;
            }

            ///客户端要保存的路径
            string abstractPath = CommonData.Instance.CurrentDir;
            // Plain concatenation adds no separator, so the cache mirrors the server layout, e.g.
            // CurrentDir "C:\app" and path "\doc\a.pdf" give "C:\app\doc\a.pdf".
            string clientPath = abstractPath + path;
            //不存在文件夹就新建一个
            string createPath = clientPath.Substring(0, clientPath.LastIndexOf("\\"));
            if (!System.IO.Directory.Exists(createPath))
                System.IO.Directory.CreateDirectory(createPath);

            ///弹出文件夹选择窗口
            string folderPath = null;///文件下载路径   
            // Cancelling the dialog skips everything below, so no download or copy happens.
            var fbd = new System.Windows.Forms.FolderBrowserDialog();
            ///判断用户是否选择了文件夹
            if (fbd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                folderPath = fbd.SelectedPath;///获取用户选中的文件夹
                ///本地不存在文件就重新下载
                if (!File.Exists(clientPath))
                {
                    DownLoadFile down = new DownLoadFile();
                    // isDownloading is static, so it is shared by every DownLoadFile instance and
                    // blocks a second download started from anywhere.
                    if (DownLoadFile.isDownloading)
                    {
                        MessageBox.Show("有文件正在下载，请等待完成！");
                        return;
                    }
                    // On failure the method returns before the copy step, so nothing is written to
                    // the chosen folder.
                    bool result = down.DownLoadStream(path, clientPath);///重新下载文件
                    if (!result)
                    {
                        MessageBox.Show("文件下载失败!", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        return;
                    }
                }
                try
                {///将文件复制到文件下载路径                     
                    // The target keeps the server file name: the substring from the last
                    // backslash, separator included, is appended to the folder, e.g. "D:\out" and
                    // "\doc\a.pdf" give "D:\out\a.pdf".
                    string newName = folderPath + path.Substring(path.LastIndexOf("\\"));
                    ///判断是否已有同名文件，询问是否覆盖
                    if (File.Exists(newName))
                    {
                        if (MessageBoxResult.Yes == MessageBox.Show("已有同名文件，是否覆盖?", "提示", MessageBoxButton.YesNo))
                        {
                            // Resetting attributes to Normal clears a read-only flag so the
                            // overwriting copy below can replace the file.
                            File.SetAttributes(newName, FileAttributes.Normal);
                        }
                        else
                            return;
                    }
                    // Overwrite is passed as true because an existing target was either confirmed
                    // by the user or returned from already.
                    File.Copy(clientPath, newName, true);

                    MessageBox.Show("文件下载成功！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);

                    // Score is added only after a successful copy, and only for documents and
                    // videos; tool downloads add none.
                    if (obj is FENTERIO.Client.DocumentSrv.Document)
                    {
                        AddScore.CustomerAddScore(ModelMark.WDZXXZ);//文档下载
                    }
                    else if (obj is FENTERIO.Client.VideoSrv.Video)
                    {
                        AddScore.CustomerAddScore(ModelMark.ZXPXXZ);//视频下载
                    } 
                }
                catch
                {
                    // Any exception from building the target name, copying or adding score lands
                    // here, including an AddScore failure after the success message has already
                    // been shown.
                    MessageBox.Show("文件保存失败！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }

            }

        }

        /// <summary>
        /// 收藏执行方法
        /// </summary>
        public int CollectCommandExecute(object obj)
        {
            // Stays -1 when the user is not signed in or the item is already bookmarked. Otherwise
            // the service sets it through the out argument.
            int ReturnValue = -1;
            ///判断是否登录
            if (null == (CommonData.Instance.CustomerInfo as FENTERIO.Client.CustomerSrv.Customer))
            {
                MessageBox.Show("你还未登陆,不能收藏！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return ReturnValue;
            }
            // The record's CustomerID comes from the signed-in customer checked just above.
            FENTERIO.Client.CollectSrv.Collection c = new FENTERIO.Client.CollectSrv.Collection();
            ///填充收藏表数据
            c.CustomerID = (CommonData.Instance.CustomerInfo as FENTERIO.Client.CustomerSrv.Customer).ID;
            // Each supported type sets its own CollectType code ("2", "1" or "0") and object ID,
            // then treats a non-empty GetCollectionByObjId result as already bookmarked; any other
            // type skips both and is sent with only CustomerID and ID set.
            if (obj is FENTERIO.Client.VideoSrv.Video)
            {
                c.CollectType = "2";
                c.CollectObjectID = (obj as FENTERIO.Client.VideoSrv.Video).VideoID;
                ///判断相同ID记录不存在则收藏
                if (FENTERIO.Client.CollectClient.Current.GetCollectionByObjId(c).Count > 0)
                {
                    MessageBox.Show("您已收藏,请勿重复收藏！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return ReturnValue;
                }
            }
            else if (obj is FENTERIO.Client.DocumentSrv.Document)
            {
                c.CollectType = "1";
                c.CollectObjectID = (obj as FENTERIO.Client.DocumentSrv.Document).ID;
                ///判断相同ID记录不存在则收藏
                if (FENTERIO.Client.CollectClient.Current.GetCollectionByObjId(c).Count > 0)
                {
                    MessageBox.Show("您已收藏,请勿重复收藏！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return ReturnValue;
                }
            }
            else if (obj is FENTERIO.Client.QuestionsSrv.Question)
            {
                c.CollectType = "0";
                c.CollectObjectID = (obj as FENTERIO.Client.QuestionsSrv.Question).QusestionID;
                ///判断相同ID记录不存在则收藏
                if (FENTERIO.Client.CollectClient.Current.GetCollectionByObjId(c).Count > 0)
                {
                    MessageBox.Show("您已收藏,请勿重复收藏！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return ReturnValue;
                }
            }

            // Each new record gets a fresh GUID string as its ID.
            c.ID = Guid.NewGuid().ToString();

            
            // Both branches return whatever the service wrote to the out argument, so the caller
            // receives the service value whether adding succeeded or not.
            if (FENTERIO.Client.CollectClient.Current.AddCollect(c, out ReturnValue))
            {
                MessageBox.Show("收藏成功！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return ReturnValue;
            }
            else
            {
                MessageBox.Show("收藏失败！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return ReturnValue;
            }

        }

        /// <summary>
        /// Loads every collection the service returns for c into CollectList, raising its change
        /// notification, and returns true with a message at the first item whose CollectObjectID
        /// matches; an empty list or no match returns false.
        /// </summary>
        public bool GetCollectObjectID(Collection c)
        {
            bool flag = false;
            CollectList = Client.CollectClient.Current.GetAllCollection(c);
            foreach (Collection item in CollectList)
            {
                if (item.CollectObjectID == c.CollectObjectID)
                {
                    flag = true;
                    MessageBox.Show("您已收藏,请勿重复收藏！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    break;
                }
                else
                {
                    flag = false;
                    
                }
            }
            return flag;
        }




    }
}
