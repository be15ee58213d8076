/*
 * View model for the dialog where a logged-in customer asks a question. When it is built, it loads
 * the customer and the products that customer may pick, and it fills the phone field from the
 * customer. When a product is picked, SelectionChangedCommandExecute fills the module and version
 * lists from services. TiWenQuestionCommandExecute checks the form, uploads any attachments and
 * then sends the question. All of these work on one Question object, whose single QuestionDetail
 * holds the question text.
 */
using Common;
using FENTERIO.Client;
using FENTERIO.Client.CustomerSrv;
using FENTERIO.Client.FunctionalVersionSrv;
using FENTERIO.Client.ProductSrv;
using FENTERIO.Client.QuestionAttachmentSrv;
using FENTERIO.Client.QuestionsSrv;
using FENTERIO.Client.QuestionTypeSrv;
using FENTERIO.ClientSide.Tools;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.ViewModel;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;

namespace FENTERIO.ClientSide.ViewModels
{
    /// <summary>
    /// The setters of its bindable properties raise PropertyChanged by name, so the strings passed
    /// to RaisePropertyChanged must match the property names.
    /// </summary>
    class TiWenQuestionControlVM : NotificationObject
    {
        #region     数据变量
        /// <summary>
        /// 窗体关闭Action
        /// </summary>
        private Action _closeAction;
        /// <summary>
        /// Backing field for Question. It is created on first read together with one
        /// QuestionDetail, so QuesDetail[0] exists whenever it is read through the property.
        /// </summary>
        private Question question;

        //产品列表
        List<Product> proList;
        //产品模块 
        FunctionalModules functionalModules;
        //产品版本
        ObservableCollection<FunctionalVersion> functionversion;
        //产品焦点
        bool productIsFocused;
        //标题焦点
        bool titleIsFocused;
        //问题内容焦点
        bool contentIsFocused;
        /// <summary>
        /// 问题模块
        /// </summary>
        private ObservableCollection<FunctionalModules> funcmodulesList;
        /// <summary>
        /// 问题附件
        /// </summary>
        private ObservableCollection<QuestionAttachment> queattlist;
        /// <summary>
        /// /选择问题类型
        /// </summary>
        private List<QuestionType> questionType;
        /// <summary>
        /// Backing field for Open. While false, a submitted question gets Open = "1"; while true,
        /// it gets "2".
        /// </summary>
        private bool open = false;

        /// <summary>
        /// 紧急程度集合
        /// </summary>
        private Dictionary<int, string> urgencyDegreeList;

      
        #endregion

        /// <summary>
        /// Order matters here: LoadUser must run before the phone is copied from User, because
        /// until then User is only an empty Customer.
        /// </summary>
        public TiWenQuestionControlVM()
        {
            //光标定位
            ProductIsFocused = true;
            // Casts CommonData's CustomerInfo to Customer and reads its ProductID, so it expects a
            // logged-in Customer to be present.
            LoadProductList();
            // Sets User to the logged-in customer. The next lines read User.TelPhone to fill the
            // question's phone.
            LoadUser();
            CloseCommand = new DelegateCommand(CloseCommandExecute);
            SelectionChangedCommand = new DelegateCommand(SelectionChangedCommandExecute);
            AddAttachmentCommand = new DelegateCommand(AddAttachmentCommandExecute);
            //加载联系方式
            Question.Phone = User.TelPhone;
        }

        

        /// <summary>
        /// 加载产品列表
        /// </summary>
        private void LoadProductList()
        {
            // Builds a query Product. Only its ID is set, from the customer's ProductID after
            // ProductTypeToIdTransform converts it, and ProList becomes whatever GetTheProduct
            // returns for it.
            Product productQuery = new Product();
            productQuery.ID = ProductTypeToIdTransform.ProductTypeToId((Common.CommonData.Instance.CustomerInfo as Customer).ProductID);
            ProList = FENTERIO.Client.ProductClient.Current.GetTheProduct(productQuery);
        }
        private void CloseCommandExecute()
        {
            // Invokes the close action stored in _closeAction.
            _closeAction();
        }


