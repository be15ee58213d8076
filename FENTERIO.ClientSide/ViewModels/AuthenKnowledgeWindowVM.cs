using FENTERIO.Client.KnowledgeSrv;
using Microsoft.Practices.Prism.ViewModel;

namespace FENTERIO.ClientSide.ViewModels
{
    /// <summary>
    /// View model of the window that shows one knowledge article.
    /// </summary>
    public class AuthenKnowledgeWindowVM : NotificationObject
    {
        private Knowledge knowledge;

        /// <summary>
        /// The article shown; the window sets it when it has loaded.
        /// </summary>
        public Knowledge Knowledge
        {
            get { return knowledge; }
            set
            {
                knowledge = value;
                RaisePropertyChanged("Knowledge");
            }
        }
    }
}
