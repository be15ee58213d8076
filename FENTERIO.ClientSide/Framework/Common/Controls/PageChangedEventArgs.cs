using System.Windows;

namespace Framework.Common.Controls
{
    /// <summary>
    /// Class PageChangedEventArgs.
    /// </summary>
    public class PageChangedEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// The current page index
        /// </summary>
        private int currentPageIndex;
        /// <summary>
        /// Gets or sets the index of the current page.
        /// </summary>
        /// <value>The index of the current page.</value>
        public int CurrentPageIndex
        {
            // The value is stored as given. No range or sign check is made here.
            get { return currentPageIndex; }
            set { currentPageIndex = value; }
        }

    }
}
