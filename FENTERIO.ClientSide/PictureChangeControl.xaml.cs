/*
 * Shows rotating news pictures: the list view is filled once from the news client, and a
 * DispatcherTimer moves its selection forward one item per minute, wrapping to the first. The
 * timer is built in the constructor but not started, so rotation begins only on a Start call or a
 * mouse leave. Hovering over the control or the list stops rotation and leaving restarts it, and
 * unloading stops it. Moving over a headline text block selects that headline's item directly.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

using System.Windows.Threading;
using FENTERIO.Client.NewsSrv;
namespace FENTERIO.ClientSide
{
    /// <summary>
    /// PictureChangeControl.xaml 的交互逻辑
    /// </summary>
    public partial class PictureChangeControl : UserControl
    {
        private EventHandler timerHandler;
        private DispatcherTimer timer;
        public PictureChangeControl()
        {
            InitializeComponent();
            IniPic();
            timerHandler = new EventHandler(timer_Tick);
            timer = new DispatcherTimer();
            timer.Tick += timerHandler;
            // One step every 60 seconds; the timer stays stopped until Start is called.
            timer.Interval = TimeSpan.FromMilliseconds(60000);
        }
        /// <summary>
        /// 初始化轮换新闻图片
        /// </summary>
        void IniPic()
        {
            listViewSelect.ItemsSource = Client.NewsClient.Current.GetAllPic();
        }

        /// <summary>
        /// 控件初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            listViewSelect.SelectedIndex = 0;
        }
        /// <summary>
        /// 开始轮换
        /// </summary>
        public void Start()
        {
            // Acts only when the timer exists and is idle, so repeated mouse-leave calls leave a
            // running timer alone.
            if (timer != null && !timer.IsEnabled)
            {
                timer.Start();
            }
        }
        /// <summary>
        /// 停止轮换
        /// </summary>
        public void Stop()
        {
            // Stops only a running timer, so Stop is harmless when rotation is already paused.
            if (timer != null && timer.IsEnabled)
            {
                timer.Stop();
            }
        }
        /// <summary>
        /// 离开控件界面轮换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void timer_Tick(object sender, EventArgs e)
        {
            // On an empty list the tick does nothing.
            if (listViewSelect.Items.Count > 0)
            {
                // With 3 items at index 2 the next tick goes to 0; otherwise the index grows by
                // one, so an unselected list (-1) moves to 0.
                if (listViewSelect.SelectedIndex == listViewSelect.Items.Count - 1)
                {
                    listViewSelect.SelectedIndex = 0;
                }
                else
                {
                    listViewSelect.SelectedIndex += 1;
                }
            }
        }
        /// <summary>
        /// 控件卸载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            Stop();
        }

        private void UserControl_MouseEnter(object sender, MouseEventArgs e)
        {
            Stop();
        }

        private void UserControl_MouseLeave(object sender, MouseEventArgs e)
        {
            Start();
        }

        private void listViewSelect_MouseEnter(object sender, MouseEventArgs e)
        {
            Stop();
        }

        private void listViewSelect_MouseLeave(object sender, MouseEventArgs e)
        {
            Start();
        }

        private void listViewSelect_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Keeps the routed selection event from bubbling to parent elements.
            e.Handled = true;
        }

        private void ImageNewsTxb_MouseMove(object sender, MouseEventArgs e)
        {
            // Only a Tag holding a News item changes the selection, making the hovered headline's
            // picture current.
            if ((sender as TextBlock).Tag is News)
            {
                listViewSelect.SelectedItem = (sender as TextBlock).Tag as News;
                
            }
        }

    }
}
