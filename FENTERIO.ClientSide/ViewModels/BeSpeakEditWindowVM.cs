using System;
using System.Collections.ObjectModel;
using System.Windows;
using FENTERIO.Client;
using FENTERIO.Client.BeSpeakSrv;
using FENTERIO.Client.CustomerSrv;
using FENTERIO.Client.QuestionAttachmentSrv;
using Microsoft.Practices.Prism.ViewModel;

namespace FENTERIO.ClientSide.ViewModels
{
    /// <summary>
    /// View model of the service booking form (ServiceTrackControl, BeSpeakEditWindow): the booking
    /// being filled in and its attachments, sent by SubmitCommandExecute.
    /// </summary>
    public class BeSpeakEditWindowVM : NotificationObject
    {
        public delegate void CloseWindow();

        /// <summary>
        /// Raised after a booking was sent, so a window showing the form can close.
        /// </summary>
        public event CloseWindow CloseWindowCommand;

        private static readonly Random random = new Random();
        private BeSpeak beSpeak;
        private ObservableCollection<BeSpeakAttachment> queAttList = new ObservableCollection<BeSpeakAttachment>();

        public BeSpeakEditWindowVM()
        {
            GetData();
        }

        public BeSpeak BeSpeak
        {
            get { return beSpeak; }
            set
            {
                beSpeak = value;
                RaisePropertyChanged("BeSpeak");
            }
        }

        /// <summary>
        /// The files to send with the booking; Path is the local file until it is sent.
        /// </summary>
        public ObservableCollection<BeSpeakAttachment> QueAttList
        {
            get { return queAttList; }
            set
            {
                queAttList = value;
                RaisePropertyChanged("QueAttList");
            }
        }

        /// <summary>
        /// Starts a new, empty booking with the signed-in customer's name and telephone.
        /// </summary>
        public void GetData()
        {
            Customer customer = Common.CommonData.Instance.CustomerInfo as Customer;
            BeSpeak = new BeSpeak();
            if (customer != null)
            {
                BeSpeak.CustomerName = customer.Name;
                BeSpeak.Tell = customer.TelPhone;
            }
        }

        /// <summary>
        /// Checks the form, uploads the attachments under the booking's id and stores the booking.
        /// True when the booking was stored; the first missing field is reported and nothing is
        /// sent.
        /// </summary>
        public bool SubmitCommandExecute()
        {
            Customer customer = Common.CommonData.Instance.CustomerInfo as Customer;
            if (customer == null)
            {
                MessageBox.Show("你未登入不能预约服务！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Information);
                return false;
            }
            if (string.IsNullOrWhiteSpace(BeSpeak.ProductName))
            {
                MessageBox.Show("您未选择产品,请选择产品！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Information);
                return false;
            }
            if (string.IsNullOrWhiteSpace(BeSpeak.Tell))
            {
                MessageBox.Show("请填写正确的联系电话。", "系统提示", MessageBoxButton.OK, MessageBoxImage.Information);
                return false;
            }
            if (string.IsNullOrEmpty(BeSpeak.Content))
            {
                MessageBox.Show("您未输入问题内容,请重新输入！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Information);
                return false;
            }
            BeSpeak.ID = Guid.NewGuid().ToString();
            BeSpeak.CustomerID = customer.ID;
            BeSpeak.UnitName = customer.UnitName;
            BeSpeak.CompanyID = customer.CompanyID;
            try
            {
                foreach (BeSpeakAttachment item in QueAttList)
                {
                    item.ID = Guid.NewGuid().ToString();
                    item.BeSpeakID = BeSpeak.ID;
                    byte[] bytes = System.IO.File.ReadAllBytes(item.Path);
                    // Stored as BeSpeak\<yyyyMMdd>\<yyyyMMddHHmmss><6 digits><extension>.
                    item.Path = "BeSpeak\\" + DateTime.Now.ToString("yyyyMMdd") + "\\" + DateTime.Now.ToString("yyyyMMddHHmmss") + GenerateRandomNumber(6) + System.IO.Path.GetExtension(item.Path);
                    QuestionAttachmentClient.Current.AddBeSpeakAttachment(item, bytes);
                }
            }
            catch (System.IO.IOException)
            {
                MessageBox.Show("文件被占用，请先关闭文件！");
                return false;
            }
            if (!BeSpeakClient.Current.InsertBeSpeak(BeSpeak))
            {
                MessageBox.Show("服务预约失败", "系统提示", MessageBoxButton.OK, MessageBoxImage.Information);
                return false;
            }
            MessageBox.Show("服务预约成功！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Information);
            if (CloseWindowCommand != null)
            {
                CloseWindowCommand();
            }
            return true;
        }

        /// <summary>
        /// A string of len random decimal digits, for unique file names.
        /// </summary>
        public static string GenerateRandomNumber(int len)
        {
            char[] digits = new char[len];
            lock (random)
            {
                for (int i = 0; i < len; i++)
                {
                    digits[i] = (char)('0' + random.Next(10));
                }
            }
            return new string(digits);
        }
    }
}
