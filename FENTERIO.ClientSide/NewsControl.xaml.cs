/*
 * Steps the news list's selection forward every 2 seconds with a DispatcherTimer, so the shown
 * news item rotates. The timer is created in the constructor but not started there or in Loaded;
 * it runs only after Start is called or the mouse leaves the control or list. While the mouse is
 * over the control or the list, Stop pauses the rotation, and unloading stops it too. Hovering a
 * news text block also selects its item directly.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using FENTERIO.Client.NewsSrv;
using FENTERIO.ClientSide.ViewModels;
using System.Windows.Threading;
using FENTERIO.ClientSide.UserControls;

namespace FENTERIO.ClientSide
{
    /// <summary>
    /// Interaction logic for NewsControl.xaml
    /// </summary>
    public partial class NewsControl : RoleModelControl
    {
        private EventHandler timerHandler;
        private DispatcherTimer timer;
        public NewsControl()
        {
            InitializeComponent();
            this.timerHandler = new EventHandler(this.timer_Tick);
            this.timer = new DispatcherTimer();
            this.timer.Tick += this.timerHandler;
            // 2000 ms gives one step every 2 seconds.
            this.timer.Interval = TimeSpan.FromMilliseconds(2000);
            this.DataContext = new NewsControlViewModel();
        }               

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            this.listViewSelect.SelectedIndex = 0;//设置展示的第一条新闻
        }
        /// <summary>
        /// 启动
        /// </summary>
        public void Start()
        {
            // Checking IsEnabled lets repeated Start calls from nested MouseLeave events pass
            // without restarting the timer.
            if (this.timer != null && !this.timer.IsEnabled)
            {
                this.timer.Start();
            }
        }


        /// <summary>
        /// 停止
        /// </summary>
        public void Stop()
        {
            if (this.timer != null && this.timer.IsEnabled)
            {
                this.timer.Stop();
            }
        }

        //计时器
        private void timer_Tick(object sender, EventArgs e)
        {
            // An empty list is left alone; otherwise the index wraps: with 5 items, index 4 goes
            // back to 0 and index 2 moves to 3.
            if (this.listViewSelect.Items.Count > 0)
            {
                if (this.listViewSelect.SelectedIndex == this.listViewSelect.Items.Count - 1)
                {
                    this.listViewSelect.SelectedIndex = 0;
                }
                else
                {
                    this.listViewSelect.SelectedIndex += 1;
                }
            }
        }
        //当窗口隐藏时停止
        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            this.Stop();
        }
        private void UserControl_MouseEnter(object sender, MouseEventArgs e)
        {
            this.Stop();//鼠标进入则停止
        }

        private void UserControl_MouseLeave(object sender, MouseEventArgs e)
        {
            this.Start();//鼠标离开则开始
        }

        private void listViewSelect_MouseEnter(object sender, MouseEventArgs e)
        {
            this.Stop();
        }

        private void listViewSelect_MouseLeave(object sender, MouseEventArgs e)
        {
            this.Start();
        }
        private void listViewSelect_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Marking it handled keeps this routed SelectionChanged from bubbling to enclosing
            // controls.
            e.Handled = true;//把这个事件停止
        }

        private void ImageNewsTxb_MouseMove(object sender, MouseEventArgs e)
        {
            // Only a Tag holding a News item changes the selection; other tags are ignored.
            if ((sender as TextBlock).Tag is News)
            {
                this.listViewSelect.SelectedItem = (sender as TextBlock).Tag;
            }
        }





    }
}
