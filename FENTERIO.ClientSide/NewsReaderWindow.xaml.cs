/*
 * Shows one News item in a custom-chrome window. On load, the item's Content is parsed as RTF into
 * the rich text box and its Title is shown in the header. Custom buttons minimize the window,
 * stretch it over the work area and restore it to a saved rectangle, with ismax stopping
 * drag-moves while stretched. Closing removes the reader entry whose item has the same title from
 * static view-model collections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using FENTERIO.Client.NewsSrv;
using FENTERIO.ClientSide.ViewModels;
using System.IO;
using System.Data;

namespace FENTERIO.ClientSide
{
    /// <summary>
    /// NewsReaderWindow.xaml 的交互逻辑
    /// </summary>
    public partial class NewsReaderWindow : Window
    {
        /// <summary>
        /// True while the window is stretched over the work area, which disables dragging in
        /// Window_MouseLeftButtonDown.
        /// </summary>
        private bool ismax = false;
        News showNews = null;
        /// <summary>
        /// Bounds saved by maxButton_Click just before stretching, read back by BackNormal_Click.
        /// </summary>
        Rect rcnormal;
        
        public NewsReaderWindow()
        {           
            InitializeComponent();
        }
        //显示的新闻实体
        public News ShowNews
        {
            get { return showNews; }
            set { showNews = value; }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            LoadXamlPackage();
            // ShowNews must be set before the window loads, because both this line and
            // LoadXamlPackage dereference it.
            title.Content = ShowNews.Title;
        }

        //装载富文本文档
        private void LoadXamlPackage()
        {
            TextRange tr = new TextRange(richMain.Document.ContentStart, richMain.Document.ContentEnd);
            if (!string.IsNullOrEmpty(showNews.Content))
            {
                // Converts the string with the system default code page before parsing it as RTF;
                // a null or empty Content leaves the document unchanged.
                byte[] file = System.Text.Encoding.Default.GetBytes(showNews.Content);
                Stream fStream = new MemoryStream(file);
                tr.Load(fStream, System.Windows.DataFormats.Rtf);
                fStream.Close();
            }
        }


        private void closeButton_Click(object sender, RoutedEventArgs e)
        {
            //关掉tab页面
            NewsReader<News, NewsReaderWindow> homeReader = ViewModels.HomePageControlViewModel.news.FirstOrDefault(t => t.nw.Title == this.ShowNews.Title);
            ViewModels.HomePageControlViewModel.news.Remove(homeReader);

            // Entries are matched by Title, so only the first reader whose title matches is
            // removed from each list.
            NewsReader<News, NewsReaderWindow> listReader = ViewModels.NewsControlViewModel.newsNews.FirstOrDefault(t => t.nw.Title == this.ShowNews.Title);
            ViewModels.NewsControlViewModel.newsNews.Remove(listReader);
            this.Close();
        }

        private void mniButton_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }

        private void maxButton_Click(object sender, RoutedEventArgs e)
        {
            ismax = true;
            maxButton1.Visibility = Visibility.Collapsed;
            maxButton2.Visibility = Visibility.Visible;
            // Saves the current bounds before they are overwritten, so the restore button can
            // return to them.
            rcnormal = new Rect(this.Left, this.Top, this.Width, this.Height);
            this.Left = 0;
            this.Top = 0;
            // Uses the work area, which excludes the taskbar, rather than WindowState.Maximized,
            // so the window does not cover it.
            Rect rc = SystemParameters.WorkArea;
            this.Width = rc.Width;
            this.Height = rc.Height;
        }
        private void BackNormal_Click(object sender, RoutedEventArgs e)
        {
            ismax = false;
            this.Left = rcnormal.Left;
            this.Top = rcnormal.Top;
            this.Width = rcnormal.Width;
            this.Height = rcnormal.Height;
            maxButton1.Visibility = Visibility.Visible;
            maxButton2.Visibility = Visibility.Collapsed;

        }

        private void Window_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // A native maximize that makes the window larger than the work area is reverted to
            // Normal and replaced by the custom stretch.
            if (this.ActualHeight > SystemParameters.WorkArea.Height || this.ActualWidth > SystemParameters.WorkArea.Width)
            {
                WindowState = WindowState.Normal;
                maxButton_Click(null, null);
            }
        }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {//拖动窗口
            if (!ismax)
            {
                this.DragMove();
            }

        }

        private void Window_Closed(object sender, EventArgs e)
        {
            // Also runs after closeButton_Click calls Close, so the home-page entry is removed for
            // any way the window closes.
            NewsReader<News, NewsReaderWindow> homeReader = ViewModels.HomePageControlViewModel.news.FirstOrDefault(t => t.nw.Title == this.ShowNews.Title);
            ViewModels.HomePageControlViewModel.news.Remove(homeReader);
        }
    }
}
