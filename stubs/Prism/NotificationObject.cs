// Stand-in for Prism 4's Microsoft.Practices.Prism.ViewModel.NotificationObject (the package is not
// served): the base of the program's view models, with the members they call.
using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace Microsoft.Practices.Prism.ViewModel
{
    public abstract class NotificationObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Raises PropertyChanged for the property named by the expression, as in () => Name.
        /// </summary>
        protected void RaisePropertyChanged<T>(Expression<Func<T>> propertyExpression)
        {
            MemberExpression member = (MemberExpression)propertyExpression.Body;
            this.RaisePropertyChanged(member.Member.Name);
        }
    }
}
