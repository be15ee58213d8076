using System.Windows.Controls;
using FENTERIO.ClientSide.ViewModels;

namespace FENTERIO.ClientSide
{
    /// <summary>
    /// CustomServiceControl.xaml 的交互逻辑（远程协助）
    /// </summary>
    public partial class CustomServiceControl : UserControl
    {
        public CustomServiceControl()
        {
            InitializeComponent();
            CustomServiceDetailsControlVM vm = new CustomServiceDetailsControlVM();
            // The view model shows and hides the product list and the two grids through this
            // reference.
            vm.cscontrol = this;
            this.DataContext = vm;
        }
    }
}
