/*
 * Backs the change-password window, which checks the new password and its confirmation and then
 * submits the change for the customer held in Common.CommonData.Instance.CustomerInfo. Each failed
 * rule shows one message and sets a focus flag, so the view can move the cursor to the field at
 * fault. When both entries pass, the new password is encoded with Encryption4Net and sent with the
 * customer ID to CustomerClient.Current.ChangeCustomerPwd. The window closes after the result is
 * shown, whether the change succeeded or failed.
 */
using System;
using Microsoft.Practices.Prism.ViewModel;
using System.Windows.Input;
using Microsoft.Practices.Prism.Commands;
using FENTERIO.Client.CustomerSrv;
using System.Windows;

namespace FENTERIO.ClientSide.ViewModels
{
    class CustomerChangePasswordWindowVM : NotificationObject
    {
        private Action closeAction;

        /// <summary>
        /// 导入窗口关闭函数。
        /// </summary>
        public CustomerChangePasswordWindowVM(Action closeAction)
        {
            // The command has no CanExecute predicate, so it can always run, and all validation
            // happens inside UpdatePWDCommandExecute.
            this.UpdatePWDCommand = new DelegateCommand(this.UpdatePWDCommandExecute);
            this.closeAction = closeAction;
        }   

        /// <summary>
        /// 验证客户两次输入的新密码是否合规且一致，一致则加密后提交修改并提示结果，否则直接显示提示。
        /// </summary>
        private void UpdatePWDCommandExecute()
        {
            if (this.CheckPWD.NewPWD == "" || this.CheckPWD.NewPWD == null)
            {
                MessageBox.Show("新密码框不能为空！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Information);
                // The setter raises NewPWDIsFocused on every assignment, even when the value is
                // already true, so a repeated error can still move focus.
                this.NewPWDIsFocused = true;
            }
            else
            {
                // Both limits are inclusive: 6 and 20 characters pass, while 5 or 21 characters
                // are rejected.
                if (this.CheckPWD.NewPWD.Length < 6 || this.CheckPWD.NewPWD.Length > 20)
                {
                    MessageBox.Show("新密码的长度为6-20位！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Information);
                    this.NewPWDIsFocused = true;
                }
                else
                {
                    // The confirmation field is only checked after the new password has passed
                    // both of its checks.
                    if (this.CheckPWD.CheckNewPWD == "" || this.CheckPWD.CheckNewPWD == null)
                    {
                        MessageBox.Show("确认新密码框不能为空！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Information);
                        this.CheckNewPWDIsFocused = true;
                    }
                    else
                    {
                        if (this.CheckPWD.CheckNewPWD.Length < 6 || this.CheckPWD.CheckNewPWD.Length > 20)
                        {
                            MessageBox.Show("确认新密码的长度为6-20位！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Information);
                            this.CheckNewPWDIsFocused = true;
                        }
                        else
                        {
                            // The two entries are compared only after both are within 6–20
                            // characters, and the comparison is case-sensitive and exact.
                            if (this.CheckPWD.NewPWD != this.CheckPWD.CheckNewPWD)
                            {
                                MessageBox.Show("两次输入的密码不一致！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Information);
                                this.NewPWDIsFocused = true;
                            }
                            else
                            {
                                ///传入数据时获取预先客户对象，并对新密码加密处理。
                                this.CheckPWD.CustomerID = (Common.CommonData.Instance.CustomerInfo as Customer).ID;                               
                                // NewPWD is replaced with its encoded form, so the value sent to
                                // the service is encoded, and CheckNewPWD still holds the plain
                                // text.
                                this.CheckPWD.NewPWD = new Encryption4Net.Encryption().EnCode(this.CheckPWD.NewPWD); 
                                if (Client.CustomerClient.Current.ChangeCustomerPwd(this.CheckPWD))
                                {
                                    MessageBox.Show("修改密码成功！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Information);
                                }
                                else
                                {
                                    MessageBox.Show("修改密码失败！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Information);
                                }
                                // Runs after either result message, so a failed change also closes
                                // the window and the user must start again.
                                this.closeAction();
                            }
                        }
                    }
                }                
            }
        }
        
        /// <summary>
        /// 检测密码类。
        /// </summary>
        private CheckPWD checkPWD;

        /// <summary>
        /// 获取和设置检测密码类。
        /// </summary>
        public CheckPWD CheckPWD 
        {
            get
            {
                if (this.checkPWD == null)
                {
                    // Created on first read without raising PropertyChanged, so bindings first see
                    // an empty CheckPWD.
                    this.checkPWD = new CheckPWD();
                }
                return this.checkPWD;
            }

            set
            {
                this.checkPWD = value;
                // A new CheckPWD assigned here replaces everything the view was bound to.
                this.RaisePropertyChanged("CheckPWD");
            }
        }      
       
        /// <summary>
        /// 新密码焦点。
        /// </summary>
        private bool newPWDIsFocused;

        /// <summary>
        /// 获取和设设新密码焦点。
        /// </summary>
        public bool NewPWDIsFocused
        {
            get
            {
                return this.newPWDIsFocused;
            }

            set
            {
                this.newPWDIsFocused = value;
                this.RaisePropertyChanged("NewPWDIsFocused");
            }
        }

        /// <summary>
        /// 确认新密码焦点。
        /// </summary>
        private bool checkNewPWDIsFocused;

        /// <summary>
        /// 获取和设置确认新密码焦点。
        /// </summary>
        public bool CheckNewPWDIsFocused
        {
            get
            {
                return this.checkNewPWDIsFocused;
            }

            set
            {
                this.checkNewPWDIsFocused = value;
                this.RaisePropertyChanged("CheckNewPWDIsFocused");
            }
        }

        /// <summary>
        /// 确认修改密码命令。
        /// </summary>
        public ICommand UpdatePWDCommand { get; set; }
    }
}