        /// <summary>
        /// Checks the form and then submits it. Returns true only when the server accepts the
        /// question. The checks run in order: login, product, module, version, phone, title,
        /// content. Each failed check shows a message, returns false and sends nothing.
        /// </summary>
        public bool TiWenQuestionCommandExecute()
        {
            if (Common.CommonData.Instance.CustomerInfo as Customer == null)
            {
                MessageBox.Show("你未登入不能提问问题！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Information);
                return false;
            }

            if (Question.Product == null)
            {
                MessageBox.Show("您未选择产品,请选择产品！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Information);
                ProductIsFocused = true;
                return false;
            }
            //模块不为空
            if (Question.ProductModelID == null)
            {
                MessageBox.Show("您未选择模块,请选择模块！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Information);
                return false;
            }
            //版本不为空
            if (Question.ProductVersionID == null)
            {
                MessageBox.Show("您未选择版本,请选择版本！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Information);
                return false;
            }
            //联系电话不能为空
            if (string.IsNullOrEmpty(Question.Phone))
            {
                MessageBox.Show("请填写正确的联系电话。");
                return false;
            }
            // The title is checked after trimming, so a title made only of spaces is rejected.
            if (Question.Title == null || Question.Title.Trim() == "")
            {
                TitleIsFocused = true;
                MessageBox.Show("您未输入标题,请重新输入！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Information);
                return false;
            }
            //问题内容不为空
            if (Question.QuesDetail[0].Content == null || Question.QuesDetail[0].Content == "")
            {
                MessageBox.Show("您未输入问题内容,请重新输入！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Information);
                ContentIsFocused = true;
                return false;
            }
            // The length is measured before the text is trimmed below. For example, "  ab  " has
            // length 6, passes this check, and is stored as "ab".
            if (Question.QuesDetail[0].Content.Length < 5)
            {
                MessageBox.Show("您输入的问题内容长度小于5,请重新输入！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Information);
                ContentIsFocused = true;
                return false;
            }

            //问题ID
            Question.QusestionID = Guid.NewGuid().ToString();
            Question.Title = Question.Title.Trim();
            Question.QuesDetail[0].Content = Question.QuesDetail[0].Content.Trim();
            Question.ReadingTimes = 0;
            Question.CollectionTimes = 0;
            Question.Open = "1";
            // The Open property maps onto the string codes the server stores: false gives "1",
            // true gives "2".
            if (open)
            {
                Question.Open = "2";
            }
            Question.Questioner = (Common.CommonData.Instance.CustomerInfo as Customer).ID;
            // The detail is linked to the question by QuestionID. It is given ordinal 1 and
            // AuthenState "0".
            Question.QuesDetail[0].ID = Guid.NewGuid().ToString();
            Question.QuesDetail[0].QuestionID = Question.QusestionID;
            Question.QuesDetail[0].Ordinal = 1;
            Question.QuesDetail[0].AuthenState = "0";
            //单位名称
            Question.UnitName = User.UnitName;
            //分公司名称
            Question.CompanyID = User.CompanyID;
            try
            {
                // Each attachment is linked to the detail and then sent with its file bytes, one
                // at a time, before the question itself is added.
                if (QueAttList.Count > 0)
                {
                    foreach (QuestionAttachment item in QueAttList)
                    {
                        item.QueDetailID = Question.QuesDetail[0].ID;
                        item.ID = Guid.NewGuid().ToString();
                        item.AskAnswer = 1;
                        //提问或回答字段 1：提问 0：回答
                        //问题附件表
                        byte[] bytes = System.IO.File.ReadAllBytes(item.Path);
                        // The server name is sent, and the local path is put back for a retry.
                        string localPath = item.Path;
                        // Builds the name the server stores the file under: the folder Questions,
                        // a subfolder named with yyyyMMdd, then a yyyyMMddHHmmss stamp, the output
                        // of GenerateRandomNumber(6) and the original file extension. For example,
                        // a local .docx becomes Questions\<day>\<stamp><digits>.docx.
                        item.Path = "Questions" + "\\" + DateTime.Now.ToString("yyyyMMdd") + "\\" + DateTime.Now.ToString("yyyyMMddHHmmss") + BeSpeakEditWindowVM.GenerateRandomNumber(6) + System.IO.Path.GetExtension(item.Path);
                        QuestionAttachmentClient.Current.AddQuestionAttachment(item, bytes);
                        item.Path = localPath;

                    }
                }
            }
            catch (System.IO.IOException)
            {
                MessageBox.Show("文件被占用，请先关闭文件！");
                return false;
            }
            // Only a true result from the service awards points, through AddScore with the ZXWDTW
            // mark.
            bool added = QuestionsClient.Current.AddQuestion(Question);
            if (added)
            {
                MessageBox.Show("提问问题成功！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Information);
                //积分规则
                AddScore.CustomerAddScore(ModelMark.ZXWDTW);
                return true;
            }
            else
            {
                MessageBox.Show("提问问题失败", "系统提示", MessageBoxButton.OK, MessageBoxImage.Information);
                return false;
            }

        }

        /// <summary>
        /// Copies the current attachments into a QuestionAttachmentWindow and shows it modally. It
        /// then takes the dialog's collection as the new QueAttList, so whatever that collection
        /// holds after the dialog closes becomes the attachment list.
        /// </summary>
        private void AddAttachmentCommandExecute()
        {
            QuestionAttachmentWindow qaw = new QuestionAttachmentWindow();
            foreach (QuestionAttachment item in QueAttList)
            {
                qaw.QueAttList.Add(item);
            }
            qaw.ShowDialog();
            QueAttList = qaw.QueAttList;
           
        }
        #region  选择产品列表事件


        /// <summary>
        /// Runs when the product selection changes. A blank or whitespace product empties both the
        /// module list and the version list.
        /// </summary>
        private void SelectionChangedCommandExecute()
        {
            if (string.IsNullOrWhiteSpace(Question.Product))
            {
                FunctionVersion = new ObservableCollection<FunctionalVersion>();
                FuncModulesList = new ObservableCollection<FunctionalModules>();
            }
            else
            {
                // Clears the list first, so the old product's modules are gone before the service
                // call returns.
                FuncModulesList = new ObservableCollection<FunctionalModules>();
                
                // Fetches the modules for the selected product by the product id held in
                // Question.Product.
                List<FunctionalModules> funcModuleList = ProductClient.Current.SelectFunctionalModelListClient(this.Question.Product);
                ObservableCollection<FunctionalModules> orderedModules = new ObservableCollection<FunctionalModules>();
                 
                // Local variable that hides the field of the same name. It holds the module named
                // 其它 so that module can be moved to the end of the list.
                FunctionalModules functionalModules = new FunctionalModules();
                
                // If several modules are named 其它, only the last one is kept. If none is, the
                // empty FunctionalModules created above is appended instead.
                foreach (var item in funcModuleList)
                {
                    if (item.FuncationalModelName == "其它")
                    {

                        functionalModules = item;
                    }else 
                      orderedModules.Add(item);
                }
                orderedModules.Add(functionalModules);
                FunctionalModules blankModule = new FunctionalModules();
                blankModule.FuncationalModelName = "";
                // A blank entry is put first so that the list can show no selection. For example,
                // modules [A, 其它, B] become ["", A, B, 其它].
                orderedModules.Insert(0, blankModule);
                
                FuncModulesList = orderedModules;

                // Versions are fetched with a query whose only field set is ProductID. A blank
                // version is inserted at index 0, and the result is copied into an
                // ObservableCollection for binding.
                FunctionVersion = new ObservableCollection<FunctionalVersion>();
                FunctionalVersion fv = new FunctionalVersion();
                fv.ProductID = Question.Product;
                List<FunctionalVersion> list = FunctionalVersionClient.Current.SelectFunctionalVersion(fv);
                FunctionalVersion blankVersion = new FunctionalVersion();
                blankVersion.FunctionalVersionName = "";
                list.Insert(0, blankVersion);
                ObservableCollection<FunctionalVersion> lst = new ObservableCollection<FunctionalVersion>();
                foreach (var item in list)
	            {
                    lst.Add(item);
	            }
                FunctionVersion =lst ;
            }
        }
        #endregion
        #region  属性

        /// <summary>
        /// None of the command properties below raise PropertyChanged, so they must be assigned
        /// before the view binds to them. The constructor does this for CloseCommand,
        /// SelectionChangedCommand and AddAttachmentCommand.
        /// </summary>
        public DelegateCommand TiWenQuestionCommand
        {
            get { return tiWenQuestionCommand; }
            set { tiWenQuestionCommand = value; }
        }
        public DelegateCommand CloseCommand
        {
            get { return closeCommand; }
            set { closeCommand = value; }
        }
        public DelegateCommand SelectionChangedCommand
        {
            get { return selectionChangedCommand; }
            set { selectionChangedCommand = value; }
        }
        public DelegateCommand AddAttachmentCommand
        {
            get { return addAttachmentCommand; }
            set { addAttachmentCommand = value; }
        }
        /// <summary>
        /// 问题模块
        /// </summary>
        public ObservableCollection<FunctionalModules> FuncModulesList
        {
            // The getter never returns null. On first read it creates and keeps an empty
            // collection without raising a change notification.
            get
            {
                if (funcmodulesList == null)
                {
                    funcmodulesList = new ObservableCollection<FunctionalModules>();
                }
                return funcmodulesList;
            }
            set
            {
                funcmodulesList = value;
                this.RaisePropertyChanged("FuncModulesList");
            }
        }

        /// <summary>
        /// 问题附件
        /// </summary>
        public ObservableCollection<QuestionAttachment> QueAttList
        {
            // Reading this getter before anything is set creates the empty list that
            // AddAttachmentCommandExecute and the submit loop walk through.
            get
            {
                if (queattlist == null)
                {
                    queattlist = new ObservableCollection<QuestionAttachment>();
                }
                return queattlist;
            }
            set
            {
                queattlist = value;
                this.RaisePropertyChanged("QueAttList");
            }
        }
        /// <summary>
        /// 我要提问model
        /// </summary>
        public Question Question
        {
            // The new Question is assigned through the setter, so PropertyChanged fires the first
            // time the property is read.
            get
            {
                if (question == null)
                {
                    Question = new Question();
                    // Creates the single detail whose content is checked and filled in during
                    // submit.
                    Question.QuesDetail = new QuestionDetail[] { new QuestionDetail() };
                }
                return question;
            }
            set
            {
                question = value;
                this.RaisePropertyChanged("Question");
            }
        }



        /// <summary>
        /// 问题类型列表
        /// </summary>
        public List<QuestionType> QuestionType
        {
            // Each read calls the service again and puts a blank entry at index 0. So a list
            // passed to the setter is replaced on the next read, and every read makes a new remote
            // call.
            get
            {
                questionType = QuestionTypeClient.Current.SelectAllQuestionType();
                QuestionType qt = new QuestionType() { TypeName = "" };
                questionType.Insert(0, qt);
                return questionType;
            }
            set
            {
                questionType = value;
                this.RaisePropertyChanged("QuestionType");
            }
        }

        /// <summary>
        /// 产品列表
        /// </summary>
        public List<Product> ProList
        {
            get
            {
                // Stays null until LoadProductList runs, which the constructor does.
                return proList;
            }
            set
            {
                proList = value;
                this.RaisePropertyChanged("ProList");
            }
        }

        /// <summary>
        /// 功能模块
        /// </summary>
        public FunctionalModules FunctionalModules
        {
            // Lazily created and separate from the module the user picks, which is stored as
            // Question.ProductModelID.
            get
            {
                if (functionalModules == null)
                {
                    functionalModules = new FunctionalModules();
                }
                return functionalModules;
            }
            set
            {
                functionalModules = value;
                this.RaisePropertyChanged("FunctionalModules");
            }
        }
        /// <summary>
        /// 产品版本
        /// </summary>
        public ObservableCollection<FunctionalVersion> FunctionVersion
        {
            // Replaced as a whole by SelectionChangedCommandExecute, so the setter's notification
            // is what refreshes the view.
            get
            {
                if (functionversion == null)
                {
                    functionversion = new ObservableCollection<FunctionalVersion>();
                }
                return functionversion;
            }
            set
            {
                functionversion = value;
                this.RaisePropertyChanged("FunctionVersion");
            }
        }
        /// <summary>
        /// 产品焦点
        /// </summary>
        public bool ProductIsFocused
        {
            // The focus flags below are only ever set to true in this class. Their setters raise
            // PropertyChanged even when the value does not change, so setting true again notifies
            // the view again.
            get { return productIsFocused; }
            set
            {
                productIsFocused = value;
                this.RaisePropertyChanged("ProductIsFocused");
            }
        }

        /// <summary>
        /// 问题标题
        /// </summary>
        public bool TitleIsFocused
        {
            get { return titleIsFocused; }
            set
            {
                titleIsFocused = value;
                this.RaisePropertyChanged("TitleIsFocused");
            }
        }
        /// <summary>
        /// 问题内容
        /// </summary>
        public bool ContentIsFocused
        {
            get { return contentIsFocused; }
            set
            {
                contentIsFocused = value;
                this.RaisePropertyChanged("ContentIsFocused");
            }
        }
        /// <summary>
        /// 私密问题
        /// </summary>
        public bool Open
        {
            // Read by TiWenQuestionCommandExecute to choose the Open code stored on the question.
            get { return open; }
            set
            {
                open = value;
                this.RaisePropertyChanged("Open");
            }
        }
        /// <summary>
        /// 紧急程度集合
        /// </summary>
        public Dictionary<int, string> UrgencyDegreeList
        {
            // Built on first read. Its keys are the urgency values 0 and 1.
            get
            {
                if (urgencyDegreeList == null)
                {
                    InitUrgencyDegree();
                }
                return urgencyDegreeList;
            }
            set
            {
                urgencyDegreeList = value;
                this.RaisePropertyChanged("UrgencyDegreeList");
            }
        }

        /// <summary>
        /// 初始化紧急程度
        /// </summary>
        private void InitUrgencyDegree()
        {
            // Key 0 is the normal level and key 1 is the urgent level.
            urgencyDegreeList = new Dictionary<int, string>();
            urgencyDegreeList.Add(0, "一般");
            urgencyDegreeList.Add(1, "紧急");
        }

        /// <summary>
        /// 用户model
        /// </summary>
        private Customer user;
        /// <summary>
        /// The constructor sets this to the logged-in customer. If it is never set, a read returns
        /// a new empty Customer.
        /// </summary>
        public Customer User
        {
            get
            {
                // If no customer is set, this creates an empty one, so User.TelPhone, UnitName and
                // CompanyID can be read without a null check.
                if (user == null)
                {
                    user = new Customer();
                }
                return user;
            }
            set
            {
                user = value;
                this.RaisePropertyChanged("User");
            }
        }

        /// <summary>
        /// 用户集合
        /// </summary>
        private List<Customer> lstUser;
        /// <summary>
        /// Holds one entry, the current customer, put there by LoadUser.
        /// </summary>
        public List<Customer> LstUser
        {
            get
            {
                if (lstUser == null)
                {
                    lstUser = new List<Customer>();
                }
                return lstUser;
            }
            set
            {
                lstUser = value;
                this.RaisePropertyChanged("LstUser");
            }
        }
        /// <summary>
        /// 加载用户信息
        /// </summary>
        private void LoadUser()
        {
            // The same Customer instance goes into both LstUser and User, so a change made through
            // one shows through the other.
            Customer cus = Common.CommonData.Instance.CustomerInfo as Customer;
            List<Customer> cuses = new List<Customer>();
            cuses.Add(cus);
            LstUser = cuses;
            User = cus;
        }
        #endregion
        private DelegateCommand tiWenQuestionCommand;
        private DelegateCommand closeCommand;
        private DelegateCommand selectionChangedCommand;
        private DelegateCommand addAttachmentCommand;
    }
}
