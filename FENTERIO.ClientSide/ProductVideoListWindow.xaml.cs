/*
 * Shows a draggable window with its own close and minimize buttons, whose bindings read from a
 * QualityVideoControlViewModel created in the constructor. The window is driven by properties set
 * before it loads: when Loaded fires, ProductTypeID is handed to the view model's
 * LoadProductByProTypeID.
 */
using System.Windows;
using System.Windows.Input;

using FENTERIO.ClientSide.ViewModels;


namespace FENTERIO.ClientSide
{
    /// <summary>
    /// ProductVideoListWindow.xaml 的交互逻辑
    /// </summary>
    public partial class ProductVideoListWindow : Window
    {
        

        FENTERIO.ClientSide.ViewModels.QualityVideoControlViewModel qvcvm = null;


        public ProductVideoListWindow()
        {
            this.InitializeComponent();
            // The view model is created after InitializeComponent and then becomes the
            // DataContext, so the XAML bindings resolve against this instance.
            qvcvm = new ClientSide.ViewModels.QualityVideoControlViewModel();

            this.DataContext = qvcvm;

        }
        /// <summary>
        /// 商品编号
        /// </summary>
        private string productId;
        public string ProductId
        {
            get { return productId; }
            set { productId = value; }
        }


        /// <summary>
        /// 商品所属的类别
        /// </summary>
        private string productTypeID;
        public string ProductTypeID
        {
            get { return productTypeID; }
            set { productTypeID = value; }
        }

        /// <summary>
        /// 拖动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove only works while the left mouse button is held down, which is why it is
            // called from this handler.
            this.DragMove();
        }
        private void closeButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void mniButton_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = System.Windows.WindowState.Minimized;
        }



        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // ProductTypeID has to be assigned between construction and showing the window; if it
            // never is, null is passed to the view model.
            qvcvm.LoadProductByProTypeID(ProductTypeID);

        }

    }
}
