namespace FENTERIO.ClientSide
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media.Animation;

    using FENTERIO.ClientSide.ViewModels;
    using FENTERIO.Client.VideoSrv;
    using FENTERIO.Common;
    using FENTERIO.ClientSide.UserControls;

    /// <summary>
    /// VideoControl.xaml 的交互逻辑
    /// </summary>
    public partial class VideoControl : RoleModelControl
    {
        /// <summary>
        /// One view model instance serves as the DataContext for bindings and is also called
        /// directly by the Enter-key handlers below, so both act on the same state.
        /// </summary>
        private ViewControlViewModel vm = null;
        public VideoControl()
        {
            this.InitializeComponent();
            vm = new ViewControlViewModel();
            this.DataContext = vm;
        }
        private void Button_Click(object sender, RoutedEventArgs e)
        {
           
            // Only buttons whose Tag holds a Video select that item in the list; marking the event
            // handled stops the click from bubbling further.
            if (((Button)sender).Tag is Video)
            {
                this.listVideo.SelectedItem = ((Button)sender).Tag;
                e.Handled = true;
            }
           
        }

        private void btnCard_Click(object sender, RoutedEventArgs e)
        {
            // The eleventh merged dictionary must hold this template, so the order of merged
            // dictionaries matters.
            listVideo.Template =
                 Application.Current.Resources.MergedDictionaries[10]["CardList"] as ControlTemplate;
        }

        private void btnList_Click(object sender, RoutedEventArgs e)
        {
            listVideo.Template =
                 Application.Current.Resources.MergedDictionaries[10]["ShowList"] as ControlTemplate;
        }

        private void mess_PreviewKeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // Moving focus to the button first lets a binding updated on lost focus push the
                // typed text to the view model before the search runs.
                btn_search.Focus();
                vm.SearchCommandExecute();
                e.Handled = true;
                txtVideoContent.Focus();
            }
        }

        private void Go_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // Same focus trick as the search box, so the entered page number reaches the view
                // model before navigating.
                ButtonGo.Focus();
                vm.GoToPage();
                e.Handled = true;
                Go.Focus();
            }
        }
    }
}
