using System.Windows;
namespace Framework.Common.Controls
{
    /// <summary>
    /// Class PageChangingEventArgs.
    /// </summary>
    public class PageChangingEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// The old page index
        /// </summary>
        private int oldPageIndex;
        /// <summary>
        /// The new page index
        /// </summary>
        private int newPageIndex;
        /// <summary>
        /// The cancel flag
        /// </summary>
        private bool isCancel;
        /// <summary>
        /// Gets or sets the index of the old page.
        /// </summary>
        /// <value>The index of the old page.</value>
        public int OldPageIndex
        {
            // Both indices are stored unchecked, so old and new may be equal or out of range.
            get { return oldPageIndex; }
            set { oldPageIndex = value; }
        }

        /// <summary>
        /// Gets or sets the index of the new page.
        /// </summary>
        /// <value>The index of the new page.</value>
        public int NewPageIndex
        {
            get { return newPageIndex; }
            set { newPageIndex = value; }
        }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is cancel.
        /// </summary>
        /// <value><c>true</c> if this instance is cancel; otherwise, <c>false</c>.</value>
        public bool IsCancel
        {
            // Handlers set this to true to ask that the page change be stopped. Whether the change
            // is actually stopped depends on the code that raises the event.
            get { return isCancel; }
            set { isCancel = value; }
        }
    }
}
