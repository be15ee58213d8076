/*
 * The constructor creates a SceneServiceVM and makes it the DataContext, so the layout's bindings
 * resolve against that view model.
 */
using System.Windows;
using System.Windows.Controls;
using FENTERIO.ClientSide.ViewModels;

namespace FENTERIO.ClientSide
{
    /// <summary>
    /// SceneServiceControl.xaml 的交互逻辑
    /// </summary>
    public partial class SceneServiceControl : UserControl
    {
        private SceneServiceVM ss;
        public SceneServiceControl()
        {
            InitializeComponent();
            ss = new SceneServiceVM();
            this.DataContext = ss;
        }
    }
}
