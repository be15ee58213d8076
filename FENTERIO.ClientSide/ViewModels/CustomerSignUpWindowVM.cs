/*
 * Backs the customer registration window. The constructor wires Prism commands and loads the
 * product lines and agencies from the services. The view binds its fields into the shared Customer
 * object. LostFocusUsername asks the service whether the user name is taken and stores the answer
 * in IsCheckUsername. SignUp then runs SignUpBool, which checks the fields one by one and reads
 * that flag. If every check passes, SignUpCustomer encodes the password, stamps an ID and a time,
 * sends the record, and on success calls WindowClose and clears the form.
 */
using FENTERIO.Client.CustomerSrv;
using FENTERIO.Client.ProductTypeSrv;
using FENTERIO.ClientSide.Tools;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.ViewModel;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;

namespace FENTERIO.ClientSide.ViewModels
{
    class CustomerSignUpWindowVM : NotificationObject
    {
        /// <summary>
        /// Invoked after a successful registration. SignUpCustomer calls it without a null check,
        /// so the view must assign it before the user can register.
        /// </summary>
        public Action WindowClose;
        /// <summary>
        /// ProTypeList is assigned here, after customer exists, because its getter reads the list
        /// field, so that field must be set before the view reads it.
        /// </summary>
        public CustomerSignUpWindowVM()
        {
            // With false, SignUpBool does not require a service number; the view has to set this
            // to true to make ServiceNO mandatory.
            isCheckVip = false;
            SignUpCommand = new DelegateCommand(SignUp);
            RadiobtnForSex = new DelegateCommand<string>(ForSex);
            OpenIconCommand = new DelegateCommand(OpenIcon);
            LostFocusUsernameCommand = new DelegateCommand(LostFocusUsername);
            SelectionChangedCommand = new DelegateCommand<string>(SelectionChangedCommandExecute);
            this.customer = new Customer();
            ProTypeList = Client.ProductTypeClient.Current.GetAllProductType();
            Agencys = Client.CustomerServiceCodeClient.Current.SelectAllAgencys();
        }
        /// <summary>
        /// Read only by SignUpBool: when true, a null, empty or whitespace ServiceNO stops
        /// registration.
        /// </summary>
        public bool isCheckVip { get; set; }
        private Customer customer;
        public Customer Customer
        {
            get
            {
                return customer;
            }
            set
            {
                customer = value;
                this.RaisePropertyChanged("Customer");
            }
        }
        private string rePassword;
        public string RePassword
        {
            get
            {
                return rePassword;
            }
            set
            {
                rePassword = value;
                this.RaisePropertyChanged("RePassword");
            }
        }



        /// <summary>
        /// Field initialisers run before the constructor body, so the default icon is shown at
        /// once; it uses the same "Default" ID that SignUpBool stores in Photo when the user picks
        /// no icon.
        /// </summary>
        private byte[] iconShow = LoadIcon.LoadIconByID("Default");
        public byte[] IconShow
        {
            get
            {
                return iconShow;
            }
            set
            {
                iconShow = value;
                this.RaisePropertyChanged("IconShow");
            }
        }

        /// <summary>
        /// Set by LostFocusUsername to a right or wrong image path, or to an empty string when the
        /// user name is blank.
        /// </summary>
        string checkUsernameInfoPath;
        public string CheckUsernameInfoPath
        {
            get
            {
                return checkUsernameInfoPath;
            }
            set
            {
                checkUsernameInfoPath = value;
                this.RaisePropertyChanged("CheckUsernameInfoPath");
            }
        }
        private string checkUsernameInfo;
        public string CheckUsernameInfo
        {
            get
            {
                return checkUsernameInfo;
            }
            set
            {
                checkUsernameInfo = value;
                this.RaisePropertyChanged("CheckUsernameInfo");
            }
        }
        /// <summary>
        /// IsOpenIcon becomes true only after the icon dialog confirms. IsCheckUsername starts
        /// true, so the duplicate check passes until LostFocusUsername has seen a taken or blank
        /// name.
        /// </summary>
        bool IsOpenIcon = false;
        bool IsCheckUsername = true;
        private List<ProductType> protypelist;
        public List<ProductType> ProTypeList
        {
            get
            {
                // The sample product line is added once to each list set.
                if (!this.protypelist.Contains(ProType))
                {
                    // The new sample entry is also stored in ProType, which raises a ProType
                    // change notification as a side effect of reading the list.
                    ProType = new ProductType();
                    ProType.ID = "GS/PS";
                    ProType.TypeName = "示例ERP-GS/PS";
                    this.protypelist.Add(ProType);
                }
                return protypelist;
            }
            set
            {
                this.protypelist = value;
                this.RaisePropertyChanged("ProTypeList");
            }
        }
        /// <summary>
        /// Holds the sample entry that the ProTypeList getter appends; the user's choice goes to
        /// Customer.ProductID through SelectionChangedCommandExecute instead.
        /// </summary>
        private ProductType protype;
        public ProductType ProType
        {
            get
            {
                return this.protype;
            }
            set
            {
                this.protype = value;
                this.RaisePropertyChanged("ProType");
            }
        }

