/*
 * Holds the customer being entered on the sign-up window and lets a radio-button command set that
 * customer's sex. The customer object is created on first read, so bindings and the command always
 * have an instance to write into.
 */
using Common;
using FENTERIO.Client;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.ViewModel;
using System.Windows.Input;
namespace FENTERIO.ClientSide.ViewModels
{
    class SignUpWindowViewModel : NotificationObject
    {
        private FENTERIO.Client.CustomerSrv.Customer signupUser;
        public FENTERIO.Client.CustomerSrv.Customer SignupUser
        {
            get
            {
                // On first read an empty Customer is built; if null is later assigned through the
                // setter, the next read builds a fresh one.
                if (signupUser == null)
                {
                    signupUser = new Client.CustomerSrv.Customer();
                }

                return signupUser;
            }
            set
            {
                signupUser = value;
                RaisePropertyChanged("SignupUser");
            }
        }

        DelegateCommand _signUpCommand;
        private ICommand _radioButtonCommand;

        public SignUpWindowViewModel()
        {
            // The command's string parameter, such as the value a radio button passes, goes
            // straight into SignupUser.Sex.
            this.RadioButtonCommand = new DelegateCommand<string>(RadioButtonCommandExecute);
        }

        public DelegateCommand SignUpCommand
        {
            get { return _signUpCommand; }
            set { _signUpCommand = value; }
        }

        public ICommand RadioButtonCommand
        {
            get { return _radioButtonCommand; }
            set { _radioButtonCommand = value; }
        }


        private void SignUp()
        {

        }

        private void RadioButtonCommandExecute(string sex)
        {
            SignupUser.Sex = sex;
        }
    }
}
