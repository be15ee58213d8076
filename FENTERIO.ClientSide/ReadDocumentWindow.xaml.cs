/*
 * Opens an XPS file in a document viewer and gives the window its own drag, minimize, close and
 * maximize behaviour. ReadDocument resolves the file name under the current directory and creates
 * its folder. If the file is missing it downloads it, and if the download fails it stops with a
 * message and returns false. Otherwise it adds a score and loads the file through LoadXPSFile. The
 * maximize button switches between the saved normal bounds and the screen work area instead of
 * using WindowState.Maximized. Window_SizeChanged calls that same toggle when the window grows
 * past the work area.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Input;
using System.Windows.Xps.Serialization;
using System.Windows.Xps.Packaging;
using System.Windows.Documents;


using FENTERIO.ClientSide;

namespace FENTERIO.ClientSide
{
    /// <summary>
    /// ReadDocumentWindow.xaml 的交互逻辑
    /// </summary>
    public partial class ReadDocumentWindow : Window
    {
        /// <summary>
        /// True means the next maxButton click will fill the work area, and false means it will
        /// restore the saved bounds.
        /// </summary>
        bool ismax = true;
        /// <summary>
        /// rcnormal keeps the size from before filling the work area, and left and top keep the
        /// position.
        /// </summary>
        Rect rcnormal;
        double left = 0;
        double top = 0;

        public ReadDocumentWindow()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 阅读XPS文档
        /// </summary>
        /// <param name="_xpsfile">xps文件地址</param>
        private void LoadXPSFile(string _xpsfile)
        {
            XpsDocument xpsDoc = new XpsDocument(_xpsfile, FileAccess.Read);
            FixedDocumentSequence fds = xpsDoc.GetFixedDocumentSequence();
            this.docViewer.Document = fds;
            // The viewer reads pages from the package as they are shown, so it is closed with the
            // window.
            this.Closed += (sender, e) => xpsDoc.Close();
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void closeButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 最小化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mniButton_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }
        /// <summary>
        /// 最大化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void maxButton_Click(object sender, RoutedEventArgs e)
        {
            // Example: a window at (100, 50) sized 800x600, with a 1920x1040 work area, moves to
            // the work area origin at 1920x1040. The next click puts it back at (100, 50) at
            // 800x600.
            if (ismax)
            {
                left = this.Left;
                top = this.Top;
                rcnormal = new Rect(this.Left, this.Top, this.Width, this.Height);
                this.Left = System.Windows.SystemParameters.WorkArea.Left;
                this.Top = System.Windows.SystemParameters.WorkArea.Top;
                //获取可用的宽和高
                Rect rcMax = System.Windows.SystemParameters.WorkArea;
                this.Width = rcMax.Width;
                this.Height = rcMax.Height;
                ismax = false;
            }
            else
            {
                this.Left = left;
                this.Top = top;
                this.Width = rcnormal.Width;
                this.Height = rcnormal.Height;
                ismax = true;
            }
        }
        /// <summary>
        /// 拉伸窗体控制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            //处理最大化到从下角点击还原以后高宽变成任务栏以上的高宽
            if (this.ActualHeight > SystemParameters.WorkArea.Height || this.ActualWidth > SystemParameters.WorkArea.Width)
            {
                // The handler ignores its arguments, so passing nulls is accepted. It toggles
                // according to ismax, so it fills the work area or restores, whichever ismax
                // currently selects.
                this.WindowState = WindowState.Normal;
                maxButton_Click(null, null);
            }
        }

        /// <summary>
        /// 拖动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }

        public bool ReadDocument(string fileName)
        {
            // Example: CurrentDirectory "C:\app" and fileName "docs\a.xps" give
            // "C:\app/docs\a.xps", and the folder becomes "C:\app/docs" by cutting at the last
            // backslash.
            string fileUrl = System.Environment.CurrentDirectory + "/" + fileName;
            string dragpath = fileUrl.Substring(0, fileUrl.LastIndexOf("\\"));
            if (!Directory.Exists(dragpath))
            {
                Directory.CreateDirectory(dragpath);
            }
            if (!File.Exists(fileUrl))
            {
                DownLoadFile df = new DownLoadFile();
                // On failure the method returns false before any score is added or any document is
                // loaded.
                bool isok = df.DownLoadStream(fileName, fileUrl);
                if (!isok)
                {
                    MessageBox.Show("文件未找到！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return false;
                }
            }
            //积分
            FENTERIO.ClientSide.ViewModels.AddScore.CustomerAddScore(ViewModels.ModelMark.WDZXCK);
            // This point is reached both when the file already existed and after a successful
            // download.
            LoadXPSFile(fileUrl);
            return true;
        }
    }
}
