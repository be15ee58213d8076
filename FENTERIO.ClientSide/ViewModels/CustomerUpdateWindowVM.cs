/*
 * Backs the window where the logged-in customer edits their profile. The constructor first runs
 * Load, which fetches the stored record using the session's CustomerInfo. Load also fills the
 * photo bytes and the sex radio flags, records the original product line and loads the product
 * lines. Update checks the required fields in nested order and normalises the birthday before
 * calling UpdateCustomer. After a successful update it raises the static MyChange event if the
 * product line changed, stores Customer back into the session, and calls WindowClose.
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
    class CustomerUpdateWindowVM : NotificationObject
    {
        /// <summary>
        /// Called by Update after a successful save, without a null check, so the view must assign
        /// it.
        /// </summary>
        public Action WindowClose;

        /// <summary>
        /// Load runs before the commands are created, so Customer, the sex flags and the product
        /// lines are filled in before bindings read them.
        /// </summary>
        public CustomerUpdateWindowVM()
        {
            Load();
            UpdateCommand = new DelegateCommand(this.Update);
            RadiobtnForSex = new DelegateCommand<string>(ForSex);
            OpenIconCommand = new DelegateCommand(OpenIcon);
            Agencys = Client.CustomerServiceCodeClient.Current.SelectAllAgencys();
        }
        private Customer customer;

        /// <summary>
        /// The getter creates an empty Customer on demand, so bindings never read null through the
        /// property. Code that uses the customer field directly does not get this.
        /// </summary>
        public Customer Customer
        {
            get
            {
                if (customer == null)
                {
                    customer = new Customer();
                }
                return customer;
            }
            set
            {
                customer = value;
                this.RaisePropertyChanged("Customer");
            }
        }

        /// <summary>
        /// CheckMan and CheckWoMan are set only by Load, from the loaded Sex value; for any other
        /// value neither is changed, and ForSex does not update them.
        /// </summary>
        bool checkMan;
        public bool CheckMan
        {
            get
            {
                return checkMan;
            }
            set
            {
                checkMan = value;
                this.RaisePropertyChanged("CheckMan");
            }
        }
        bool checkWoMan;
        public bool CheckWoMan
        {
            get
            {
                return checkWoMan;
            }
            set
            {
                checkWoMan = value;
                this.RaisePropertyChanged("CheckWoMan");
            }
        }

        private byte[] iconShow;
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
        /// Holds the ProductID as loaded, so Update can tell whether the product line changed.
        /// </summary>
        string producttype;
        private List<ProductType> protypelist;
        public List<ProductType> ProTypeList
        {
            get
            {
                // The sample product line is added once to each list set.
                if (!this.protypelist.Contains(ProType))
                {
                    // The sample entry also becomes ProType, which raises its change notification
                    // while the list is being read.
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

        /// <summary>
        /// 用户所属产线变更事件
        /// </summary>
        public delegate void ChangeProductType(string EventChangeProductType);


        /// <summary>
        /// Static, so one handler list is shared by every instance; MyChangeProductTypeEvent does
        /// nothing when no handler is attached.
        /// </summary>
        public static event ChangeProductType MyChange;

        public static void MyChangeProductTypeEvent(string typeId)
        {
            if (MyChange != null)
                MyChange(typeId);
        }
        DelegateCommand updateCommand;
        public DelegateCommand UpdateCommand
        {
            get { return updateCommand; }
            set { updateCommand = value; }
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

        /// <summary>
        /// Fields are checked in order: UserName, Email, Name, UnitName, TelPhone, Birthday, then
        /// ServiceDepartment. The first empty one shows a message, is nulled and refreshes the
        /// bindings. A whitespace-only value passes, because IsNullOrEmpty is used.
        /// </summary>
        public void Update()
        {
            if (!string.IsNullOrEmpty(customer.UserName))
            {
                if (!string.IsNullOrEmpty(customer.Email))
                {
                    if (!string.IsNullOrEmpty(customer.Name))
                    {
                        if (!string.IsNullOrEmpty(customer.UnitName))
                        {
                            if (!string.IsNullOrEmpty(customer.TelPhone))
                            {
                                // A non-empty birthday is normalised to
                                // SysConst.BUSINESSDATEFORMATE before sending; text that is no
                                // date is reported and nothing is sent.
                                if (!string.IsNullOrEmpty(Customer.Birthday))
                                {
                                    DateTime birthday;
                                    if (!DateTime.TryParse(Customer.Birthday, out birthday))
                                    {
                                        MessageBox.Show("请输入正确的出生日期");
                                        return;
                                    }
                                    // The normalised birthday stays in Customer even if the
                                    // ServiceDepartment check below then fails.
                                    Customer.Birthday = birthday.ToString(Common.SysConst.BUSINESSDATEFORMATE);
                                }
                                if (!string.IsNullOrEmpty(customer.ServiceDepartment))
                                {
                                    try
                                    {
                                       
                                        // When the service returns false or throws, a message is
                                        // shown, the window stays open and the session's
                                        // CustomerInfo is left unchanged.
                                        if (FENTERIO.Client.CustomerClient.Current.UpdateCustomer(Customer))
                                        {
                                            // Compares against the ProductID recorded in Load; for
                                            // example, a line changed from one ID to another
                                            // raises MyChange with the new ID, before the message
                                            // box.
                                            if (producttype != Customer.ProductID)
                                            {
                                                MyChangeProductTypeEvent(Customer.ProductID);
                                            }
                                            MessageBox.Show("修改用户信息成功！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                                            // The session now points at this edited object, so
                                            // later readers of CustomerInfo see the saved values.
                                            Common.CommonData.Instance.CustomerInfo = Customer;
                                            WindowClose();
                                        }
                                        else
                                        {
                                            MessageBox.Show("修改用户信息失败！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                                        }
                                    }
                                    catch
                                    {
                                        MessageBox.Show("修改用户信息失败！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                                    }

                                }
                                else
                                {
                                    MessageBox.Show("请选择常联系机构");
                                    customer.ServiceDepartment = null;
                                    Customer = Customer;
                                }
                            }
                            else
                            {
                                MessageBox.Show("请输入正确的联系电话");
                                customer.TelPhone = null;
                                Customer = Customer;
                            }
                        }
                        else
                        {
                            MessageBox.Show("请输入正确的单位名称");
                            customer.UnitName = null;
                            Customer = Customer;
                        }
                    }
                    else
                    {
                        MessageBox.Show("请输入正确的姓名");
                        customer.Name = null;
                        Customer = Customer;
                    }
                }
                else
                {
                    MessageBox.Show("请输入正确的Email");
                    customer.Email = null;
                    Customer = Customer;
                }
            }
            else
            {
                MessageBox.Show("请输入正确的用户名");
                customer.UserName = null;
                customer.Password = null;
                Customer = Customer;
            }
        }
        void ForSex(string sex)
        {
            Customer.Sex = sex;
        }
        /// <summary>
        /// 初始化用户信息
        /// </summary>
        void Load()
        {
            // The session's customer serves only as the lookup key; the service returns the stored
            // record, which replaces the form's data.
            Customer loggedIn = Common.CommonData.Instance.CustomerInfo as Customer;
            Customer = Client.CustomerClient.Current.GetCustomerByCustomerID(loggedIn);
            // Tests the field rather than the property, so a null result from the service is
            // detected instead of being hidden by the getter's lazy creation.
            if (customer == null)
            {
                MessageBox.Show("未查出用户信息！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }
            #region 用户头像
            // The stored photo ID is turned into image bytes for display in CustomerPhoto.
            customer.CustomerPhoto = LoadIcon.LoadIconByID(customer.Photo);
            #endregion
            if (customer.Sex == "男")
            {
                CheckMan = true;
                CheckWoMan = false;
            }
            else if (customer.Sex == "女")
            {
                CheckMan = false;
                CheckWoMan = true;
            }
            // Recorded before any edit, so Update compares the final ProductID with the value from
            // the server.
            this.producttype = customer.ProductID;
            ProTypeList = Client.ProductTypeClient.Current.GetAllProductType();


        }

        /// <summary>
        /// 修改头像
        /// </summary>
        void OpenIcon()
        {
            // Type "2" selects user icons; only a confirmed dialog changes the photo ID and the
            // displayed bytes, and Customer is reassigned so the bound image refreshes.
            SelectIconWindow windows = new SelectIconWindow();
            windows.IconType = "2";
            if (windows.ShowDialog() == true)
            {
                customer.Photo = windows.IconID;
                Customer.CustomerPhoto = windows.Icon;
                Customer = Customer;
            }
        }

    }
}
