/*
 * Lists videos for a chosen product or product type and shows them twelve at a time. The
 * constructor loads the product-type list and binds each command to a handler. Loading by product
 * type, pressing a product button or changing the selection replaces VideoList with a service
 * query result. The paging step then copies the slice for PageIndex into ShowVideoList. Play,
 * download and collect actions pass the chosen item unchanged to shared singletons.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.ViewModel;
using FENTERIO.Client;
using FENTERIO.Client.VideoSrv;
using FENTERIO.Client.ProductSrv;
using FENTERIO.Client.ProductTypeSrv;


namespace FENTERIO.ClientSide.ViewModels
{
    internal class QualityVideoControlViewModel : NotificationObject
    {
        /// <summary>
        /// Full result of the latest query, of which ShowVideoList holds only the current slice.
        /// Paging reads it, so it must be assigned before any page is shown.
        /// </summary>
        private List<Video> videoList;

        /// <summary>
        /// Current page of at most 12 videos, created once and then refilled in place.
        /// </summary>
        private ObservableCollection<Video> showVideoList;
        private List<Product> proList;
        private List<ProductType> protypelist;

        public QualityVideoControlViewModel()//构造函数
        {
            this.LoadProductTypeList();

            this.BtuProductClickCommand = new DelegateCommand<string>(this.BtuProductClickCommandExecute);
            this.BehaviourCommand = new DelegateCommand<object>(this.BehaviourCommandExecute);
            this.DownCommand = new DelegateCommand<object>(this.DownCommandExecute);
            this.CollectCommand = new DelegateCommand<object>(this.CollectCommandExecute);
            this.PageChangedCommand = new DelegateCommand(this.PageChangedCommandExecute);
            this.SelectedChangedCommand = new DelegateCommand<object>(this.SelectedChangedCommandExecute);
        }

        private void LoadProductList()
        {

            this.ProList = ProductClient.Current.GetAllProduct();
        }
        //产品类型筛选
        private void LoadProductTypeList()
        {
            this.ProTypeList = ProductTypeClient.Current.SelectProTypeName();
        }

        public void LoadProductByProTypeID(string ProTypeID)
        {
            // Unlike LoadVideoList, this keeps the current PageIndex, so a page past the end of
            // the new list comes out empty.
            this.VideoList = VideoClient.Current.GetVideoByProTypeID(ProTypeID);  //视频根据产品类型标签分类

            this.PageChangedCommandExecute();    //加载进视频分页控件
        }
        //根据产品或产品类型一级分类筛选数据的处理方法
        private void SelectedChangedCommandExecute(object obj)
        {
            // The argument must be a ProAndProType. Any other object, or null, leaves the cast
            // null, and the TVType read then throws.
            ProAndProType proAndProType = obj as ProAndProType;
            // TVType 2 queries by product id, and every other value queries by product-type id.
            if (proAndProType.TVType == 2)
            {
                this.VideoList = VideoClient.Current.GetVideoByProductId(proAndProType.TVID);
            }
            else
            {
                this.VideoList = VideoClient.Current.GetVideoByProTypeID(proAndProType.TVID);
            }
            // A new filter starts at its first page.
            this.PageIndex = 1;
            this.PageChangedCommandExecute();//加载进视频分页控件
        }

        public void LoadVideoList(string ProductID)
        {
            this.VideoList = VideoClient.Current.GetVideoByProductId(ProductID);
            // A new product starts at its first page.
            this.PageIndex = 1;
            this.PageChangedCommandExecute();

        }
        /// <summary>
        /// The button parameter is used as a product id, and LoadVideoList restarts paging at page
        /// 1.
        /// </summary>
        private void BtuProductClickCommandExecute(string ProductId)
        {
            this.LoadVideoList(ProductId);//加载视频数据
        }


        //播放视频
        private void BehaviourCommandExecute(object obj)
        {
            ReadPDFAndPlayVideo.Current.PlayVideo(obj);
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

        private void PageChangedCommandExecute()
        {
            this.ShowVideoCollection();
        }


        private void ShowVideoCollection()
        {
            // Created only on first use, and the same instance is reused afterwards.
            if (this.ShowVideoList == null)
            {
                this.ShowVideoList = new ObservableCollection<Video>();
            }
            // Clearing and refilling the existing collection lets bound views follow through its
            // change notifications rather than rebinding to a new instance.
            this.ShowVideoList.Clear();
            // Skips (PageIndex - 1) * 12 items and takes up to 12. With 25 videos, page 2 shows
            // items 13 to 24, and page 3 shows only item 25.
            foreach (Video v in this.VideoList.Skip((this.PageIndex - 1) * 12).Take(12))
            {
                this.ShowVideoList.Add(v);
            }
        }
      

        public List<Video> VideoList
        {
            get { return this.videoList; }
            set
            {
                this.videoList = value;
                this.RaisePropertyChanged("VideoList");
            }
        }

        public ObservableCollection<Video> ShowVideoList
        {
            get { return this.showVideoList; }
            set
            {
                this.showVideoList = value;
                this.RaisePropertyChanged("ShowVideoList");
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

        /// <summary>
        /// One-based page number, starting at the first page, so page 1 skips nothing.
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
            get { return this.protypelist; }
            set
            {
                this.protypelist = value;
                this.RaisePropertyChanged("ProTypeList");
            }
        }
    }
}
