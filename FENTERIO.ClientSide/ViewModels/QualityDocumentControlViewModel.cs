/*
 * Lists documents for a chosen product or product type and shows them twelve at a time. The
 * constructor loads the product-type list and binds each command to a handler. Loading by product
 * type, pressing a product button or changing the selection replaces DocList with a service query
 * result. The paging step then copies the slice for PageIndex into ShowDocList. Read, download and
 * collect actions pass the chosen item unchanged to shared singletons.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using FENTERIO.Client;
using FENTERIO.Client.DocumentSrv;
using FENTERIO.Client.ProductSrv;
using FENTERIO.Client.ProductTypeSrv;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.ViewModel;

namespace FENTERIO.ClientSide.ViewModels
{
    internal class QualityDocumentControlViewModel : NotificationObject
    {
        /// <summary>
        /// Full result of the latest query, of which ShowDocList holds only the current slice.
        /// Paging reads it, so it must be assigned before any page is shown.
        /// </summary>
        private List<Document> docList;

        /// <summary>
        /// Current page of at most 12 documents, created once and then refilled in place.
        /// </summary>
        private ObservableCollection<Document> showDocList;
        private List<Product> proList;
        private List<ProductType> protypeList;
        private ObservableCollection<ProductType> protypelist1;
        public QualityDocumentControlViewModel()
        {
            LoadProductList();
            this.BtuProductClickCommand = new DelegateCommand<string>(this.BtuProductClickCommandExecute);
            this.BehaviourCommand = new DelegateCommand<object>(this.BehaviourCommandExecute);
            this.DownCommand = new DelegateCommand<object>(this.DownCommandExecute);
            this.CollectCommand = new DelegateCommand<object>(this.CollectCommandExecute);
            this.PageChangedCommand = new DelegateCommand(this.PageChangedCommandExecute);
            this.SelectedChangedCommand = new DelegateCommand<object>(this.SelectedChangedCommandExecute);
        }
        /// <summary>
        /// One-based page number: page 1 skips nothing.
        /// </summary>
        private int pageIndex = 1;

        public ICommand BtuProductClickCommand { get; set; }

        public ICommand BehaviourCommand { get; set; }

        public ICommand DownCommand { get; set; }

        public ICommand CollectCommand { get; set; }

        public ICommand PageChangedCommand { get; set; }

        public ICommand SelectedChangedCommand { get; set; }

        public List<ProductType> ProTypeList
        {
            get { return this.protypeList; }
            set
            {
                this.protypeList = value;
                this.RaisePropertyChanged("ProTypeList");
            }
        }

        public ObservableCollection<ProductType> ProTypeList1
        {
            get { return this.protypelist1; }
            set
            {
                this.protypelist1 = value;
                this.RaisePropertyChanged("ProTypeList1");
            }
        }
        private void LoadProductList()
        {
            this.ProTypeList = ProductTypeClient.Current.SelectProTypeName();
        }

        //根据产品类型查询出总合格证
        public void LoadDocumentList(string ProTypeID)
        {
            // PageIndex is not reset here, so the previous page number is kept. If it lies past
            // the end of the new list, the page comes out empty.
            this.DocList = DocumentClient.Current.GetDocumentByProTypeID(ProTypeID);

            this.PageChangedCommandExecute();//查询合格证数据库中的数据时加载进Document分页控件
        }

        private void BtuProductClickCommandExecute(string ProductId)
        {
            this.LoadDocumentList(ProductId);
        }

        //阅读操作
        private void BehaviourCommandExecute(object obj)
        {
            ReadPDFAndPlayVideo.Current.ReadDocument(obj);
        }

        //下载操作
        private void DownCommandExecute(object obj)
        {
            DownAndCollect.Current.DownCommandExecute(obj);
        }
        //收藏操作
        private void CollectCommandExecute(object obj)
        {         
            DownAndCollect.Current.CollectCommandExecute(obj);

        }
        /// <summary>
        /// 根据产品或产品类型一级分类筛选数据的处理方法
        /// </summary>
        /// <param name="obj"></param>
        private void SelectedChangedCommandExecute(object obj)
        {
            // The argument must be a ProAndProType. Any other object, or null, makes the cast
            // yield null, and the TVType read then throws.
            ProAndProType proAndProType = obj as ProAndProType;
            // TVType 2 queries by product id, and every other value queries by product-type id.
            if (proAndProType.TVType==2)
            {
                this.DocList = DocumentClient.Current.GetDocumentByProductId(proAndProType.TVID);
            }
            else
            {
                this.DocList = DocumentClient.Current.GetDocumentByProTypeID(proAndProType.TVID);
            }
            // Runs after DocList is assigned because paging reads DocList. A new filter starts at
            // its first page.
            this.PageIndex = 1;
            this.PageChangedCommandExecute();//查询合格证数据库中的数据时加载进Document分页控件
        }

        private void PageChangedCommandExecute()
        {
            this.ShowDocumentCollection();
        }

        private void ShowDocumentCollection()
        {
            // Created only on first use, and the same instance is reused afterwards.
            if (this.ShowDocList == null)
            {
                this.ShowDocList = new ObservableCollection<Document>();
            }
            // Clearing and refilling the existing collection lets bound views update through its
            // change notifications instead of rebinding to a new instance.
            this.ShowDocList.Clear();
            // Skips (PageIndex - 1) * 12 items and takes up to 12. With 30 documents, page 3 skips
            // 24 and shows items 25 to 30, and page 4 shows none.
            foreach (Document v in this.DocList.Skip((this.PageIndex - 1) * 12).Take(12))
            {
                this.ShowDocList.Add(v);
            }
        }
        public List<Document> DocList
        {
            get { return this.docList; }
            set
            {
                this.docList = value;
                this.RaisePropertyChanged("DocList");
            }
        }

        public ObservableCollection<Document> ShowDocList
        {
            get { return this.showDocList; }
            set
            {
                this.showDocList = value;
                this.RaisePropertyChanged("ShowDocList");
            }
        }

        /// <summary>
        /// Setting this only raises the notification, and the shown page changes only when
        /// PageChangedCommand runs.
        /// </summary>
        public int PageIndex
        {
            get { return this.pageIndex; }
            set
            {
                this.pageIndex = value;
                this.RaisePropertyChanged("PageIndex");
            }
        }

        public List<Product> ProList
        {
            get { return this.proList; }
            set
            {
                this.proList = value;
                this.RaisePropertyChanged("ProList");
            }
        }
    }
}
