/*
 * Dialog that asks what closing the main window should do, minimize to the tray or exit, and
 * whether to prompt again. Init preselects a choice from the stored "IsExit" config value.
 * Submit_Click writes both choices back to config, exposes them through MainClosingState and
 * IsPrompt, and sets DialogResult to true. Cancel_Click closes without saving.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace FENTERIO.ClientSide
{
    /// <summary>
    /// MainClosingWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainClosingWindow : Window
    {
        /// <summary>
        /// 信息是否进行提示
        /// </summary>
        private bool isPrompt;
        /// <summary>
        /// 信息是否进行提示
        /// </summary>
        public bool IsPrompt
        {
            get { return isPrompt; }
            set { isPrompt = value; }
        }
        /// <summary>
        /// Main窗体退出状态
        /// </summary>
        private ExitState mainClosingState;
        public ExitState MainClosingState
        {
            get { return mainClosingState; }
            set { mainClosingState = value; }
        }

        public MainClosingWindow()
        {
            InitializeComponent();
            Init();
        }

        private void Init()
        {
            // Convert.ToBoolean turns null into false, so a missing value selects Minimize; text
            // other than true or false throws.
            if (Convert.ToBoolean(Common.DefineFileReadWrite.GetConfigValue("IsExit")))
            {
                Exit.IsChecked = true;
            }
            else if (!Convert.ToBoolean(Common.DefineFileReadWrite.GetConfigValue("IsExit")))
            {
                Minimize.IsChecked = true;
            }
        }

        /// <summary>
        /// 提交
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Submit_Click(object sender, RoutedEventArgs e)
        {
            // Minimize wins if both options are checked. If neither is, MainClosingState keeps its
            // prior value and IsExit is not written.
            if (Minimize.IsChecked.GetValueOrDefault() == true)
            {
                this.MainClosingState = ExitState.MiniTray;
                Common.DefineFileReadWrite.UpdateConfigValue("IsExit", "false");
            }
            else if (Exit.IsChecked.GetValueOrDefault() == true)
            {
                this.MainClosingState = ExitState.Exit;
                Common.DefineFileReadWrite.UpdateConfigValue("IsExit", "true");
            }
            // A checked NotPrompt box is stored as IsPrompt true, both in the property and in the
            // config.
            if (this.NotPrompt.IsChecked.GetValueOrDefault() == true)
            {
                this.IsPrompt = true;
                Common.DefineFileReadWrite.UpdateConfigValue("IsPrompt", "true");
            }
            else if (this.NotPrompt.IsChecked.GetValueOrDefault() == false)
            {
                this.IsPrompt = false;
                Common.DefineFileReadWrite.UpdateConfigValue("IsPrompt", "false");
            }
            this.DialogResult = true;
            this.Hide();
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            // Leaves DialogResult unset and writes no config values.
            this.Close();
        }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }
    }
}
