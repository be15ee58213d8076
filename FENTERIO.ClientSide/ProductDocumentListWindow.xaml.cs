using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using FENTERIO.ClientSide.ViewModels;

namespace FENTERIO.ClientSide
{
    /// <summary>
    /// ProductDocumentListWindow.xaml 的交互逻辑
    /// </summary>
    public partial class ProductDocumentListWindow : Window
    {
        /// <summary>
        /// The view model of the document list.
        /// </summary>
        QualityDocumentControlViewModel qdcvm = null;
        /// <summary>
        /// Initializes a new instance of the <see cref="ProductDocumentListWindow" /> class.
        /// </summary>
        public ProductDocumentListWindow()
        {
            InitializeComponent();
            // The view model is created before DataContext is set, so the embedded
            // QualityDocumentControl inherits it through the visual tree.
            qdcvm = new QualityDocumentControlViewModel();
            this.DataContext = qdcvm;
        }
        /// <summary>
        /// Drags the window.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="MouseButtonEventArgs" /> instance containing the event data.</param>
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // With no system chrome, this is the only way to move the window. The handler runs
            // only on a left-button press, which DragMove requires.
            this.DragMove();
        }
        /// <summary>
        /// Handles the Click event of the closeButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void closeButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Handles the Click event of the mniButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void mniButton_Click(object sender, RoutedEventArgs e)
        {
            WindowState = WindowState.Minimized;
        }
        /// <summary>
        /// Loads the documents of the product type.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // ProductTypeId must be assigned before the window is shown. It is read once here, and
            // a later change does not reload the list.
            qdcvm.LoadDocumentList(ProductTypeId);
        }
        /// <summary>
        /// Gets or sets the product id.
        /// </summary>
        /// <value>The product id.</value>
        public string ProductId
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the product type id.
        /// </summary>
        /// <value>The product type id.</value>
        public string ProductTypeId
        {
            get;
            set;
        }
    }
}
