/*
 * Each instance of the control gets its own ShowCollectionVM object as its data context, created
 * in the constructor.
 */
using System.Windows.Controls;
using FENTERIO.ClientSide.ViewModels;

namespace FENTERIO.ClientSide.UserControls
{
    /// <summary>
    /// DownAndCollectUserControl.xaml 的交互逻辑（我的收藏）
    /// </summary>
    public partial class DownAndCollectUserControl : UserControl
    {
        public DownAndCollectUserControl()
        {
            InitializeComponent();
            this.DataContext = new ShowCollectionVM();
        }
    }
}
