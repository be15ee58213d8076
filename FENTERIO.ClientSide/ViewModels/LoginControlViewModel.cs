/*
 * Drives the login panel: three commands bind to sign-up, password recovery and login, and the
 * first two just open modal windows. Login checks that both fields are filled and asks the
 * customer service for a match on the name and encoded password. On a match it marks the first
 * result online and stores it as the shared current customer. It then registers that customer with
 * the chat relay, records the relay result in configuration and shows the home page. Property
 * changes are raised through a private delegate field that the PropertyChanged accessors update
 * without locks.
 */
using FENTERIO.Client.CustomerSrv;
using System.Collections.Generic;
using Microsoft.Practices.Prism.ViewModel;
using Microsoft.Practices.Prism.Commands;
using System.ComponentModel;
using System.Windows;

namespace FENTERIO.ClientSide.ViewModels
{
    class LoginControlViewModel : NotificationObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts as an empty Customer so Login can read its fields without a null check, provided
        /// InputUser is never set to null.
        /// </summary>
        private Customer inputUser = new Customer();
        /// <summary>
        /// Hidden until Login succeeds and sets it to Visible.
        /// </summary>
        private Visibility homePageVisibility = Visibility.Collapsed;

        /// <summary>
        /// Backing delegate for PropertyChanged; the setters copy it into a local before the null
        /// check, so an unsubscribe between the check and the call cannot leave them invoking null.
        /// </summary>
        private PropertyChangedEventHandler theEvent;
        private DelegateCommand signUpCommand;
        private DelegateCommand loginCommand;

        public LoginControlViewModel()
        {
            // Each command is built without a can-execute predicate, so bound controls stay
            // enabled.
            this.SignUpCommand = new DelegateCommand(SignUp);
            this.LoginCommand = new DelegateCommand(Login);
            this.FindPasswordCommand = new DelegateCommand(FindPassword);
        }

        /// <summary>
        /// Holds the attributes of user which is entered during login.
        /// (username and password)
        /// </summary>
        public Customer InputUser
        {
            get
            {
                return inputUser;
            }
            set
            {
                inputUser = value;
                // Raised through theEvent, the event that bindings subscribe to.
                PropertyChangedEventHandler handler = theEvent;
                if (handler != null)
                {
                    handler(this, new PropertyChangedEventArgs("InputUser"));
                }
            }
        }

        /// <summary>
        /// Determines the visibility of Homepage
        /// </summary>
        public Visibility HomePageVisibility
        {
            get
            {
                return homePageVisibility;
            }
            set
            {
                homePageVisibility = value;
                PropertyChangedEventHandler handler = theEvent;
                if (handler != null)
                {
                    handler(this, new PropertyChangedEventArgs("HomePageVisibility"));
                }
            }
        }
        /// <summary>
        /// Add and remove use a compare-and-swap loop: the new delegate is stored only if theEvent
        /// still holds the value just read, otherwise the loop retries with the newer value, so
        /// concurrent subscriptions are not lost.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler handler = theEvent;
                PropertyChangedEventHandler prev;

                do
                {
                    prev = handler;
                    PropertyChangedEventHandler next = System.Delegate.Combine(prev, value) as PropertyChangedEventHandler;
                    handler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref theEvent, next, prev);
                } while (handler != prev);
            }
            remove
            {
                PropertyChangedEventHandler handler = theEvent;
                PropertyChangedEventHandler prev;

                do
                {
                    prev = handler;
                    // Removing the last handler yields null, which clears theEvent and makes the
                    // setters skip raising.
                    PropertyChangedEventHandler next = System.Delegate.Remove(prev, value) as PropertyChangedEventHandler;
                    handler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref theEvent, next, prev);
                } while (handler != prev);
            }
        }

        public DelegateCommand SignUpCommand
        {
            get { return signUpCommand; }
            set { signUpCommand = value; }
        }
        public DelegateCommand LoginCommand
        {
            get { return loginCommand; }
            set { loginCommand = value; }
        }
        public DelegateCommand FindPasswordCommand { get; set; }
        /// <summary>
        /// ShowDialog blocks until the sign-up window closes; nothing from it is read back here.
        /// </summary>
        public void SignUp ()
        {
            CustomerSignUpWindow signWindow = new CustomerSignUpWindow();
            signWindow.ShowDialog();
        }

        /// <summary>
        /// 忘记密码
        /// </summary>
        public void FindPassword()
        {
            new CheckCustomerWindow().ShowDialog();
        }

        public void Login()
        {
            // A null or empty name or password stops here with a prompt, before any service call.
            if (string.IsNullOrEmpty(InputUser.UserName) || string.IsNullOrEmpty(InputUser.Password))
            {
                MessageBox.Show("请输入用户名和密码！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }
            // The service keeps the password encoded as sign-up sent it; the name may also be the
            // e-mail address.
            List<Customer> found = Client.CustomerClient.Current.CustomerChecking(new Customer { UserName = InputUser.UserName, Password = new Encryption4Net.Encryption().EnCode(InputUser.Password) });
            // An empty list means no account matched; when several match, only the first is used.
            if (found.Count == 0)
            {
                MessageBox.Show("用户名或密码错误！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }
            Customer customer = found[0];
            // The state is set on the object before SetOnLineState so the service receives it as
            // online.
            customer.OnLineState = (int)Common.OnLineState.OnLine;
            Client.CustomerClient.Current.SetOnLineState(customer);
            Common.CommonData.Instance.CustomerInfo = customer;
            // The servicer chat reaches the customer through the relay under the customer's ID;
            // Isonline records whether the relay took the log-in.
            ChatTCPP2PCLIENT.ChatTCPP2PCLIENT chat = ChatTCPP2PCLIENT.ChatTCPP2PCLIENT.Current;
            chat.UserID = customer.ID;
            chat.UserStatus = TCPP2P.ChatTCPP2PCONST.clientSideUserFlag;
            // Stores the text "True" when LinkServer returns null and "False" otherwise.
            Common.DefineFileReadWrite.UpdateConfigValue("Isonline", (chat.LinkServer() == null).ToString());
            // Raising visibility comes before the cast below, which needs the application's main
            // window to be a MainWindow.
            this.HomePageVisibility = Visibility.Visible;
            (Application.Current.MainWindow as MainWindow).ShowHomePage();
        }
    }
}
