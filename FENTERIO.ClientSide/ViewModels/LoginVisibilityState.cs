/*
 * Holds a single login visibility value as a dependency property so that bindings are updated when
 * it changes.
 */
using System.Windows;

namespace FENTERIO.ClientSide.ViewModels
{
    class LoginVisibilityState : DependencyObject
    {
        public Visibility LoginVisibility
        {
            get { return (Visibility)GetValue(LoginVisibilityProperty); }
            set { SetValue(LoginVisibilityProperty, value); }
        }
        /// <summary>
        /// Registered with Visible as its default, so the login view is shown until the value is
        /// set otherwise.
        /// </summary>
        public static readonly DependencyProperty LoginVisibilityProperty =
           DependencyProperty.Register("LoginVisibility", typeof(Visibility), typeof(LoginVisibilityState), new UIPropertyMetadata(Visibility.Visible));
       
    }
}
