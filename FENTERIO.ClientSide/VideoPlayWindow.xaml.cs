/*
 * Plays a remote video in a WPF window through a VLC control. The constructor points libvlc at the
 * Tools\VideoLAN\VLC folder under the current directory and initializes it if needed. It then
 * builds a 100 ms timer whose Elapsed handler marshals RefreshProgress onto the UI thread to move
 * the seek slider and the time text. SourceVideo has to be set before the window loads, because
 * Window_Loaded calls play, which joins the server address with the video path and starts both
 * playback and the timer. The flags playing, stop and ismax are shared by the button handlers to
 * track the play/pause icon, a stopped state and the enlarged layout.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Input;

namespace FENTERIO.ClientSide
{
    /// <summary>
    /// VideoPlayWindow.xaml 的交互逻辑
    /// </summary>
    public partial class VideoPlayWindow : Window
    {

        #region 变量

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a pool thread, so its handler must hop to the
        /// dispatcher before it touches controls.
        /// </summary>
        System.Timers.Timer timer;//记时器

        /// <summary>
        /// Created once in the constructor and reused on every tick.
        /// </summary>
        Action refreshAction;//自定义委托

        /// <summary>
        /// Starts true because the window begins playing on load; ChangePic flips it and picks the
        /// icon from the new value.
        /// </summary>
        bool playing;//播放状态
        /// <summary>
        /// Set by btnStop_Click and cleared when the pause button restarts playback from zero.
        /// </summary>
        bool stop = false;//停止状态
        /// <summary>
        /// True means the window is at its saved size and the next maxButton click will enlarge it.
        /// </summary>
        bool ismax = true;//是否放大
        /// <summary>
        /// left and top hold the position from before enlarging, and are restored when the window
        /// shrinks again.
        /// </summary>
        double left = 0;//左边距
        double top = 0;//上边距
        FENTERIO.Client.VideoSrv.Video sourceVideo;

        #endregion

        public VideoPlayWindow()
        {
            // Errors while locating or initializing libvlc are shown in a message box and
            // swallowed, so the window is still built; a FileNotFoundException also suggests
            // deleting and downloading the VideoLAN folder again.
            try
            {
                //指定VideoLAN 的LibVlc(libvlc.dll)所在位置，和plguins插件所在位置
                Vlc.DotNet.Core.VlcContext.LibVlcDllsPath = Common.CommonData.Instance.CurrentDir + "\\Tools\\VideoLAN\\VLC\\";
                Vlc.DotNet.Core.VlcContext.LibVlcPluginsPath = Common.CommonData.Instance.CurrentDir + "\\Tools\\VideoLAN\\VLC\\plugins\\";

                //配置libvlc launch参数
                Vlc.DotNet.Core.VlcContext.StartupOptions.IgnoreConfig = true;
                Vlc.DotNet.Core.VlcContext.StartupOptions.LogOptions.LogInFile = false;
                Vlc.DotNet.Core.VlcContext.StartupOptions.LogOptions.ShowLoggerConsole = false;
                Vlc.DotNet.Core.VlcContext.StartupOptions.LogOptions.Verbosity = Vlc.DotNet.Core.VlcLogVerbosities.None;

                //初始化libvlc
                if (Vlc.DotNet.Core.VlcContext.IsInitialized == false) { Vlc.DotNet.Core.VlcContext.Initialize(); };
            }
            catch (FileNotFoundException e)
            {
                MessageBox.Show(e.ToString() + "\n 建议：删除文件夹VideoLAN，重新下载！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Information);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString(), "系统提示", MessageBoxButton.OK, MessageBoxImage.Information);
            }

            // The VLC paths and options are all set before InitializeComponent creates vlcPlayer
            // from the XAML.
            InitializeComponent();
            refreshAction = new Action(RefreshProgress);
            timer = new System.Timers.Timer();
            // 100 ms gives ten progress refreshes per second.
            timer.Interval = 100;
            timer.Elapsed += timer_Elapsed;

            playing = true;

            vlcPlayer.AudioProperties.Volume = 80;//默认80%的音量
          
            //设置刻度值
            System.Windows.Media.DoubleCollection doubles = new System.Windows.Media.DoubleCollection();
            // 0 to 100 inclusive gives 101 ticks, one per volume step.
            for (int i = 0; i <= 100; i++)
            {
                doubles.Add(i);
            }
            sldSound.Ticks = doubles;//设置刻度值
        }

        void timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Invoke blocks the timer thread until RefreshProgress has finished on the UI thread.
            this.Dispatcher.Invoke(refreshAction);
        }

        void RefreshProgress()
        {
            // A tick queued before the timer stopped finds it stopped and leaves the player alone.
            if (!timer.Enabled)
                return;
            // The slider is left alone while the user holds its thumb, so a tick does not undo the
            // drag; its units are seconds, matching the Maximum set in vlcPlayer_Playing.
            if (!slider1.IsMouseCaptureWithin)
                slider1.Value = vlcPlayer.Time.TotalSeconds;
            // TimeSpan.ToString gives text like 00:01:05.2340000, and the first eight characters
            // keep 00:01:05.
            txtPlayTime.Text = vlcPlayer.Time.ToString().Substring(0, 8);
        }

        public FENTERIO.Client.VideoSrv.Video SourceVideo
        {
            set { sourceVideo = value; }
            get { return sourceVideo; }
        }

        private void closeButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void mniButton_Click(object sender, RoutedEventArgs e)
        {
            WindowState = System.Windows.WindowState.Minimized; 
        }

        Rect rcnormal;
        private void maxButton_Click(object sender, RoutedEventArgs e)
        {
            Thickness thickness = new Thickness();
            if (ismax)
            {
                left = Left;
                top = Top;
                // The size and position are saved so the else branch can put them back.
                rcnormal = new Rect(Left, Top, this.Width, this.Height);
                Left = System.Windows.SystemParameters.WorkArea.Left;
                Top = System.Windows.SystemParameters.WorkArea.Top;
                Rect rc = System.Windows.SystemParameters.WorkArea; 
                this.Width = rc.Width;
                this.Height = rc.Height;
                ismax = false;
                // The seek slider follows the menu bar width less 250 when the window is enlarged,
                // and goes back to a fixed 330 when it is restored.
                slider1.Width = videoMenu.ActualWidth - 250; 
                thickness.Left = 60;
                thickness.Right = 0;
                thickness.Top = 630;
                thickness.Bottom = 0;
                pnlSound.Margin = thickness;
            }
            else
            {
                Left = left;
                Top = top;
                this.Width = rcnormal.Width;
                this.Height = rcnormal.Height;
                ismax = true;
                slider1.Width = 330;
                thickness.Left = 60;
                thickness.Right = 0;
                thickness.Top = 320;
                thickness.Bottom = 0;
                pnlSound.Margin = thickness;
            } 
            // The volume panel is hidden after either branch, so it next appears at its new margin
            // when Button_Click_1 shows it.
            pnlSound.Visibility = Visibility.Hidden;
        }

        private void Window_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // If the layout grows past the work area, for example through the system maximize, the
            // window goes back to Normal and the enlarge/restore toggle runs with null arguments,
            // so it takes its size from ismax.
            if (this.ActualHeight > System.Windows.SystemParameters.WorkArea.Height || this.ActualWidth > System.Windows.SystemParameters.WorkArea.Width)
            {
                WindowState = System.Windows.WindowState.Normal;
                maxButton_Click(null, null);
            } 
        }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DragMove();
        }
 
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            play();
        }

        private void play()
        {
            // Without a SourceVideo nothing plays and the timer stays off.
            if (sourceVideo != null)
            {
                VideoName.Text = sourceVideo.Name;
                string trueVideoSrc = Common.CommonData.Instance.Video_UpDownSeverAddress + sourceVideo.Path;
                // Backslashes in the stored path become forward slashes so the joined string forms
                // a URL.
                trueVideoSrc = trueVideoSrc.Replace("\\", "/");
                var url = new Vlc.DotNet.Core.Medias.LocationMedia(trueVideoSrc);
                vlcPlayer.Play(url);
                timer.Start();
            }
        }

        private void btnPause_Click(object sender, RoutedEventArgs e)
        {
            if (slider1.Value==1)
            {
                play();
            }

            // After Stop the slider sits at 0 with stop set, so this restarts from the beginning
            // and flips the icon; otherwise Pause toggles VLC's pause state and the icon with it.
            if (slider1.Value == 0 && stop)
            {
                play();
                ChangePic();
                stop = false;
            }
            else
            {
                vlcPlayer.Pause();
                ChangePic();
            }
        }

        private void ChangePic()
        {
            // btnStop_Click sets playing to false, so the flip after a restart makes it true and
            // shows the Pause image.
            playing = !playing;
            if (playing)
            {
                playPauseImage.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"pack://application:,,,/FENTERIO.ClientSide;component/ICOS/Buttons/Pause.png", UriKind.Absolute));
            }
            else
            {
                playPauseImage.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"pack://application:,,,/FENTERIO.ClientSide;component/ICOS/Buttons/Play.png", UriKind.Absolute));
            }
        }

        private void btnStop_Click(object sender, RoutedEventArgs e)
        {
            stop = true;
            playing = false;
            vlcPlayer.Stop();
            // The timer is stopped before the slider is reset, so a tick still queued sees it
            // disabled in RefreshProgress and does not move the slider back.
            timer.Stop();
            slider1.Value = 0;
        }

        private void btnPlay_Click(object sender, RoutedEventArgs e)
        {
            play();
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            // Playback and the timer stop and the timer is disposed before VlcContext.CloseAll
            // runs.
            vlcPlayer.Stop();
            timer.Stop();
            timer.Dispose();
            Vlc.DotNet.Core.VlcContext.CloseAll();
        }

        private void slider1_Drop(object sender, DragEventArgs e)
        {
            // Position is a fraction from 0 to 1: the slider's seconds over the total seconds, so
            // 30 of 120 seeks to 0.25.
            vlcPlayer.Position = Convert.ToSingle(slider1.Value / slider1.Maximum);
        }

        private void slider1_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            vlcPlayer.Position = Convert.ToSingle(slider1.Value / slider1.Maximum);
        }

        private void slider1_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {

        }

        private void vlcPlayer_Stopped(Vlc.DotNet.Wpf.VlcControl sender, Vlc.DotNet.Core.VlcEventArgs<EventArgs> e)
        {
            // This sets the Play image without touching the playing flag.
            playPauseImage.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"pack://application:,,,/FENTERIO.ClientSide;component/ICOS/Buttons/Play.png", UriKind.Absolute));
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // This toggles the system maximized state; if that grows the window past the work
            // area, Window_SizeChanged takes over.
            if (WindowState == System.Windows.WindowState.Normal)
                WindowState = System.Windows.WindowState.Maximized;
            else
                WindowState = System.Windows.WindowState.Normal;
        }

        private void slider1_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            //播放结束，恢复播放按钮
            if (slider1.Value == slider1.Maximum)
            {
                // This checks the value against Maximum, which vlcPlayer_Playing sets to the video
                // length in seconds.
                playPauseImage.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"pack://application:,,,/FENTERIO.ClientSide;component/ICOS/Buttons/Play.png", UriKind.Absolute));
            }
        }

        private void vlcPlayer_Playing(Vlc.DotNet.Wpf.VlcControl sender, Vlc.DotNet.Core.VlcEventArgs<EventArgs> e)
        {
            // The slider range is set here because the duration is read only once playback has
            // started.
            slider1.Maximum = vlcPlayer.Duration.TotalSeconds;
        }

        private void slider1_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // The tunneling preview event seeks even when the slider marks the bubbling mouse-up
            // as handled.
            vlcPlayer.Position = Convert.ToSingle(slider1.Value / slider1.Maximum);
        }

        private void slider1_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {

        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            if (pnlSound.Visibility == Visibility.Hidden)
            {
                pnlSound.Visibility = Visibility.Visible;
            }
            else
            {
                pnlSound.Visibility = Visibility.Hidden; 
                // On hide, the slider is synced back to the player's actual volume.
                sldSound.Value = vlcPlayer.AudioProperties.Volume;
            }
        }

        private void sldSound_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // Convert.ToInt16 rounds to the nearest integer with ties to even, so 42.5 becomes 42.
            vlcPlayer.AudioProperties.Volume = Convert.ToInt16(sldSound.Value);
        }
    }
}
