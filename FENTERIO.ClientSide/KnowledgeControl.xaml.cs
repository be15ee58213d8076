/*
 * Code-behind for a knowledge search panel bound to KnowledgeControlViewModel. It keeps a gray
 * "请输入关键字" placeholder in the keyword box, sends the typed keyword to vm.Search and switches
 * between the question-asking pane and the answers pane. It also forwards page-jump input from
 * four go boxes to the matching vm.GoToPage method. The placeholder text is compared by value
 * throughout, so any handler reading the box must map it to null or empty first. After a search,
 * the view reads vm.clear_b and vm.Index to decide what the box shows.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using FENTERIO.ClientSide.ViewModels;
using System.Windows.Threading;
using FENTERIO.Common;
using System.Media;
using System.Windows.Media.Effects;
using System.Windows.Controls.DataVisualization.Charting;
using Common;
using FENTERIO.Client.QuestionAttachmentSrv;
using FENTERIO.Client.UserSrv;
using FENTERIO.Client.CustomerSrv;
using System.Windows.Controls.DataVisualization;
using FENTERIO.Client;
using System.Windows.Interop;

namespace FENTERIO.ClientSide
{   
    /// <summary>
    /// KnowledgeControl.xaml 的交互逻辑
    /// </summary>
    public partial class KnowledgeControl : UserControl
    {
        /// <summary>
        /// This view model is created once in the constructor and is also the DataContext, so
        /// bindings and these handlers share the same instance.
        /// </summary>
        KnowledgeControlViewModel vm;
        public KnowledgeControl()
        {
            InitializeComponent();

            vm = new KnowledgeControlViewModel();
            this.DataContext = vm;
            btn_Search.Focus();
            // The box starts in placeholder state; the focus handlers attached below clear it and
            // restore it.
            txtDocContent.Text = "请输入关键字";
            txtDocContent.Foreground = System.Windows.Media.Brushes.Gray;
            txtDocContent.GotFocus += new RoutedEventHandler(Tb_TSS_Enter);
            txtDocContent.LostFocus += new RoutedEventHandler(Tb_TSS_Leave);
        }
        /// <summary>
        /// The placeholder is cleared only when it is showing, so text the user typed stays on
        /// focus.
        /// </summary>
        private void Tb_TSS_Enter(object sender, EventArgs e)
        {
            if (this.txtDocContent.Text == "请输入关键字")
            {
                this.txtDocContent.Text = "";
                this.txtDocContent.Foreground = System.Windows.Media.Brushes.Black;
            }
        }
        /// <summary>
        /// The gray placeholder comes back only when the box is left completely empty.
        /// </summary>
        private void Tb_TSS_Leave(object sender, EventArgs e)
        {
            if (this.txtDocContent.Text == "")
            {
                this.txtDocContent.Text = "请输入关键字";
                this.txtDocContent.Foreground = System.Windows.Media.Brushes.Gray;
            }
        }
        /// <summary>
        /// Shows the question-asking pane and hides the answers pane, keeping the two toggle
        /// buttons in opposite states.
        /// </summary>
        private void woyaotiwen_Click(object sender, RoutedEventArgs e)
        {
            ScrollTiWen.Visibility = System.Windows.Visibility.Visible;
            wentijianda.Visibility = System.Windows.Visibility.Hidden;
            woyaotiwen.Visibility = System.Windows.Visibility.Visible;
            Pt_woyaotiwen.IsChecked = true;
            Pt_wentijieda.IsChecked = false;
        }
        /// <summary>
        /// Switching to the answers pane resets the keyword box and the four page boxes, then calls
        /// vm.LoadAll.
        /// </summary>
        private void wentijieda_Click(object sender, RoutedEventArgs e)
        {
            ScrollTiWen.Visibility = System.Windows.Visibility.Hidden;
            wentijianda.Visibility = System.Windows.Visibility.Visible;
            woyaotiwen.Visibility = System.Windows.Visibility.Hidden;
            this.txtDocContent.Text = "请输入关键字";
            this.txtDocContent.Foreground = System.Windows.Media.Brushes.Gray;
            this.go.Text = "";
            this.go2.Text = "";
            this.go3.Text = "";
            this.go4.Text = "";
            Txt_woyaotiwen.IsChecked = false;
            vm.LoadAll();
        }

        private void btn_Search_Click(object sender, RoutedEventArgs e)
        {
            string text = this.txtDocContent.Text;
            // The placeholder must not be searched as a keyword, so it reaches the view model as
            // null.
            if (text == "请输入关键字")
            {
                text = null;
            }
            vm.Search(text);
            // vm.clear_b, set during Search, picks the follow-up. A value of 1 writes the searched
            // text back (null for a placeholder search), 2 lets SetTxt_Text take a keyword from
            // the view model, and any other value leaves the box unchanged.
            if (vm.clear_b == 1) //辅助搜索框置空操作
            {
                this.txtDocContent.Text = text;
            }
            else if (vm.clear_b == 2)
            {
                SetTxt_Text();
            }
            // The page-jump boxes are emptied after every search.
            this.go.Text = "";
            this.go2.Text = "";
            this.go3.Text = "";
            this.go4.Text = "";
            // An empty box after the follow-up falls back to the gray placeholder.
            if (this.txtDocContent.Text == "")
            {
                this.txtDocContent.Text = "请输入关键字";
                this.txtDocContent.Foreground = System.Windows.Media.Brushes.Gray;
            }
        }
        /// <summary>
        /// vm.Index from 0 to 3 picks one of four code arrays; the box gets that array's first
        /// entry and the search runs again with it. A null array empties the box instead, and any
        /// other index changes nothing.
        /// </summary>
        private void SetTxt_Text()
        {
            switch (vm.Index)
            {
                case 0:
                    if (vm.KnowledgeControlCode != null)
                    {
                        this.txtDocContent.Text = vm.KnowledgeControlCode[0];
                        vm.Search(this.txtDocContent.Text);
                    }
                    else
                    {
                        this.txtDocContent.Text = "";
                    }
                    break;
                case 1:
                    if (vm.KnowledgeControlCode1 != null)
                    {
                        this.txtDocContent.Text = vm.KnowledgeControlCode1[0];
                        vm.Search(this.txtDocContent.Text);
                    }
                    else
                    {
                        this.txtDocContent.Text = "";
                    }
                    break;
                case 2:
                    if (vm.KnowledgeControlCode2 != null)
                    {
                        this.txtDocContent.Text = vm.KnowledgeControlCode2[0];
                        vm.Search(this.txtDocContent.Text);
                    }
                    else
                    {
                        this.txtDocContent.Text = "";
                    }
                    break;
                case 3:
                    if (vm.KnowledgeControlCode3 != null)
                    {
                        this.txtDocContent.Text = vm.KnowledgeControlCode3[0];
                        vm.Search(this.txtDocContent.Text);
                    }
                    else
                    {
                        this.txtDocContent.Text = "";
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Also drops the placeholder on focus, but unlike Tb_TSS_Enter it leaves the foreground
        /// color as it is.
        /// </summary>
        private void txtDocContentKeyword_GotFocus(object sender, RoutedEventArgs e)
        {
            if (this.txtDocContent.Text == "请输入关键字")
            {
                this.txtDocContent.Text = "";
            }
        }
        /// <summary>
        /// Each change turns the keyword text black and focuses the box. The placeholder code in
        /// this class sets the gray brush after setting the text, so the gray survives this
        /// handler.
        /// </summary>
        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            this.txtDocContent.Foreground = Brushes.Black;
            this.txtDocContent.Focus();
        }
        private void txtDocContent_LostFocus(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Enter runs the search as if the button were clicked. Moving focus to the button first
        /// raises LostFocus on the box, including Tb_TSS_Leave, and focus then returns to the box.
        /// Marking the event handled keeps the Return key from reaching the box.
        /// </summary>
        private void txtDocContent_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                btn_Search.Focus();
                btn_Search_Click(sender, e);
                e.Handled = true;
                txtDocContent.Focus();
            }
        }

        /// <summary>
        /// Uses the same focus round trip, so the go box loses focus before vm.GoToPage1 runs; go2
        /// to go4 repeat this with GoToPage2 to GoToPage4.
        /// </summary>
        private void go_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                ButtonGo1.Focus();
                vm.GoToPage1();
                e.Handled = true;
                go.Focus();
            }
        }

        private void go2_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                ButtonGo2.Focus();
                vm.GoToPage2();
                e.Handled = true;
                go2.Focus();
            }
        }

        private void go3_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                ButtonGo3.Focus();
                vm.GoToPage3();
                e.Handled = true;
                go3.Focus();
            }
        }

        private void go4_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                ButtonGo4.Focus();
                vm.GoToPage4();
                e.Handled = true;
                go4.Focus();
            }
        }

        /// <summary>
        /// Shared by the four go buttons; any sender other than ButtonGo1 to ButtonGo3 is treated
        /// as ButtonGo4.
        /// </summary>
        private void ButtonGo_Click(object sender, RoutedEventArgs e)
        {
            if (sender == ButtonGo1) vm.GoToPage1();
            else if (sender == ButtonGo2) vm.GoToPage2();
            else if (sender == ButtonGo3) vm.GoToPage3();
            else vm.GoToPage4();
        }

        /// <summary>
        /// Double-clicking passes the ListView's SelectedItem to vm.BehaviourCommand, and that item
        /// is null when no row is selected.
        /// </summary>
        private void QuestionList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            vm.BehaviourCommand.Execute((sender as ListView).SelectedItem);
        }
    }
}
