/*
 * When a button whose Tag holds a Video is clicked, that video becomes the selected item in
 * videoList and the click is marked handled.
 */
using System.Windows;
using System.Windows.Controls;
using FENTERIO.Client.VideoSrv;

namespace FENTERIO.ClientSide
{
    /// <summary>
    /// Interaction logic for QualityVideoControl.xaml
    /// </summary>
    public partial class QualityVideoControl : UserControl
    {
        public QualityVideoControl()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Other tags leave the selection and the event untouched.
            if (((Button)sender).Tag is Video)
            {
                this.videoList.SelectedItem = ((Button)sender).Tag;
                e.Handled = true;
            }
        }
    }
}
