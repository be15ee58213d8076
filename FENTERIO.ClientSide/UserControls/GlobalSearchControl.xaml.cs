using System.Windows;
using System.Windows.Input;
using FENTERIO.ClientSide.ViewModels;

namespace FENTERIO.ClientSide.UserControls
{
    /// <summary>
    /// GlobalSearchControl.xaml 的交互逻辑
    /// </summary>
    public partial class GlobalSearchControl
    {
        private GlobalSearchControlVM vm;
        public string countText = "";

        public GlobalSearchControl()
        {
            // The view model is created before InitializeComponent, so it already exists when
            // countText copies Count.
            vm = new GlobalSearchControlVM();
            InitializeComponent();
            // countText holds Count as it was at construction and does not follow later changes.
            countText = vm.Count.ToString();
            this.DataContext = vm;
        }

        private void go_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Return jumps to the page typed in go. Marking the key handled keeps the TextBox from
            // processing it.
            if (e.Key == Key.Return)
            {
                ButtonGo.Focus();
                vm.GoToPage();
                e.Handled = true;
                ButtonGo.Focus();
            }                
        }

        private void lvGlobalSearchList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            vm.BehaviourCommand.Execute(lvGlobalSearchList.SelectedItem);
        }
    }
}
