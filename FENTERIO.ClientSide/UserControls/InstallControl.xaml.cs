/*
 * Lets the user set two options, IsPrompt and IsExit, which are read from and written to
 * configuration through DefineFileReadWrite. The constructor calls Init to load the stored values
 * into the controls. Submit writes the controls back, while Cancel leaves the stored values as
 * they are. Both then call closeAction, which the host must assign first.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using Common;
using FENTERIO.Common;

namespace FENTERIO.ClientSide.UserControls
{
    /// <summary>
    /// InstallControl.xaml 的交互逻辑
    /// </summary>
    public partial class InstallControl : UserControl
    {


        public InstallControl()
        {
            InitializeComponent();
            Init();
        }



        Action _closeAction;
        public Action closeAction
        {
            get { return _closeAction; }
            set { _closeAction = value; }
        }

        public void Init()
        {
            // The checkbox is the inverse of the stored value: a stored IsPrompt of "True" leaves
            // it unchecked, and "False" checks it.
            if (Convert.ToBoolean(DefineFileReadWrite.GetConfigValue("IsPrompt")))
            {
                IsPrompt.IsChecked = false;
            }
            else if (!Convert.ToBoolean(DefineFileReadWrite.GetConfigValue("IsPrompt")))
            {
                IsPrompt.IsChecked = true;
            }
            // A stored IsExit of true selects Exit, and false selects MiniTray.
            if (Convert.ToBoolean(DefineFileReadWrite.GetConfigValue("IsExit")))
            {
                Exit.IsChecked = true;
            }
            else if (!Convert.ToBoolean(DefineFileReadWrite.GetConfigValue("IsExit")))
            {
                MiniTray.IsChecked = true;
            }
        }

        private void Submit_Click(object sender, RoutedEventArgs e)
        {

            // Uses the same inversion as Init, so a checked box stores "False".
            if (IsPrompt.IsChecked == true)
            {
                DefineFileReadWrite.UpdateConfigValue("IsPrompt", "False");
            }
            else if (IsPrompt.IsChecked != true)
            {
                DefineFileReadWrite.UpdateConfigValue("IsPrompt", "True");
            }

            // If neither option is checked, the stored IsExit value is left unchanged.
            if (MiniTray.IsChecked == true)
            {
                DefineFileReadWrite.UpdateConfigValue("IsExit", "False");
            }
            else if (Exit.IsChecked == true)
            {
                DefineFileReadWrite.UpdateConfigValue("IsExit", "True");
            }

            closeAction();

        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            closeAction();
        }
    }
}
