/*
 * Hosts the userInstall control in a borderless, draggable window. On load it gives that control
 * an action wrapping this window's Close, so the control can close its host.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace FENTERIO.ClientSide
{
    /// <summary>
    /// InstallWindow.xaml 的交互逻辑
    /// </summary>
    public partial class InstallWindow : Window
    {
        public InstallWindow()
        {
            InitializeComponent();
            this.closeAction = new Action(Close);
        }

        /// <summary>
        /// Created in the constructor, so it exists before Window_Loaded passes it on.
        /// </summary>
        private Action closeAction { get; set; }

        private void closeButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            this.userInstall.closeAction = this.closeAction;
        }
    }
}
