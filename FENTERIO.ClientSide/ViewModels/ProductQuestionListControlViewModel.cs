using System.Collections.Generic;
using FENTERIO.Client;
using FENTERIO.Client.ProductSrv;
using FENTERIO.Client.QuestionsSrv;
using Microsoft.Practices.Prism.ViewModel;

namespace FENTERIO.ClientSide.ViewModels
{
    /// <summary>
    /// View model of the questions of one product (ProductQuestionListControl): the products to
    /// choose from and the questions of the chosen one.
    /// </summary>
    public class ProductQuestionListControlViewModel : NotificationObject
    {
        private List<Product> proList;
        private List<Question> questionList = new List<Question>();

        public ProductQuestionListControlViewModel()
        {
            ProList = ProductClient.Current.GetAllProduct();
        }

        public List<Product> ProList
        {
            get { return proList; }
            set
            {
                proList = value;
                RaisePropertyChanged("ProList");
            }
        }

        public List<Question> QuestionList
        {
            get { return questionList; }
            set
            {
                questionList = value;
                RaisePropertyChanged("QuestionList");
            }
        }

        /// <summary>
        /// Lists the questions of the product.
        /// </summary>
        public void Load(string productId)
        {
            QuestionList = QuestionsClient.Current.GetQuestionByProductId(productId);
        }
    }
}
