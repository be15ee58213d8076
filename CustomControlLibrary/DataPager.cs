/*
 * Builds a horizontal row of first, previous, next and last buttons around a page label, for
 * paging a list. Each button holds a lambda that names a target page when clicked; GoTo clamps
 * that page, writes PageIndex and then runs PageChangedCommand. Any change of PageIndex, PageSize
 * or TotalCount reruns ShowPage, which refreshes the label and enables or disables previous and
 * next.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace CustomControlLibrary
{
    /// <summary>
    /// Page buttons under a list. PageIndex (one-based) and PageChangedCommand bind to the view
    /// model's properties of those names unless the XAML binds them otherwise; each move sets
    /// PageIndex and then runs PageChangedCommand, which refills the page. With TotalCount set the
    /// pager stops at the last page of PageSize items.
    /// </summary>
    public class DataPager : StackPanel
    {
        /// <summary>
        /// BindsTwoWayByDefault makes a XAML binding to PageIndex write the chosen page back even
        /// when it sets no Mode.
        /// </summary>
        public static readonly DependencyProperty PageIndexProperty =
            DependencyProperty.Register("PageIndex", typeof(int), typeof(DataPager),
                new FrameworkPropertyMetadata(1, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((DataPager)d).ShowPage()));

        /// <summary>
        /// A change of PageSize only refreshes the label and buttons; it neither moves PageIndex
        /// nor runs the command.
        /// </summary>
        public static readonly DependencyProperty PageSizeProperty =
            DependencyProperty.Register("PageSize", typeof(int), typeof(DataPager), new PropertyMetadata(12, (d, e) => ((DataPager)d).ShowPage()));

        /// <summary>
        /// The default of 0 means the total is unknown, so the pager has no last page and next
        /// stays enabled.
        /// </summary>
        public static readonly DependencyProperty TotalCountProperty =
            DependencyProperty.Register("TotalCount", typeof(int), typeof(DataPager), new PropertyMetadata(0, (d, e) => ((DataPager)d).ShowPage()));

        public static readonly DependencyProperty PageChangedCommandProperty =
            DependencyProperty.Register("PageChangedCommand", typeof(ICommand), typeof(DataPager));

        private readonly TextBlock pageText = new TextBlock { VerticalAlignment = VerticalAlignment.Center, Margin = new Thickness(8, 0, 8, 0) };
        /// <summary>
        /// ShowPage sets IsEnabled on these two buttons, so both must be assigned before the
        /// constructor attaches the bindings that can fire it.
        /// </summary>
        private readonly Button previous;
        private readonly Button next;

        public DataPager()
        {
            this.Orientation = Orientation.Horizontal;
            this.HorizontalAlignment = HorizontalAlignment.Center;
            this.Children.Add(this.NewButton("首页", () => 1));
            this.previous = this.NewButton("上一页", () => this.CurrentPage - 1);
            this.Children.Add(this.previous);
            this.Children.Add(this.pageText);
            this.next = this.NewButton("下一页", () => this.CurrentPage + 1);
            this.Children.Add(this.next);
            // With an unknown count the target is the current page, so GoTo does nothing unless
            // PageIndex is 0 or below.
            this.Children.Add(this.NewButton("尾页", () => this.PageCount > 0 ? this.PageCount : this.CurrentPage));
            this.SetBinding(PageIndexProperty, new Binding("PageIndex") { Mode = BindingMode.TwoWay });
            this.SetBinding(PageChangedCommandProperty, new Binding("PageChangedCommand"));
            // Property callbacks fire only when a value changes, so this call fills the label for
            // the default values.
            this.ShowPage();
        }

        public int PageIndex
        {
            get { return (int)this.GetValue(PageIndexProperty); }
            set { this.SetValue(PageIndexProperty, value); }
        }

        public int PageSize
        {
            get { return (int)this.GetValue(PageSizeProperty); }
            set { this.SetValue(PageSizeProperty, value); }
        }

        public int TotalCount
        {
            get { return (int)this.GetValue(TotalCountProperty); }
            set { this.SetValue(TotalCountProperty, value); }
        }

        public ICommand PageChangedCommand
        {
            get { return (ICommand)this.GetValue(PageChangedCommandProperty); }
            set { this.SetValue(PageChangedCommandProperty, value); }
        }

        /// <summary>
        /// The number of pages, 0 while TotalCount is unknown.
        /// </summary>
        private int PageCount
        {
            // Rounds up: TotalCount 25 and PageSize 12 give (25 + 11) / 12 = 3 pages.
            get { return this.TotalCount <= 0 || this.PageSize <= 0 ? 0 : (this.TotalCount + this.PageSize - 1) / this.PageSize; }
        }

        /// <summary>
        /// PageIndex 0 or below counts as the first page.
        /// </summary>
        private int CurrentPage
        {
            get { return Math.Max(1, this.PageIndex); }
        }

        private Button NewButton(string text, Func<int> target)
        {
            Button button = new Button { Content = text, Margin = new Thickness(2), Padding = new Thickness(6, 0, 6, 0) };
            // The target is evaluated at click time, so previous and next use the page current at
            // that moment.
            button.Click += (s, e) => this.GoTo(target());
            return button;
        }

        private void GoTo(int page)
        {
            // With 3 pages, a target of 5 becomes 3 and a target of 0 becomes 1; with an unknown
            // count, 7 stays 7.
            page = Math.Max(1, this.PageCount > 0 ? Math.Min(page, this.PageCount) : page);
            // Both tests are needed: with PageIndex 0, going to page 1 matches CurrentPage but not
            // PageIndex, so PageIndex is still corrected to 1 and the command still runs.
            if (page == this.CurrentPage && page == this.PageIndex)
            {
                return;
            }
            // PageIndex is set first, so the two-way binding already holds the new page when the
            // command refills the list.
            this.PageIndex = page;
            ICommand command = this.PageChangedCommand;
            // When CanExecute returns false, the page number still changes but the list is not
            // refilled.
            if (command != null && command.CanExecute(null))
            {
                command.Execute(null);
            }
        }

        private void ShowPage()
        {
            this.pageText.Text = this.PageCount > 0 ? string.Format("第 {0} / {1} 页", this.CurrentPage, this.PageCount) : string.Format("第 {0} 页", this.CurrentPage);
            this.previous.IsEnabled = this.CurrentPage > 1;
            this.next.IsEnabled = this.PageCount == 0 || this.CurrentPage < this.PageCount;
        }
    }
}
