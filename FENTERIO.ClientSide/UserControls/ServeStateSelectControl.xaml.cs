/*
 * Searches service bookings by booking number and date range, and pages through the results with
 * the ServeStateSelectControlVM kept in vm. The booking-number box shows a gray placeholder while
 * empty. A search first checks that the start date is not after today or after the end date. After
 * each search or page change, row 0 is selected again, which raises SelectionChanged and runs
 * GetEarlierStateCommand for that row. Pressing Enter moves focus from the number box to the start
 * date, then the end date, and then runs the search.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using FENTERIO.ClientSide.ViewModels;
using System.Windows.Input;

namespace FENTERIO.ClientSide.UserControls
{
    /// <summary>
    /// ServeStateSelectControl.xaml 的交互逻辑
    /// </summary>
    public partial class ServeStateSelectControl : UserControl
    {
        /// <summary>
        /// Holds the query dates, paging state and the commands for the list.
        /// </summary>
        private ServeStateSelectControlVM vm;
        public ServeStateSelectControl()
        {
            InitializeComponent();
            vm = new ServeStateSelectControlVM();
            this.DataContext = vm;

            earliercode.Text = "预约单号";
            earliercode.Foreground = Brushes.Gray;

            // If the list already has rows, this raises SelectionChanged and runs
            // GetEarlierStateCommand for the first row.
            historyGridListView.SelectedIndex = 0;

            
            earliercode.GotFocus += Tb_TSS_Enter;
            earliercode.LostFocus += Tb_TSS_Leave;
        }
        /// <summary>
        /// 光标进入读取编值，改变其颜色为黑色；
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Tb_TSS_Enter(object sender, EventArgs e)
        {
            // Only the exact placeholder is cleared, so a booking number the user has typed stays
            // when the box regains focus.
            if (earliercode.Text == "预约单号")
            {
                earliercode.Text = "";
                earliercode.Foreground = Brushes.Black;
            }
        }
        /// <summary>
        /// 光标离开判断、读取值，改变其颜色为灰色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Tb_TSS_Leave(object sender, EventArgs e)
        {
            // Blank input turns back into the gray placeholder, so that text, not an empty string,
            // sits in the box until the next search.
            if (string.IsNullOrEmpty(earliercode.Text) || earliercode.Text == "预约单号")
            {
                earliercode.Text = "预约单号";
                earliercode.Foreground = Brushes.Gray;
            }
      
        }
  
        private void SelectButton_Click(object sender, RoutedEventArgs e)
        {
            // Clears the page-jump box so a new search does not carry an old target page.
            go.Text = "";

            DateTime today = DateTime.Now.Date;
            if (!string.IsNullOrEmpty(startDate.Text))
            {
                // today is midnight of the current day; a start date of tomorrow fails here, a
                // start date of today passes, and the method returns without querying.
                if (startDate.SelectedDate > today)
                {
                    MessageBox.Show("开始时间不能大于当前时间请重新选择！");
                    return;
                }
               
            }
            if (!string.IsNullOrEmpty(startDate.Text)
                && !string.IsNullOrEmpty(endDate.Text))
            {
                // For example, a start date of the 10th with an end date of the 5th shows the
                // message and skips the query.
                if (startDate.SelectedDate > endDate.SelectedDate)
                {
                    MessageBox.Show("开始时间不能大于结束时间请重新选择！");
                    return;
                }
               
            }
            // The dates go to the view model as the pickers' display text, and an empty picker
            // passes an empty string.
            vm.BespeakInfo.SelectStartDate =startDate.Text;
            vm.BespeakInfo.SelectEndDate=endDate.Text;
            vm.GetAllServeStatePaging();

            if (string.IsNullOrEmpty(earliercode.Text) || earliercode.Text == "预约单号")
            {
                earliercode.Text = "预约单号";
                earliercode.Foreground = Brushes.Gray;
            }

           
            // Reselecting row 0 refreshes the detail for the first result through the
            // SelectionChanged handler.
            historyGridListView.SelectedIndex = 0;
            // Writes back whatever date text the view model holds after the query, so each picker
            // shows that value, or nothing if it is empty.
            if (string.IsNullOrEmpty(vm.BespeakInfo.SelectStartDate))
            {
                startDate.Text = "";
            }
            else
            {
                startDate.Text = vm.BespeakInfo.SelectStartDate;
            }
            if (string.IsNullOrEmpty(vm.BespeakInfo.SelectEndDate))
            {
                endDate.Text = "";
            }
            else
            {
                endDate.Text = vm.BespeakInfo.SelectEndDate;
            }
        }
        private void earliercode_GotFocus(object sender, RoutedEventArgs e)
        {
            if (earliercode.Text == "预约单号")
            {
                earliercode.Text = "";
                earliercode.Foreground = Brushes.Black;
            }
        }
       
        private void Btn_Go_Click(object sender, RoutedEventArgs e)
        {
            vm.GoToPage();
            historyGridListView.SelectedIndex = 0;
        }
    
        private void Btn_Page_Click(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;
            // The clicked button's Content text is handed to PageOpen, so this handler must be
            // wired to Buttons whose content names the target.
            vm.PageOpen(btn.Content.ToString());
            historyGridListView.SelectedIndex = 0;
        }

        private void earliercode_PreviewKeyDown(object sender, KeyEventArgs e)
        {
           if(e.Key==Key.Enter)
           {
               startDate.Focus();
               // Marking Enter as handled stops the key from reaching the focused box or any
               // default button after focus has moved.
               e.Handled = true;
               startDate.Focus();
           }
        }

        private void startDate_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                endDate.Focus();
                e.Handled = true;
                endDate.Focus();
            }
        }

        private void endDate_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                btnSearch.Focus();
                // SelectButton_Click never reads sender or e, so null arguments are enough to run
                // the search from the keyboard.
                SelectButton_Click(null,null);
                e.Handled = true;
                btnSearch.Focus();
            }
        }

        private void go_PreviewKeyDown(object sender, KeyEventArgs e)
        {
           if (e.Key == Key.Enter)
            {
                Btn_Go.Focus();
                // Runs the page jump from the keyboard; Btn_Go_Click also ignores its arguments.
                Btn_Go_Click(null, null);
                e.Handled = true;
                Btn_Go.Focus();
            }
        }

        private void Btn_Page(object sender, RoutedEventArgs e)
        {
              
            // Catches Click events bubbling up from any child button; each button's Tag must be
            // set, because calling ToString on a null Tag throws.
            if (e.OriginalSource is Button)
            {
                string tagString = "";
                if ((tagString = (e.OriginalSource as Button).Tag.ToString()).Trim() != "")
                {
                    // For example, Tag "NextPage" calls GoToNextPage; a non-blank tag that matches
                    // no case still resets the selection to row 0.
                    switch (tagString)
                    {
                        case "HomePage":
                            { vm.GoToHomePage();
                                break;
                            }
                        case "BackPage":
                            {
                                vm.GoToBackPage();
                                break;
                            }
                        case "PrePage":
                            {
                                vm.GoToPrePage();
                                break;

                            }
                        case "NextPage":
                            {
                                vm.GoToNextPage();
                                break;
                            }
                    
                    }
                       historyGridListView.SelectedIndex = 0;
                }
            }

        }

        private void historyGridListView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Runs BehaviourCommand with the selected booking, which is null if no row is
            // selected.
            vm.BehaviourCommand.Execute(historyGridListView.SelectedItem);
        }

        private void historyGridListView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Also runs whenever the code sets SelectedIndex to 0, so every search and page move
            // loads the first row's earlier state.
            vm.GetEarlierStateCommand.Execute(historyGridListView.SelectedItem);
        }
    }
}
