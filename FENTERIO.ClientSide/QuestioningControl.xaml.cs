/*
 * Only loads its XAML layout; no logic or data context is set in code.
 */
using System.Windows;
using System.Windows.Controls;

namespace FENTERIO.ClientSide
{
    /// <summary>
    /// Interaction logic for QuestioningControl.xaml
    /// </summary>
    public partial class QuestioningControl : UserControl
    {
        public QuestioningControl()
        {
            InitializeComponent();
        }
    }
}
