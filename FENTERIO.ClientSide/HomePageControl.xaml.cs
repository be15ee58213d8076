/*
 * Hosts the home page and binds it to a HomePageControlViewModel made in the constructor. It opens
 * the VIP, news and push-message dialogs and runs the log-out path. Log-out marks the stored
 * customer offline through the customer service client, clears the shared customer record in
 * CommonData, closes both TCP P2P client singletons and clicks the main window's BackAndGo item.
 * Refresh goes straight to that view model, while Reflash goes through VM, which SetVM fills from
 * DataContext on first use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media.Animation;
using FENTERIO.Client.CustomerSrv;
using ChatTCPP2PCLIENT;
using TCPP2PCLIENT;
using FENTERIO.ClientSide.UserControls;
using FENTERIO.ClientSide.ViewModels;

namespace FENTERIO.ClientSide
{
    /// <summary>
    /// HomePageControl.xaml 的交互逻辑
    /// </summary>
    public partial class HomePageControl:INotifyPropertyChanged,IControl
    {
        /// <summary>
        /// Set as DataContext in the constructor; Refresh calls it directly rather than through VM.
        /// </summary>
        private HomePageControlViewModel hpcvm;
        /// <summary>
        /// Starts Visible, and the log-out handler sets it to Visible again, which still raises
        /// PropertyChanged.
        /// </summary>
        private Visibility loginPageVisibility = Visibility.Visible;
        /// <summary>
        /// Backing delegate of PropertyChanged; the accessors below replace it atomically, and the
        /// property setter reads it into a local before calling it.
        /// </summary>
        private PropertyChangedEventHandler propertyChanged;
        /// <summary>
        /// Null until SetVM runs; Reflash calls SetVM on first use, so VM is the DataContext cast
        /// to HomePageControlViewModel at that moment.
        /// </summary>
        public IViewMode VM;
        /// <summary>
        /// Static, so shared by every instance; it is non-null while the news dialog opened by
        /// News_RadioButton_Click is open.
        /// </summary>
        public static NewsWindow NewsWindow;
        private bool IsMsgWindowShow = false;
        public HomePageControl()
        {
            InitializeComponent();
            hpcvm = new HomePageControlViewModel();
            this.DataContext = hpcvm;
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            JoinVis();
        }

        public void JoinVis()
        {
            Customer cu;
            // Uses the customer held in CommonData, or a new Customer with Authentication -1 when
            // none is stored.
            if (Common.CommonData.Instance.CustomerInfo != null)
            {
                cu = Common.CommonData.Instance.CustomerInfo as Customer;
            }
            else
            {
                cu = new Customer() { Authentication = -1 };
            }
        }

        /// <summary>
        /// 加入会员
        /// </summary>
        private void JoinVIPClick(object sender, RoutedEventArgs e)
        {
            // ShowDialog is modal, so this handler does not return until the VIP window closes.
            var viv = new JoinVIPWindow();
            viv.ShowDialog();
        }

        private void ListMouseLeftButtonDownClick(object sender, RoutedEventArgs e)
        {
        }

        private void stack_Expanded(object sender, RoutedEventArgs e)
        {
            if (e.OriginalSource is Expander)
            {
                var str = (e.OriginalSource as Expander).Header.ToString();
            }

            // Marking it handled stops the Expanded routed event from bubbling on to ancestor
            // elements.
            e.Handled = true;
        }
        /// <summary>
        /// 在线客服取消按钮
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            this.Visibility = Visibility.Collapsed;
            LoginPageVisibility = Visibility.Visible;
            // The as-cast yields null when no customer is stored or it is not a Customer; the
            // offline call is then skipped, but the rest of the log-out still runs.
            var cus = Common.CommonData.Instance.CustomerInfo as Customer;
            if (cus != null && cus.ID != null)
            {
                // The state is written onto the object before the call because SetOnLineState is
                // sent the whole customer.
                cus.OnLineState = (int)Common.OnLineState.UnLine;
                Client.CustomerClient.Current.SetOnLineState(cus);
            }
            // Cleared only after the offline call, which needs the record.
            Common.CommonData.Instance.CustomerInfo = null;
            // Each connection is closed before its Current is set to null, so the instance is still
            // reachable when Close runs. A later use of Current builds a new, unconnected instance.
            ChatTCPP2PCLIENT.ChatTCPP2PCLIENT.Current.Close();
            TCPP2PCLIENT.TCPP2PCLIENT.Current.Close();
            ChatTCPP2PCLIENT.ChatTCPP2PCLIENT.Current = null;
            TCPP2PCLIENT.TCPP2PCLIENT.Current = null;
            // The main window's own log-out brings back the login control and closes the rest.
            ((MainWindow)Window.GetWindow(this)).BackAndGo.RaiseEvent(new RoutedEventArgs(MenuItem.ClickEvent));
        }
        /// <summary>
        /// The setter raises PropertyChanged on every assignment, even when the value is unchanged.
        /// </summary>
        public Visibility LoginPageVisibility
        {
            get { return loginPageVisibility; }
            set
            {
                loginPageVisibility = value;
                // The local copy means the null check and the call use the same delegate, even if
                // another thread unsubscribes in between.
                var handler = propertyChanged;
                if (handler != null)
                    handler(this, new PropertyChangedEventArgs("LoginPageVisibility"));
            }
        }

        #region Implementation of INotifyPropertyChanged

        /// <summary>
        /// These accessors are a lock-free compare-and-swap loop on propertyChanged. If another
        /// thread changed propertyChanged between the read and the exchange, the loop retries on the
        /// new value, so no subscription is lost. LoginPageVisibility raises the event by reading
        /// propertyChanged directly.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler prev;
                var current = propertyChanged;
                do
                {
                    prev = current;
                    var next = (PropertyChangedEventHandler)Delegate.Combine(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref propertyChanged, next, prev);
                } while ((object)current != (object)prev);
            }
            remove
            {
                PropertyChangedEventHandler prev;
                var current = propertyChanged;
                do
                {
                    prev = current;
                    // Delegate.Remove returns prev unchanged when value was never subscribed, so
                    // the exchange stores the same delegate and the loop ends; removing the last
                    // handler leaves null.
                    var next = (PropertyChangedEventHandler)Delegate.Remove(prev, value);
                    current = System.Threading.Interlocked.CompareExchange(ref propertyChanged, next, prev);
                } while ((object)current != (object)prev);
            }
        }

        #endregion
        public void Refresh()
        {
            hpcvm.Refresh();
        }

        public void SetVM()
        {
            VM = (HomePageControlViewModel)this.DataContext;
        }
        
        public void Reflash()
        {
            // SetVM is called only on the first Reflash, so a DataContext replaced later is not
            // picked up.
            if (VM == null)
            {
                this.SetVM();
            }
            VM.Reflash();
        }

        /// <summary>
        /// 点击新闻
        /// </summary>
        private void News_RadioButton_Click(object sender, RoutedEventArgs e)
        {
            if (NewsWindow == null)
            {
                NewsWindow = new NewsWindow();
                // Blocks until the news window closes; the field is then reset so the next click
                // builds a fresh window.
                NewsWindow.ShowDialog();
                NewsWindow = null;
               
            }
            // The first branch leaves the field null, so this restore concerns a window already
            // held in NewsWindow when the click arrived.
            if (NewsWindow != null && NewsWindow.WindowState == WindowState.Minimized)
            {
                NewsWindow.WindowState = WindowState.Normal;
            }
        }

        /// <summary>
        /// 让窗体消息弹出窗隐藏
        /// </summary>
        private void show_SetMsgWindowHide()
        {
            this.IsMsgWindowShow = false;

        }

        private void PushNews_RadioButton_Click(object sender, MouseButtonEventArgs e)
        {
            MessagePushListControl messagePushListControl = new MessagePushListControl();
            // MW is cleared before the list is shown modally.
            messagePushListControl.MW = null;
            messagePushListControl.ShowDialog();
        }

    }
}
