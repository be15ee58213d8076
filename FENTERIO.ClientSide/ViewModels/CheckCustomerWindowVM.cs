/*
 * Backs a window where a customer proves who they are before changing a password. The user name,
 * sex, name and email entered are checked in order, and the first missing field stops the check
 * with a message box. Once all four are filled, the customer object is sent to
 * CustomerClient.Current.CustomerFindPassword. On exactly one match, that customer is stored in
 * Common.CommonData.Instance.CustomerInfo, this window is closed and the change-password window is
 * opened, whose view model reads that shared value.
 */
using FENTERIO.Client.CustomerSrv;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.ViewModel;
using System;
using System.Collections.Generic;
using System.Windows.Input;
using System.Windows;

namespace FENTERIO.ClientSide.ViewModels
{
    class CheckCustomerWindowVM : NotificationObject
    {
        /// <summary>
        /// 构造函数。
        /// </summary>
        public CheckCustomerWindowVM(Action closeAction) 
        {
            // Supplied by the owning window so the view model can close it without holding a
            // reference to the view.
            this.closeAction = closeAction;

            this.CheckCommand = new DelegateCommand(this.CheckCommandExecute);
            // The radio buttons pass their sex value as the command parameter, and ForSexExecute
            // writes it straight onto the customer.
            this.RadiobtnForSex = new DelegateCommand<string>(this.ForSexExecute);
        }

        /// <summary>
        /// 检测命令。
        /// </summary>
        public DelegateCommand CheckCommand { get; set; }

        /// <summary>
        /// 性别的选择。
        /// </summary>
        public ICommand RadiobtnForSex { get; set; }

        /// <summary>
        /// 关闭窗口函数。
        /// </summary>
        private Action closeAction { get; set; }
        
        /// <summary>
        /// 客户信息。
        /// </summary>
        private Customer customer;

        /// <summary>
        /// 获取与设置客户信息。
        /// </summary>
        public Customer Customer 
        {
            get
            {
                if (this.customer == null)
                {
                    // Goes through the setter rather than the field, so the first read also raises
                    // PropertyChanged for the new empty customer.
                    this.Customer = new Customer();
                }
                return this.customer;
            }

            set
            {
                this.customer = value;
                this.RaisePropertyChanged("Customer");
            }
        }

        /// <summary>
        /// 选择性别方法。
        /// </summary>
        /// <param name="sex"></param>
        private void ForSexExecute(String sex)
        {
            // Reading Customer here creates the customer object if none exists yet.
            this.Customer.Sex = sex;
        }

        /// <summary>
        /// 验证所填信息是否与信息库中一致，一致跳转到查看密码界面，不一致则直接显示提示。
        /// </summary>
        private void CheckCommandExecute()
        {
            ///验证客户名是否为空并更新。
            if (this.customer.UserName == null)
            {
                MessageBox.Show("请输入正确的用户名!", "系统提示", MessageBoxButton.OK, MessageBoxImage.Information);
                this.customer.UserName = null;
                // Assigning the property to itself is how the view is told to refresh: the setter
                // raises PropertyChanged for "Customer" even though the object is the same, so the
                // cleared field shows up in bindings.
                this.Customer = this.Customer;
            }
            else
            {
                // Whitespace-only input is rejected: for example, "   " trims to "" and is cleared
                // to null.
                if (this.customer.UserName.Trim() == "")
                {
                    MessageBox.Show("用户名不能为空!", "系统提示", MessageBoxButton.OK, MessageBoxImage.Information);
                    this.customer.UserName = null;
                    this.Customer = this.Customer;
                }
                else
                {
                    ///验证客户性别是否为空并更新。
                    if (this.customer.Sex == null)
                    {
                        // Sex is only set by the radio-button command, so this only checks for
                        // null and leaves the field unchanged.
                        MessageBox.Show("请选择性别!", "系统提示", MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                    else
                    {
                        ///验证客户姓名是否为空并更新。
                        if (string.IsNullOrEmpty(this.customer.Name))
                        {
                            MessageBox.Show("请输入正确的姓名!", "系统提示", MessageBoxButton.OK, MessageBoxImage.Information);
                            this.customer.Name = null;
                            this.Customer = this.Customer;
                        }
                        else
                        {
                            ///验证Email是否为空并更新。
                            if (string.IsNullOrEmpty(this.customer.Email))
                            {
                                MessageBox.Show("请输入正确的Email!", "系统提示", MessageBoxButton.OK, MessageBoxImage.Information);
                                this.customer.Email = null;
                                this.Customer = this.Customer;
                            }
                            else
                            {
                                ///验证客户填写的信息是否与服务器存储的相一致。
                                List<Client.CustomerSrv.Customer> cus = Client.CustomerClient.Current.CustomerFindPassword(this.customer);
                                // A single match means the entered details identify exactly one
                                // account.
                                if (cus.Count == 1)
                                {
                                    // The change-password view model reads this shared value to
                                    // get the customer ID.
                                    Common.CommonData.Instance.CustomerInfo = cus[0];
                                    // This window is closed before the new one opens, and
                                    // ShowDialog blocks until the change-password window is
                                    // closed.
                                    this.closeAction();
                                    CustomerChangePasswordWindow cc = new CustomerChangePasswordWindow();
                                    cc.ShowDialog();
                                }
                                else if (cus.Count == 0)
                                {
                                    MessageBox.Show("没有查找到用户信息！不能进行修改，请尝试输入完整的信息！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Information);
                                }
                                else if (cus.Count > 1)
                                {
                                    // Several matches mean the entered details fit more than one
                                    // account, so the user is asked for the details given at
                                    // registration.
                                    MessageBox.Show("你输入的信息不够完整，请输入注册时填写的信息！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Information);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
