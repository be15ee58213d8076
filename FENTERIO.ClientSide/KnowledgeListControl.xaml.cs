/*
 * Runs the knowledge list search page with a KnowledgeListConvertVM as its data context and a gray
 * hint in the keyword box whenever it is empty. The search button either reloads the page
 * unfiltered or runs a filtered search on the view model, depending on whether any field holds
 * input. Enter moves focus from field to field, and Enter in comboBox1 runs the search. Enter in
 * the page box or the Go button calls GoToPage, and a double-click hands the selected row to
 * BehaviourCommand.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using FENTERIO.ClientSide.ViewModels;

namespace FENTERIO.ClientSide
{
    /// <summary>
    /// KnowledgeListControl.xaml 的交互逻辑
    /// </summary>
    public partial class KnowledgeListControl
    {
        /// <summary>
        /// Created before InitializeComponent, so it exists before any XAML handlers can fire.
        /// </summary>
        private KnowledgeListConvertVM vm;
        public KnowledgeListControl()
        {
            vm = new KnowledgeListConvertVM();
            InitializeComponent();
            this.DataContext = vm;
            // This hint literal is compared in every handler below, so a change must be made to
            // all copies at once.
            textBlockKeyword.Text = "请输入解决方案/知识标题";
            textBlockKeyword.Foreground = Brushes.Gray;
            textBlockKeyword.GotFocus += Tb_TSS_Enter;
            textBlockKeyword.LostFocus += Tb_TSS_Leave;
        }

        /// <summary>
        /// 得到焦点事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件源</param>
        private void Tb_TSS_Enter(object sender, EventArgs e)
        {
            // Only the hint is cleared, so text the user typed survives a return of focus.
            if (textBlockKeyword.Text == "请输入解决方案/知识标题")
            {
                textBlockKeyword.Text = "";
                textBlockKeyword.Foreground = Brushes.Black;
            }
        }

        /// <summary>
        /// 失去焦点事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件源</param>
        private void Tb_TSS_Leave(object sender, EventArgs e)
        {
            // Empty text, or text equal to the hint, is shown as the gray hint again.
            if (string.IsNullOrEmpty(textBlockKeyword.Text) || (textBlockKeyword.Text == "请输入解决方案/知识标题"))
            {
                textBlockKeyword.Text = "请输入解决方案/知识标题";
                textBlockKeyword.Foreground = Brushes.Gray;
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Set to black first; the checks below turn it gray again while the box is empty or
            // holds the hint.
            textBlockKeyword.Foreground = Brushes.Black;
            // Counts as no filter only when the keyword is empty or the hint and all three combo
            // boxes are empty. Then Flag is set true and the page reloads. If, say, only comboBox3
            // holds text, the search path runs instead.
            if ((string.IsNullOrEmpty(textBlockKeyword.Text) || (textBlockKeyword.Text == "请输入解决方案/知识标题")) && string.IsNullOrEmpty(comboBox3.Text) && string.IsNullOrEmpty(comboBox4.Text) && string.IsNullOrEmpty(comboBox1.Text))
            {
                textBlockKeyword.Text = "请输入解决方案/知识标题";
                textBlockKeyword.Foreground = Brushes.Gray;
                vm.Flag = true;
                vm.PageChangedCommandExecute();
            }
            else
            {
                string ProductId =Tools.ProductTypeToIdTransform.ProductTypeToId((Common.CommonData.Instance.CustomerInfo as Client.CustomerSrv.Customer).ProductID);
                vm.SearchCommandExecute();
            }
            // After either branch an empty keyword box gets its hint back.
            if (string.IsNullOrEmpty(textBlockKeyword.Text) || (textBlockKeyword.Text == "请输入解决方案/知识标题"))
            {
                textBlockKeyword.Text = "请输入解决方案/知识标题";
                textBlockKeyword.Foreground = Brushes.Gray;
            }
        }

        private void mess_PreviewKeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                tvProduct.Focus();
                // Handling Enter keeps the key from acting on the control it was pressed in, once
                // focus has moved.
                e.Handled = true;
                tvProduct.Focus();
            }
        }

        private void comboBox2_PreviewKeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                comboBox3.Focus();
                e.Handled = true;
                comboBox3.Focus();
            }
        }

        private void comboBox3_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                comboBox4.Focus();
                e.Handled = true;
                comboBox4.Focus();
            }
        }

        private void comboBox4_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                comboBox1.Focus();
                e.Handled = true;
                comboBox1.Focus();
            }
        }

        private void comboBox1_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                Button.Focus();
                // Calls the same handler as the button; Button_Click reads only the input boxes,
                // so passing these key arguments is enough.
                Button_Click(sender, e);
                e.Handled = true;
                Button.Focus();
            }
        }

        //页面跳转
        private void go_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                ButtonGo.Focus();
                // Jumps to the page in the page box, then focus returns to that box.
                vm.GoToPage();
                e.Handled = true;
                go.Focus();
            }
        }

        private void ButtonGo_Click(object sender, RoutedEventArgs e)
        {
            vm.GoToPage();
        }

        private void comboBox2_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        private void lvKnowledgeList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // SelectedItem is passed as is, which is null when no row is selected.
            vm.BehaviourCommand.Execute(lvKnowledgeList.SelectedItem);
        }
    }
}
