/*
 * Lets the user pick one icon from those the ICON service returns for IconType. It is meant to be
 * shown with ShowDialog. OK stores the chosen item's ID and image in IconID and Icon and ends the
 * dialog with true. Closing by any other route leaves them unset.
 */
using System.Windows;
using System.Windows.Input;
using FENTERIO.Client;
using FENTERIO.Client.ICONSrv;

namespace FENTERIO.ClientSide
{
    /// <summary>
    /// SelectIconWindow.xaml 的交互逻辑（选择头像）
    /// </summary>
    public partial class SelectIconWindow : Window
    {
        public SelectIconWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 图标类型（"2"：用户头像）
        /// </summary>
        public string IconType { get; set; }

        /// <summary>
        /// 选中图标的ID
        /// </summary>
        public string IconID { get; set; }

        /// <summary>
        /// 选中图标的图片
        /// </summary>
        public new byte[] Icon { get; set; }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // IconType must be set before the window loads, because it is read only here and the
            // list is filled once.
            lbIcon.ItemsSource = ICONClient.Current.GetAllICON(IconType);
        }

        /// <summary>
        /// Confirms the selected icon; ShowDialog then returns true. Without a selection nothing
        /// happens.
        /// </summary>
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            ICON icon = lbIcon.SelectedItem as ICON;
            if (icon == null)
            {
                return;
            }
            IconID = icon.ID;
            Icon = icon.Icon;
            // Setting DialogResult closes the window, and ShowDialog returns true. WPF allows this
            // only when the window was shown as a dialog.
            this.DialogResult = true;
        }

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
            // Closing without setting DialogResult makes ShowDialog return false, so callers can
            // tell a cancel from a choice.
            this.Close();
        }
    }
}
