/*
 * Drives a VIP application form for the signed-in customer. The constructor fetches the stored
 * customer record, prefills the form's contact and service fields from it, and binds
 * JoinVIPCommand to JoinVip. JoinVip checks three required fields and submits the record through
 * CustomerClient. On success it raises the static MyChange event, and it reports the outcome
 * through ResultAct, which must be assigned before the command runs.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Microsoft.Practices.Prism.ViewModel;
using FENTERIO.Client.CustomerSrv;
using FENTERIO.Client;
using Microsoft.Practices.Prism.Commands;
using System.Windows.Input;
using System.Windows;
using Common;
using FENTERIO.Common;

namespace FENTERIO.ClientSide.ViewModels
{
    public class JoinVIPViewModel:NotificationObject
    {
        private Customer _customer;

        /// <summary>
        /// Called with the message to show and whether the request succeeded, after both validation
        /// failures and service results.
        /// </summary>
        public Action<string, bool> ResultAct;

        /// <summary>
        /// Static backing delegate for MyChange, shared by all instances and replaced atomically by
        /// the event accessors.
        /// </summary>
        private static VIPChange myChange;//事件实例
        public JoinVIPViewModel()
        {
            Load();
        }
        private void Load()
        {
            Customer c = CommonData.Instance.CustomerInfo as Customer;
            Customer stored = CustomerClient.Current.GetCustomerByCustomerID(c);
            // Assigning through the property raises PropertyChanged once. The next two lines then
            // edit that same object, so the form's ContactWay and AgreementKey start as the stored
            // TelPhone and ServiceNO.
            customer = stored;
            customer.ContactWay = stored.TelPhone;
            customer.AgreementKey = stored.ServiceNO;
            JoinVIPCommand = new DelegateCommand(JoinVip);
        }

        public Customer customer
        {
            get
            {
                // Creates an empty Customer on first read so bindings get a non-null object even
                // before Load assigns one.
                if (_customer == null)
                {
                    _customer = new Customer();
                }
                 return _customer;
            }
            set
            {
                _customer = value;
                RaisePropertyChanged("customer");
            }
        }

        public static event VIPChange MyChange
        {
            add
            {
                VIPChange ec;
                VIPChange oec = myChange;
                VIPChange cur;
                // Lock-free subscribe: Combine builds a new delegate, and CompareExchange stores
                // it only if myChange still holds the one just read. Otherwise the loop retries with
                // the newer value, so a concurrent subscription is not lost.
                do
                {
                    cur = oec;
                    ec = (VIPChange)Delegate.Combine(cur, value);
                    oec = Interlocked.CompareExchange(ref myChange, ec, cur);
                }
                while (!ReferenceEquals(oec, cur));
            }
            remove
            {
                VIPChange ec;
                VIPChange oec = myChange;
                VIPChange cur;
                // Same retry loop using Delegate.Remove. Removing a handler that was never added
                // leaves myChange unchanged, and removing the last one sets it to null.
                do
                {
                    cur = oec;
                    ec = (VIPChange)Delegate.Remove(cur, value);
                    oec = Interlocked.CompareExchange(ref myChange, ec, cur);
                } while (!ReferenceEquals(oec, cur));
            }
        }

        #region 命令
        /// <summary>
        /// 加入VIP
        /// </summary>
        public ICommand JoinVIPCommand
        {
            get;
            set;
        }
        #endregion

        public void JoinVip()
        {
            string msg;
            // A failed check reports its message with false and skips the service call.
            if (!validateData(out msg))
            { 
                ResultAct(msg,false);
                return;
            }
           bool result=  CustomerClient.Current.RegisterVIP(customer);
            // Subscribers are notified with the customer ID before ResultAct runs.
            if (result)
                ChangeEvent(customer.ID);
            ResultAct(result ? "您的申请已经提交成功，工作人员将在二个工作日内与您联系确认，请稍等" : "申请失败", result);
        }

        private bool validateData(out string message)
        {
           message= string.Empty;
           
           try
           {
               // Checks stop at the first empty field, so with UnitName and ContactWay both empty
               // only "单位名称不能为空!" is reported.
               validate("单位名称", customer.UnitName);

               validate("联系方式", customer.ContactWay);
                validate("服务编号", customer.AgreementKey);
               return true;
           }
           catch (Exception ex)
           {
               message = ex.Message;
               return false;
           }


         
        }

        private void validate(string message, string text)
        {
            // Text made only of whitespace counts as filled.
            if (string.IsNullOrEmpty(text))
            {
                throw new Exception(message + "不能为空!");
            }
        }


        /// <summary>
        /// vip
        /// </summary>
        /// <param name="cuid"></param>
        public static void ChangeEvent(string cuid)
        {
            // myChange is null while nobody is subscribed. Being static, every subscriber hears
            // changes from any view model instance. It is read once, so a handler removed meanwhile cannot
            // leave a null to call.
            VIPChange handler = myChange;
            if (handler != null)
                handler(cuid);
        }
        //   切换vip
        public delegate void VIPChange(string cuid);
    }
}
