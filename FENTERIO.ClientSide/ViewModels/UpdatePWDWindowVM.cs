/*
 * Runs a password change for the logged-in customer. UpdatePWDCommand checks the three CheckPWD
 * fields in a fixed order: old, then new, then confirm, each for empty and then for a length of 6
 * to 20. It then checks that new and confirm match. Only the first failure is shown, and the
 * matching focus flag is raised. When all checks pass, the customer ID is taken from CommonData.
 * The old and new passwords are encoded in place and sent to CustomerClient, and the dialog is
 * closed through the action given to the constructor.
 */
using FENTERIO.Client.CustomerSrv;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.ViewModel;
using System;
using System.Windows.Input;
using System.Windows;
using Common;
using FENTERIO.Common;
using FENTERIO.Client;
using System.Windows.Controls;
namespace FENTERIO.ClientSide.ViewModels
{
    class UpdatePWDWindowVM : NotificationObject
    {
        /// <summary>
        /// closeAction is kept and invoked only after a request has been sent to the service, so
        /// the caller decides how the window actually closes.
        /// </summary>
        public UpdatePWDWindowVM(Action closeAction)
        {

            this.UpdatePWDCommand = new DelegateCommand(this.UpdatePWDCommandExecute);
            this.closeAction = closeAction;
        }


        private void UpdatePWDCommandExecute()
        {
            // The null-or-empty test must come before the length test, because the length test
            // reads OldPWD.Length. Example: "abc" passes this test but fails the next one, since 3
            // is less than 6.
            if (this.CheckPWD.OldPWD == "" || this.CheckPWD.OldPWD == null)
            {
                System.Windows.MessageBox.Show("旧密码框不能为空！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                // Only a bound view can use this flag, so RaisePropertyChanged in its setter is
                // what lets the view move focus to the faulty box.
                this.OldPWDIsFocused = true;
            }
            else if (this.CheckPWD.OldPWD.Length < 6 || this.CheckPWD.OldPWD.Length > 20)
            {
                System.Windows.MessageBox.Show("旧密码的长度为6-20位！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                this.OldPWDIsFocused = true;
            }
            else if (this.CheckPWD.NewPWD == "" || this.CheckPWD.NewPWD == null)
            {
                System.Windows.MessageBox.Show("新密码框不能为空！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                this.NewPWDIsFocused = true;
            }
            else if (this.CheckPWD.NewPWD.Length < 6 || this.CheckPWD.NewPWD.Length > 20)
            {
                System.Windows.MessageBox.Show("新密码的长度为6-20位！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                this.NewPWDIsFocused = true;
            }
            else if (this.CheckPWD.CheckNewPWD == "" || this.CheckPWD.CheckNewPWD == null)
            {
                System.Windows.MessageBox.Show("确认新密码框不能为空！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                this.CheckNewPWDIsFocused = true;
            }
            else if (this.CheckPWD.CheckNewPWD.Length < 6 || this.CheckPWD.CheckNewPWD.Length > 20)
            {
                System.Windows.MessageBox.Show("确认新密码的长度为6-20位！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                this.CheckNewPWDIsFocused = true;
            }
            else if (this.CheckPWD.NewPWD != this.CheckPWD.CheckNewPWD)
            {
                System.Windows.MessageBox.Show("两次输入的密码不一致！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                this.NewPWDIsFocused = true;
            }
            else
            {
                // Assumes CommonData.Instance.CustomerInfo holds a Customer. The "as" cast yields
                // null otherwise, and reading ID then throws.
                this.CheckPWD.CustomerID = (CommonData.Instance.CustomerInfo as Customer).ID;

            Encryption4Net.Encryption encry4net = new Encryption4Net.Encryption();
            // OldPWD and NewPWD are overwritten with their encoded form, so after this point
            // CheckPWD no longer holds the typed text.
            this.CheckPWD.OldPWD= encry4net.EnCode(this.CheckPWD.OldPWD);
           this.CheckPWD.NewPWD= encry4net.EnCode(this.CheckPWD.NewPWD);
                if (CustomerClient.Current.UpdateCustomerPwd(this.CheckPWD))
                {
                    System.Windows.MessageBox.Show("修改密码成功！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    System.Windows.MessageBox.Show("修改密码失败！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                // Closing happens after both success and failure, but never after a validation
                // message, so the user can correct input and retry.
                this.closeAction.Invoke();
            }
        }
         Action  closeAction;
        private CheckPWD checkPWD;
        /// <summary>
        /// Created on first read so that bindings and the validation chain never see a null
        /// CheckPWD.
        /// </summary>
        public CheckPWD CheckPWD
        {
            get
            {
                if (this.checkPWD == null)
                {
                    this.checkPWD = new CheckPWD();
                }
                return this.checkPWD;
            }
            set
            {
                this.checkPWD = value;
                this.RaisePropertyChanged("CheckPWD");
            }
        }

        private bool oldPWDIsFocused;
        public bool OldPWDIsFocused
        {
            get { return this.oldPWDIsFocused; }
            set
            {
                this.oldPWDIsFocused = value;
                this.RaisePropertyChanged("OldPWDIsFocused");
            }
        }
        private bool newPWDIsFocused;
        public bool NewPWDIsFocused
        {
            get { return this.newPWDIsFocused; }
            set
            {
                this.newPWDIsFocused = value;
                this.RaisePropertyChanged("NewPWDIsFocused");
            }
        }
        private bool checkNewPWDIsFocused;
        public bool CheckNewPWDIsFocused
        {
            get { return this.checkNewPWDIsFocused; }
            set
            {
                this.checkNewPWDIsFocused = value;
                this.RaisePropertyChanged("CheckNewPWDIsFocused");
            }
        }

        public ICommand UpdatePWDCommand { get; set; }


    }
}
