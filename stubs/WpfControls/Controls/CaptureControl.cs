// Stand-in for Roovent.CaptureScreen (not served): CaptureControl takes a picture of the screen.
using System.Drawing;
using System.Windows.Forms;

namespace Roovent.CaptureScreen
{
    public class CaptureControl
    {
        /// <summary>
        /// The last picture taken, null before a capture.
        /// </summary>
        public Bitmap CapturedPic { get; private set; }

        /// <summary>
        /// Takes the whole primary screen; false when there is no screen to take.
        /// </summary>
        public bool Capture()
        {
            Rectangle bounds = Screen.PrimaryScreen == null ? Rectangle.Empty : Screen.PrimaryScreen.Bounds;
            if (bounds.Width <= 0 || bounds.Height <= 0)
            {
                return false;
            }
            Bitmap pic = new Bitmap(bounds.Width, bounds.Height);
            using (Graphics g = Graphics.FromImage(pic))
            {
                g.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);
            }
            this.CapturedPic = pic;
            return true;
        }
    }
}