        List<Client.CustomerServiceCodeSrv.Agency> agencys;
        public List<Client.CustomerServiceCodeSrv.Agency> Agencys
        {
            get
            {
                return agencys;
            }
            set
            {
                agencys = value;
                this.RaisePropertyChanged("Agencys");
            }
        }
        DelegateCommand signUpCommand;
        public DelegateCommand SignUpCommand
        {
            get { return signUpCommand; }
            set { signUpCommand = value; }
        }
        ICommand radiobtnForSex;
        public ICommand RadiobtnForSex
        {
            get { return radiobtnForSex; }
            set { radiobtnForSex = value; }
        }
        DelegateCommand openIconCommand;
        public DelegateCommand OpenIconCommand
        {
            get { return openIconCommand; }
            set { openIconCommand = value; }
        }
        ICommand lostFocusUsernameCommand;
        public ICommand LostFocusUsernameCommand
        {
            get { return lostFocusUsernameCommand; }
            set { lostFocusUsernameCommand = value; }
        }
        ICommand checkVipCommand;
        public ICommand CheckVipCommand
        {
            get
            {
                return checkVipCommand;
            }

            set
            {
                checkVipCommand = value;
            }
        }
        ICommand selectionChangedCommand;
        public ICommand SelectionChangedCommand
        {
            get { return selectionChangedCommand; }
            set { selectionChangedCommand = value; }
        }
        /// <summary>
        /// 注册
        /// </summary>
        void SignUp()
        {
            // Nothing is sent unless every check in SignUpBool passes; only then does the
            // Authentication value choose the path.
            if (SignUpBool())
            {
                if (Customer.Authentication != 4)
                {
                    this.SignUpCustomer();
                }
                else
                {
                    // For Authentication 4 the phone number is copied into ContactWay and the
                    // service number into AgreementKey before sending.
                    if (customer.TelPhone != null)
                    {
                        customer.ContactWay = customer.TelPhone;
                        customer.AgreementKey = customer.ServiceNO;
                        if (customer.ServiceNO != null && customer.ServiceNO.Trim() != "")
                        {
                            customer.Authentication = 4;
                        }
                        SignUpCustomer();
                    }
                    else
                    {
                        MessageBox.Show("请输入正确的联系电话");
                    }
                }
            }
        }
        /// <summary>
        /// 判断是否可以注册
        /// </summary>
        /// <returns></returns>
        bool SignUpBool()
        {
            // The checks run in a fixed order and stop at the first failure, which shows a
            // message. Some failures null the field, and Customer is assigned to itself so
            // RaisePropertyChanged refreshes the bound controls. Most fields are tested only for
            // null, so an empty string passes.
            if (customer.UserName == null)
            {
                MessageBox.Show("请输入正确的用户名");
                customer.UserName = null;
                customer.Password = null;
                Customer = Customer;
                return false;
            }
            if (customer.UserName.Trim() == "")
            {
                MessageBox.Show("用户名不能为空!", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                customer.UserName = null;
                Customer = Customer;
                return false;
            }
            // Reads the flag left by the last LostFocusUsername call; no service call is made
            // here.
            if (IsCheckUsername == false)
            {
                MessageBox.Show("用户名已被占用");
                return false;
            }
            // Length is counted in characters and both ends are allowed: "abc12" (5) fails,
            // "abc123" (6) passes, and 21 characters fail.
            if (customer.Password == null || customer.Password.Length < 6 || customer.Password.Length > 20)
            {
                MessageBox.Show("请输入6-20位密码");
                customer.Password = null;
                Customer = Customer;
                return false;
            }
            // Runs after the length check; on a mismatch both boxes are cleared, so the user
            // retypes both.
            if (this.customer.Password != this.RePassword)
            {
                MessageBox.Show("两次输入密码不一致");
                this.customer.Password = null;
                RePassword = null;
                Customer = Customer;
                return false;
            }
            if (customer.Email == null)
            {
                MessageBox.Show("请输入正确的电子邮件");
                customer.Email = null;
                Customer = Customer;
                return false;
            }
            if (customer.Name == null)
            {
                MessageBox.Show("请输入正确的姓名");
                customer.Name = null;
                Customer = Customer;
                return false;
            }
            if (customer.UnitName == null)
            {
                MessageBox.Show("请输入正确的单位名称");
                customer.UnitName = null;
                Customer = Customer;
                return false;
            }
            if (customer.Sex == null)
            {
                MessageBox.Show("请选择姓别");
                return false;
            }
            if (customer.TelPhone == null)
            {
                MessageBox.Show("请填写电话号码");
                return false;
            }
            // Only enforced when isCheckVip is set; whitespace counts as empty here, unlike the
            // null-only checks above.
            if (isCheckVip && string.IsNullOrWhiteSpace(customer.ServiceNO))
            {
                MessageBox.Show("请填写服务编号");
                return false;
            }

            // ProductID is filled by SelectionChangedCommandExecute, and ServiceDepartment by the
            // view's agency binding.
            if (customer.ProductID == null)
            {
                MessageBox.Show("请选择服所属产线");
                return false;
            }
            if (customer.ServiceDepartment == null)
            {
                MessageBox.Show("请选择常联系机构");
                return false;
            }
            // Without a chosen icon the photo ID falls back to "Default", the same ID used for the
            // initial IconShow.
            if (!IsOpenIcon)
            {
                Customer.Photo = "Default";
            }
            return true;
        }
        /// <summary>
        /// 执行用户注册
        /// </summary>

        void SignUpCustomer()
        {
            // A fresh GUID is made on every attempt, so a retry after failure sends a new ID.
            Customer.ID = Guid.NewGuid().ToString();// 偷换客户ID
            // The password is replaced in place by its encoded form. Every path that leaves
            // IsSignUp false ends in the failure branch, which nulls Password. A retry therefore
            // needs the password typed again, and an encoded value is never encoded twice.
            Customer.Password = new Encryption4Net.Encryption().EnCode(Customer.Password);
            Customer.RegisterTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            Client.CustomerServiceCodeSrv.CustomerServiceCode customerCode = Common.CommonData.Instance.CustomerServiceCodeInfo as Client.CustomerServiceCodeSrv.CustomerServiceCode;
            bool IsSignUp = false;
            // A non-zero Administrators value sends the record through AddCustomerAdmin, and zero
            // through AddCustomer.
            if (customer.Administrators != 0)
            {
                // A thrown call shows a message and leaves IsSignUp false, so the failure branch
                // below also runs and shows its own message.
                try
                {
                    IsSignUp = FENTERIO.Client.CustomerClient.Current.AddCustomerAdmin(Customer);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("请填写正确的注册信息！！");
                }
            }
            else
            {
                try
                {
                    IsSignUp = FENTERIO.Client.CustomerClient.Current.AddCustomer(Customer);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("请填写正确的注册信息！！");
                }
            }
            if (IsSignUp)
            {
                MessageBox.Show("注册成功");
                // WindowClose is called before the fields are cleared. Reassigning Customer at the
                // end makes the bindings show the emptied values.
                WindowClose();
                //初始化数据源
                customer.UserName = null;
                customer.Email = null;
                customer.Birthday = null;
                customer.Name = null;
                customer.Password = null;
                customer.QQ = null;
                customer.ServiceNO = null;
                customer.TelPhone = null;
                customer.Photo = null;
                iconShow = null;
                customer.UnitName = null;
                customer.Servicepersonnel = null;
                customer.ProductKey = null;
                customer.ServiceDepartment = null;
                this.RePassword = null;
                Customer = Customer;
            }
            else
            {
                MessageBox.Show("注册失败！");
                customer.Password = null;
                Customer = Customer;
            }
        }
        /// <summary>
        /// 用户性别
        /// </summary>
        /// <param name="sex"></param>
        void ForSex(string sex)
        {
            // The sex value comes from the radio button's command parameter; SignUpBool rejects a
            // null Sex, so a button must be chosen.
            Customer.Sex = sex;
        }
        /// <summary>
        /// 选择用户头像
        /// </summary>
        void OpenIcon()
        {
            // Type "2" selects user icons. Only a confirmed dialog stores the icon ID in Photo and
            // its bytes in IconShow, and sets IsOpenIcon so SignUpBool keeps this photo.
            SelectIconWindow windows = new SelectIconWindow();
            windows.IconType = "2";//加载用户头像
            if (windows.ShowDialog() == true)
            {
                customer.Photo = windows.IconID;
                IconShow = windows.Icon;
                Customer = Customer;
                IsOpenIcon = true;
            }
        }
        /// <summary>
        /// 登录用户时判断登录名是否存在
        /// </summary>
        void LostFocusUsername()
        {
            // The service returns the customers that match the user name; any entry means the name
            // is taken. A null or blank name is nulled in the form, clears the indicator and sets
            // the flag to false.
            if (customer.UserName != null)
            {
                if (customer.UserName.Trim() != "")
                {
                    List<Customer> customers = Client.CustomerClient.Current.CheckCustomerUsername(Customer);
                    if (customers.Count != 0)
                    {
                        CheckUsernameInfoPath = "/OBREVEX/Images/Wrong.png";
                        IsCheckUsername = false;
                        CheckUsernameInfo = "用户名重复";
                    }
                    else
                    {
                        CheckUsernameInfoPath = "/OBREVEX/Images/Right.png";
                        IsCheckUsername = true;
                        CheckUsernameInfo = null;
                    }
                }
                else
                {
                    customer.UserName = null;
                    Customer = Customer;
                    CheckUsernameInfoPath = "";
                    IsCheckUsername = false;
                }
            }
            else
            {
                customer.UserName = null;
                Customer = Customer;
                CheckUsernameInfoPath = "";
                IsCheckUsername = false;
            }
        }
        /// <summary>
        /// The id comes from the selection's command parameter and becomes the customer's product
        /// line; SignUpBool requires it to be non-null.
        /// </summary>
        private void SelectionChangedCommandExecute(string id)
        {
            Customer.ProductID = id;
        }


    }
}
