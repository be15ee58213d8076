/*
 * Edits the profile of the logged-in customer. The constructor fetches the customer from
 * CustomerClient before any command exists, stores it in UpdateUser, and sets two sex flags from
 * its Sex text. RadioButtonCommand writes its string parameter straight into UpdateUser.Sex.
 * UpdateUserCommand rewrites the birthday into SysConst.BUSINESSDATEFORMATE, sends the whole
 * UpdateUser to the service, and shows whether the update succeeded.
 */
using FENTERIO.Client.CustomerSrv;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.ViewModel;
using System;
using System.Windows.Input;
using FENTERIO.Client;
using System.Windows;
using Common;
using FENTERIO.Common;

namespace FENTERIO.ClientSide.ViewModels
{
    class UpdateUserControlViewModel : NotificationObject
    {
        public UpdateUserControlViewModel()
        {
            // Loading runs first. If the lookup returns null, UpdateUser stays the lazily created
            // empty Customer and both sex flags stay false.
            this.LoadUser();


            this.RadioButtonCommand = new DelegateCommand<string>(this.RadioButtonCommandExecute);

            this.UpdateUserCommand = new DelegateCommand(this.UpdateUserCommandExecute);
        }

        public ICommand RadioButtonCommand { get; set; }

        private Customer updateUser;
        /// <summary>
        /// The getter creates an empty Customer on first read so that bindings never receive null.
        /// </summary>
        public Customer UpdateUser
        {
            get
            {
                if (this.updateUser == null)
                {
                    this.updateUser = new Customer();
                }
                return this.updateUser;
            }
            set
            {
                this.updateUser = value;
                this.RaisePropertyChanged("UpdateUser");
            }
        }

        private bool checkMan;
        /// <summary>
        /// CheckMan and CheckWoMan are set only while loading. RadioButtonCommand changes
        /// UpdateUser.Sex but not these flags.
        /// </summary>
        public bool CheckMan
        {
            get { return this.checkMan; }
            set
            {
                this.checkMan = value;
                this.RaisePropertyChanged("CheckMan");
            }
        }
        private bool checkWoMan;
        public bool CheckWoMan
        {
            get { return this.checkWoMan; }
            set
            {
                this.checkWoMan = value;
                this.RaisePropertyChanged("CheckWoMan");
            }
        }

        public DelegateCommand UpdateUserCommand { get; set; }










        #region 函数

        /// <summary>
        /// 加载当前用户的信息
        /// </summary>
        private void LoadUser()
        {
            Customer logCustomer = CommonData.Instance.CustomerInfo as Customer;
            // The logged-in customer object is passed as the lookup key. A null result is the only
            // failure case handled below.
            Customer loadCustomer = CustomerClient.Current.GetCustomerByCustomerID(logCustomer);

            if (loadCustomer == null)
            {
                MessageBox.Show("未查出用户信息！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
            else
            {
                // Any Sex value other than "男" or "女", including null, leaves both flags at their
                // default false.
                if (loadCustomer.Sex == "男")
                {
                    this.CheckMan = true;
                    this.CheckWoMan = false;
                }
                else if (loadCustomer.Sex == "女")
                {
                    this.CheckMan = false;
                    this.CheckWoMan = true;
                }
                this.UpdateUser = loadCustomer;
            }
        }
        /// <summary>
        /// sex is the command parameter from the view and is stored unchecked.
        /// </summary>
        private void RadioButtonCommandExecute(string sex)
        {
            this.UpdateUser.Sex = sex;
        }
        private void UpdateUserCommandExecute()
        {
            // The birthday is parsed with the current culture and written back in the
            // BUSINESSDATEFORMATE form. An empty birthday is sent as it is; text that is no date
            // is reported and nothing is sent.
            if (!string.IsNullOrEmpty(this.UpdateUser.Birthday))
            {
                DateTime birthday;
                if (!DateTime.TryParse(this.UpdateUser.Birthday, out birthday))
                {
                    MessageBox.Show("请输入正确的出生日期！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                // The reformatted text is written back into UpdateUser, so it stays changed even
                // if the service call below fails.
                this.UpdateUser.Birthday = birthday.ToString(Common.SysConst.BUSINESSDATEFORMATE);
            }
            // UpdateCustomer's boolean decides the message only. Unlike the password dialog,
            // nothing is closed here.
            if (CustomerClient.Current.UpdateCustomer(this.UpdateUser))
            {
                MessageBox.Show("修改用户信息成功！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
            else
                MessageBox.Show("修改用户信息失败！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }
        #endregion


    }
}
