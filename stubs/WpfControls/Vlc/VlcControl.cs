// Stand-in for Vlc.DotNet (Vlc.DotNet.Wpf.VlcControl and Vlc.DotNet.Core, not served): a player with
// the members the program's video window uses, playing through WPF's own MediaPlayer; its frames are
// shown through VideoSource.
using System;
using System.Windows;
using System.Windows.Media;
using Vlc.DotNet.Core;
using Vlc.DotNet.Core.Medias;

namespace Vlc.DotNet.Wpf
{
    public class VlcControl : FrameworkElement
    {
        private readonly MediaPlayer player = new MediaPlayer();
        private bool paused;

        public VlcControl()
        {
            this.AudioProperties = new VlcAudioProperties(this.player);
            this.VideoSource = new DrawingImage(new VideoDrawing { Player = this.player, Rect = new Rect(0, 0, 16, 9) });
            this.player.MediaOpened += (s, e) =>
            {
                VideoDrawing drawing = (VideoDrawing)((DrawingImage)this.VideoSource).Drawing;
                drawing.Rect = new Rect(0, 0, Math.Max(1, this.player.NaturalVideoWidth), Math.Max(1, this.player.NaturalVideoHeight));
                this.Raise(this.Playing);
            };
            this.player.MediaEnded += (s, e) => this.Stop();
        }

        public event VlcEventHandler<VlcControl, EventArgs> Playing;

        public event VlcEventHandler<VlcControl, EventArgs> Stopped;

        public VlcAudioProperties AudioProperties { get; private set; }

        /// <summary>
        /// The frames of the playing media, for an Image's Source.
        /// </summary>
        public ImageSource VideoSource { get; private set; }

        public TimeSpan Time
        {
            get { return this.player.Position; }
        }

        public TimeSpan Duration
        {
            get { return this.player.NaturalDuration.HasTimeSpan ? this.player.NaturalDuration.TimeSpan : TimeSpan.Zero; }
        }

        /// <summary>
        /// The playing position as a fraction of the duration (0 to 1).
        /// </summary>
        public float Position
        {
            get { return this.Duration.Ticks == 0 ? 0 : (float)((double)this.player.Position.Ticks / this.Duration.Ticks); }
            set { this.player.Position = TimeSpan.FromTicks((long)(this.Duration.Ticks * (double)value)); }
        }

        public void Play(LocationMedia media)
        {
            this.player.Open(new Uri(media.Location, UriKind.RelativeOrAbsolute));
            this.player.Play();
            this.paused = false;
        }

        /// <summary>
        /// Pauses a playing media and resumes a paused one, as VLC's pause does.
        /// </summary>
        public void Pause()
        {
            if (this.paused)
            {
                this.player.Play();
            }
            else
            {
                this.player.Pause();
            }
            this.paused = !this.paused;
        }

        public void Stop()
        {
            this.player.Stop();
            this.paused = false;
            this.Raise(this.Stopped);
        }

        private void Raise(VlcEventHandler<VlcControl, EventArgs> handler)
        {
            if (handler != null)
            {
                handler(this, new VlcEventArgs<EventArgs>());
            }
        }
    }

    public class VlcAudioProperties
    {
        private readonly MediaPlayer player;

        internal VlcAudioProperties(MediaPlayer player)
        {
            this.player = player;
        }

        /// <summary>
        /// The volume in percent (0 to 100).
        /// </summary>
        public int Volume
        {
            get { return (int)Math.Round(this.player.Volume * 100); }
            set { this.player.Volume = Math.Max(0, Math.Min(100, value)) / 100.0; }
        }
    }
}

namespace Vlc.DotNet.Core
{
    public delegate void VlcEventHandler<TSender, TEventArgs>(TSender sender, VlcEventArgs<TEventArgs> e);

    public class VlcEventArgs<T> : EventArgs
    {
    }

    public enum VlcLogVerbosities
    {
        None
    }

    public class VlcLogOptions
    {
        public bool LogInFile { get; set; }
        public bool ShowLoggerConsole { get; set; }
        public VlcLogVerbosities Verbosity { get; set; }
    }

    public class VlcStartupOptions
    {
        public bool IgnoreConfig { get; set; }
        public VlcLogOptions LogOptions { get; } = new VlcLogOptions();
    }

    /// <summary>
    /// The libvlc settings. The players here need no native library, so Initialize only records
    /// that it ran.
    /// </summary>
    public static class VlcContext
    {
        /// <summary>
        /// Vlc.DotNet loads libvlc and its plugins from these paths when Initialize runs; here the
        /// paths and StartupOptions are only stored, since playback goes through WPF's MediaPlayer.
        /// </summary>
        public static string LibVlcDllsPath { get; set; }
        public static string LibVlcPluginsPath { get; set; }
        public static VlcStartupOptions StartupOptions { get; } = new VlcStartupOptions();
        public static bool IsInitialized { get; private set; }

        public static void Initialize()
        {
            IsInitialized = true;
        }

        public static void CloseAll()
        {
            IsInitialized = false;
        }
    }
}

namespace Vlc.DotNet.Core.Medias
{
    public class LocationMedia
    {
        public LocationMedia(string location)
        {
            this.Location = location;
        }

        public string Location { get; private set; }
    }
}
