/*
 * Code-behind for a window that only loads its XAML layout and adds no behaviour.
 */
using System.Windows;

namespace FENTERIO.CloudSide
{
    /// <summary>
    /// MonthSelectWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MonthSelectWindow : Window
    {
        public MonthSelectWindow()
        {
            InitializeComponent();
        }
    }
}
