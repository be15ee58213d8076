/*
 * Code-behind for a quality document list. A button whose Tag holds a Document selects that
 * document in docList, and a button with any other Tag is ignored.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using FENTERIO.ClientSide.ViewModels;

using FENTERIO.Client.DocumentSrv;
using FENTERIO.Client.UserSrv;
using FENTERIO.Client.ProductSrv;
using FENTERIO.Client.ProductTypeSrv;
using FENTERIO.Client;
using FENTERIO.Common;
using Common;
using System.Windows.Resources;
using CustomControlLibrary;

namespace FENTERIO.ClientSide
{
    /// <summary>
    /// QualityDocumentControl.xaml 的交互逻辑
    /// </summary>
    public partial class QualityDocumentControl : UserControl
    {

        #region constructor
        public QualityDocumentControl()
        {
            InitializeComponent();
        }
        #endregion constructor

        #region private method
        private void DocumentButton_Click(object sender, RoutedEventArgs e)
        {
            // Selecting the tagged Document in docList makes the button click act as a list
            // selection. The event is then marked handled so that ancestors do not also process
            // the click.
            if ((sender as Button).Tag is Document)
            {
                docList.SelectedItem = (sender as Button).Tag;
                e.Handled = true;
            }
            else
            {
                //do nothing
            }
        }
        #endregion method

    }
}
