/*
 * Shows one hotline record: the constructor copies its module, product, versions, problem details
 * and solution into the window's matching content controls.
 */
using System.Windows;
using FENTERIO.Client.HotlineServiceListingSrv;
using FENTERIO.ClientSide.ViewModels;

namespace FENTERIO.ClientSide
{
    /// <summary>
    /// AuthenHotlineWindow.xaml 的交互逻辑
    /// </summary>
    public partial class AuthenHotlineWindow : Window
    {
        public AuthenHotlineWindow(HotLine hl)
        {
            InitializeComponent();
            // Values are copied once here, so later reassignments on hl do not change what the
            // window shows.
            HLSL_Module.Content = hl.HLSL_Module;
            HLSL_Product.Content = hl.HLSL_Product;
            HLSL_Versions.Content = hl.HLSL_Versions;
            HLSL_DetailsProblem.Content = hl.HLSL_DetailsProblem;
            HLSL_Solution.Content = hl.HLSL_Solution;
        }
    }
}
