/*
 * Shows the questions for one product. The caller sets ProductId before the control loads. On
 * Loaded, that id is pushed into the product combo box, and the combo's selected value is passed
 * to the view model's Load.
 */
using System.Windows;
using System.Windows.Controls;
using FENTERIO.ClientSide.ViewModels;

namespace FENTERIO.ClientSide
{
    /// <summary>
    /// Interaction logic for ProductQuestionListControl.xaml
    /// </summary>
    public partial class ProductQuestionListControl : UserControl
    {
        ProductQuestionListControlViewModel pqcvm = null;
        private string productId = null;
        public ProductQuestionListControl()
        {
            InitializeComponent();
            pqcvm = new ProductQuestionListControlViewModel();
            this.DataContext = pqcvm;

        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // ProductId must match a value in cmbProduct, because SelectedValue is converted with
            // ToString on the next line.
            cmbProduct.SelectedValue = ProductId;
            pqcvm.Load(cmbProduct.SelectedValue.ToString());
        }

       

        public string ProductId
        {
            get { return productId; }
            set { productId = value; }
        }
    }
}
