/*
 * Shows one hotline record in a custom-chrome window. The caller assigns HotLine before the window
 * loads. Window_Loaded then copies the record's module, product and versions into labels, writes
 * its problem and solution into the rich text box, and hands the record to the view model.
 * Maximize and restore are handled by hand against the work area, with ismax and rcnormal shared
 * between the button handlers, the size check and dragging. Closing also removes the matching
 * entry from the shared HotlineServiceListingControlVM.hotNews collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using FENTERIO.ClientSide.ViewModels;
using FENTERIO.Client.AttachmentSrv;

namespace FENTERIO.ClientSide
{
    /// <summary>
    /// HotlineWindow.xaml 的交互逻辑
    /// </summary>
    public partial class HotlineWindow : Window
    {
        /// <summary>
        /// True while the window fills the work area through maxButton_Click; it blocks dragging.
        /// </summary>
        private bool ismax = false;
        private HotlineWindowVM viewModel;
        /// <summary>
        /// Bounds saved by the last maximize and restored by BackNormal_Click.
        /// </summary>
        private Rect rcnormal;
        public HotlineWindow()
        {
            InitializeComponent();
            this.viewModel = new HotlineWindowVM();
            this.DataContext = this.viewModel;
        }
        private FENTERIO.Client.HotlineServiceListingSrv.HotLine hotLine;
        /// <summary>
        /// 热线
        /// </summary>
        public FENTERIO.Client.HotlineServiceListingSrv.HotLine HotLine
        {
            get { return hotLine; }
            set { hotLine = value; }
        }


        private List<Attachment> attachmentList;
        /// <summary>
        /// 附件列表
        /// </summary>
        public List<Attachment> AttachmentList
        {
            get { return attachmentList; }
            set { attachmentList = value; }
        }

        

        /// <summary>
        /// HotLine must already be set, because a null record throws on the first property read
        /// here.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            this.HLSL_Module.Content = HotLine.HLSL_Module;
            this.HLSL_Product.Content = HotLine.HLSL_Product;
            this.HLSL_Versions.Content = HotLine.HLSL_Versions;
            LoadXamlPackage();
            this.viewModel.HotLine = HotLine;
        }
        /// <summary>
        /// 加载内容
        /// </summary>
        private void LoadXamlPackage()
        {
            // Setting Text on a range that spans the whole document replaces everything already in
            // the box. Empty or null fields still get their heading: problem "X" with no solution
            // yields the problem heading, a newline, "X", a newline, then the solution heading and
            // two newlines.
            TextRange textRange = new TextRange(this.richMain.Document.ContentStart, this.richMain.Document.ContentEnd);
            string problem = String.Empty;
            string problemTitle = "问题描述:" + "\n";
            string problemText = "";
            if (!string.IsNullOrEmpty(HotLine.HLSL_DetailsProblem))
            {
                problemText = HotLine.HLSL_DetailsProblem;
            }
            problem = problemTitle + problemText + "\n";
            string solution = String.Empty;
            string solutionTitle = "解决方案:" + "\n";
            string solutionText = "";
            if (!string.IsNullOrEmpty(HotLine.HLSL_Solution))
            {
                solutionText = HotLine.HLSL_Solution;
            }
            solution = solutionTitle + solutionText + "\n";
            textRange.Text = (problem + solution);
        }

        
        private void closeButton_Click(object sender, RoutedEventArgs e)
        {
            // Finds the entry whose nw.ID equals this record's ID; FirstOrDefault yields the
            // default value when none matches.
            var block = HotlineServiceListingControlVM.hotNews.FirstOrDefault(t => t.nw.ID == HotLine.ID);
            HotlineServiceListingControlVM.hotNews.Remove(block); //删除对象
            this.Close();
        }

        private void mniButton_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }

        private void maxButton_Click(object sender, RoutedEventArgs e)
        {
            ismax = true;
            this.maxButton1.Visibility = Visibility.Hidden;
            this.maxButton2.Visibility = Visibility.Visible;
            // Saved before any bounds change, so that a restore returns to the size and position
            // the window had before maximizing.
            rcnormal = new Rect(this.Left, this.Top, this.Width, this.Height);
            this.Left = SystemParameters.WorkArea.Left;
            this.Top = SystemParameters.WorkArea.Top;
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
            this.maxButton1.Visibility = Visibility.Visible;
            this.maxButton2.Visibility = Visibility.Hidden;
        }

        private void Window_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Fires when the window grows beyond the work area, for example through a system
            // maximize that would cover the taskbar. The window is set back to Normal and resized
            // to the work area by the same code the maximize button uses.
            if (this.ActualHeight > SystemParameters.WorkArea.Height || this.ActualWidth > SystemParameters.WorkArea.Width)
            {
                this.WindowState = WindowState.Normal;
                maxButton_Click(null, null);
            }
        }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (!ismax)
            {
                this.DragMove();
            }
        }
    }
}
