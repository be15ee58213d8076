using FENTERIO.Client.CustomerSrv;
using Microsoft.Practices.Prism.ViewModel;
using Microsoft.Practices.Prism.Commands;
using System.ComponentModel;
using System.Windows;

namespace FENTERIO.ClientSide.ViewModels
{
    /// <summary>
    /// Declares its own PropertyChanged event, so the interface event is backed by theEvent and
    /// kept apart from the NotificationObject event.
    /// </summary>
    class LoginControlViewModel : NotificationObject, INotifyPropertyChanged
    {
        private Customer inputUser;
        private Visibility homePageVisibility = Visibility.Collapsed;

        private PropertyChangedEventHandler theEvent;
        private DelegateCommand sIGNUPCommand;
        private DelegateCommand lOGINCommand;

        public LoginControlViewModel()
        {
            this.SignUpCommand = new DelegateCommand(SignUp);
            this.LoginCommand = new DelegateCommand(Login);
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
                // Raises through the NotificationObject base, not through theEvent.
                this.RaisePropertyChanged("InputUser");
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
                // Copying to a local means a handler removed after the null check cannot leave a
                // null to call.
                PropertyChangedEventHandler handler = theEvent;
                if (handler != null)
                {
                    handler(this, new PropertyChangedEventArgs("HomePageVisibility"));
                }
            }
        }
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler handler = theEvent;
                PropertyChangedEventHandler prev;

                // Delegates are immutable, so Combine builds a new list; CompareExchange stores it
                // only if theEvent still equals prev, otherwise the loop retries with the current
                // value.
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
                    // Removing a handler that is not attached returns prev unchanged; removing the
                    // last one yields null.
                    PropertyChangedEventHandler next = System.Delegate.Remove(prev, value) as PropertyChangedEventHandler;
                    handler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref theEvent, next, prev);
                } while (handler != prev);
            }
        }

        public DelegateCommand SignUpCommand
        {
            get { return sIGNUPCommand; }
            set { sIGNUPCommand = value; }
        }
        public DelegateCommand LoginCommand
        {
            get { return lOGINCommand; }
            set { lOGINCommand = value; }
        }
        public void SignUp ()
        {
            CustomerSignUpWindow signWindow = new CustomerSignUpWindow();
            // Blocks until the sign-up window closes.
            signWindow.ShowDialog();
        }

        public void Login()
        {
            this.HomePageVisibility = Visibility.Visible;
        }
    }
}
