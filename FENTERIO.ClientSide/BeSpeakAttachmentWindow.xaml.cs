/*
 * Lets the user pick local files, checks them, and collects them as BeSpeakAttachment entries in
 * an observable list that the window's XAML can bind to. The upload handler rejects a file whose
 * name contains certain characters, a file over 5 MB, or a title already in the list. Otherwise it
 * adds a new entry that holds the file's full local path. Clicking an entry's text either removes
 * the entry from the list or opens the file through that stored path. The collected entries are
 * exposed through QueAttList.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Shapes;
using System.IO;
using Microsoft.Win32;
using System.Diagnostics;
using FENTERIO.Client.QuestionAttachmentSrv;

namespace FENTERIO.ClientSide
{
    /// <summary>
    /// BeSpeakAttachmentWindow.xaml 的交互逻辑
    /// </summary>
    public partial class BeSpeakAttachmentWindow : Window
    {
        /// <summary>
        /// 问题附件实体测类
        /// </summary>
        private ObservableCollection<BeSpeakAttachment> queattlist = null;

        public BeSpeakAttachmentWindow()
        {
            InitializeComponent();
        }

        #region 自定义窗口事件
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }

        private void mniButton_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }

        private void closeButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        #endregion

        /// <summary>
        /// 问题附件列表
        /// </summary>
        public ObservableCollection<BeSpeakAttachment> QueAttList
        {
            set { queattlist = value; }
            // The getter creates an empty collection on first read, so the handlers below never
            // receive null even if the setter was never used. Assigning a collection replaces the
            // one that bound rows come from.
            get
            {
                if (queattlist == null)
                {
                    queattlist = new ObservableCollection<BeSpeakAttachment>();
                }
                return queattlist;
            }
        }

        /// <summary>
        /// 上传业务考核附件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.CheckFileExists = true;
            ofd.DefaultExt = "ALL files (*.*)|*.*";
            ofd.Filter = "ALL files (*.*)|*.*";
            // ShowDialog returns a nullable bool, and the code continues only when the result is
            // true, meaning the user confirmed a file.
            if (ofd.ShowDialog().Value)
            {
                //确定选中的文件
                string filename = ofd.FileName;
                //不允许的文件类型
                string[] fileContain = new string[] { "+", "#", "?", "=", "&", "/", " ", "%", "\\" };

                //是否含有不允许的文件名字符串
                foreach (string Contain in fileContain)
                {
                    // Only the part of the path after the last backslash is checked, so folder
                    // names may contain these characters. For example, "my report.pdf" is rejected
                    // because of its space.
                    if (filename.Substring(filename.LastIndexOf("\\") + 1).Contains(Contain))
                    {
                        MessageBox.Show(string.Format("文件名不能包含字符串'{0}'!", Contain), "系统提示",
                            MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        return;
                    }
                }

                //将文件属性设置为正常
                System.IO.File.SetAttributes(filename, System.IO.FileAttributes.Normal);

                //得到文件信息对象
                FileInfo fi = new FileInfo(filename);

                //如果文件大小大于5M,不能上传
                if (fi.Length > 5 * 1024 * 1024)
                {
                    // The limit is 5 * 1024 * 1024 = 5,242,880 bytes. The test is strictly greater
                    // than, so a file of exactly that size is accepted.
                    MessageBox.Show("对不起,你上传的文件过大!文件大小不能超过5MB!", "系统提示",
                        MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    //取文件的扩展名
                    string FileExtension = System.IO.Path.GetExtension(filename).ToLower();

                    //将文件的名字和扩展名分离
                    filename = filename.Substring(filename.LastIndexOf("\\") + 1);
                    // The extension is stripped by length. For C:\docs\report.pdf the name first
                    // becomes report.pdf, then removing the four characters of .pdf leaves report.
                    // A name without an extension is left whole.
                    filename = filename.Substring(0, filename.Length - FileExtension.Length);
                    //生成文件实体对象
                    BeSpeakAttachment BeSpeakAtt = new BeSpeakAttachment();
                    // Each entry gets a fresh GUID string as its ID. Title holds the bare name,
                    // and Path keeps the full original path that is used later to open the file.
                    BeSpeakAtt.ID = Guid.NewGuid().ToString();
                    BeSpeakAtt.Title = filename;
                    BeSpeakAtt.Path = ofd.FileName;
                    #region 判断名字是否重复
                    // The duplicate test compares titles exactly and without extensions. So
                    // report.pdf and report.docx count as the same name, while Report and report
                    // do not.
                    for (int i = 0; i < QueAttList.Count; i++)
                    {
                        if (QueAttList[i].Title == BeSpeakAtt.Title)
                        {
                            MessageBox.Show("文件名重复");
                            return;
                        }
                    }
                    #endregion
                    BeSpeakAttachment BeSpeakAttACK = new BeSpeakAttachment();
                    BeSpeakAttACK.Title = BeSpeakAtt.Title;
                    // Adding to the ObservableCollection raises a change notification, so any list
                    // bound to QueAttList shows the new entry at once.
                    QueAttList.Add(BeSpeakAtt);
                }
            }
        }

        /// <summary>
        /// 删除附件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBlock_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            TextBlock _txt = sender as TextBlock;
            BeSpeakAttachment QueAtt = _txt.DataContext as BeSpeakAttachment;
            // The clicked TextBlock's DataContext is the attachment it displays, so removing that
            // object drops exactly this row from the collection and from the bound list.
            QueAttList.Remove(QueAtt);
        }

        /// <summary>
        /// 打开附件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBlock_MouseLeftButtonDownCK(object sender, MouseButtonEventArgs e)
        {
            TextBlock _txt = sender as TextBlock;
            BeSpeakAttachment QueAtt = _txt.DataContext as BeSpeakAttachment;
            // The path stored when the file was picked is passed to Process.Start, so the file is
            // opened from its original location.
            Process.Start(QueAtt.Path);
        }

        /// <summary>
        /// 取消，关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
