/*
 * Code-behind for a question submission form bound to TiWenQuestionControlVM. It keeps a gray
 * "请输入问题" placeholder in the description box, clears the form on reset or after a successful
 * submit, opens attachments with the shell and relays product selection changes to the view model.
 * Before submitting, BtnOk_Click blanks the phone when the telephone check returns true and turns
 * a placeholder description into null, then calls vm.TiWenQuestionCommandExecute.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using FENTERIO.ClientSide.ViewModels;
using Common;
using FENTERIO.Common;
using System.IO;
using FENTERIO.Client.QuestionAttachmentSrv;
using FENTERIO.ClientSide.Rules;
using System.Diagnostics;

namespace FENTERIO.ClientSide
{
    /// <summary>
    /// TiWenQuestionControl.xaml 的交互逻辑
    /// </summary>
    public partial class TiWenQuestionControl : UserControl
    {
        TiWenQuestionControlVM vm;

        #region Constructors
        public TiWenQuestionControl()
        {
            InitializeComponent();
            vm = new TiWenQuestionControlVM();
            this.DataContext = vm;
            txtQuestionContent.Text = "请输入问题";
            txtQuestionContent.Foreground = System.Windows.Media.Brushes.Gray;
            txtQuestionContent.GotFocus += new RoutedEventHandler(Tb_TSS_Enter);
            txtQuestionContent.LostFocus += new RoutedEventHandler(Tb_TSS_Leave);
        }
        #endregion

        #region 问题描述文本框获得和失去焦点时触发的方法
        private void Tb_TSS_Enter(object sender, EventArgs e)
        {
            if (this.txtQuestionContent.Text == "请输入问题")
            {
                this.txtQuestionContent.Text = "";
                this.txtQuestionContent.Foreground = System.Windows.Media.Brushes.Black;
            }
        }
        private void Tb_TSS_Leave(object sender, EventArgs e)
        {
            if (this.txtQuestionContent.Text == "")
            {
                this.txtQuestionContent.Text = "请输入问题";
                this.txtQuestionContent.Foreground = System.Windows.Media.Brushes.Gray;
            }
        }
        #endregion

        #region 重置按钮
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            ControlClear();
        }

        /// <summary>
        /// Returns the form to its starting state: urgency goes back to "一般" and the phone is
        /// refilled from the current customer's TelPhone. The placeholder is restored and all
        /// attachments are removed from vm.QueAttList.
        /// </summary>
        private void ControlClear()
        {
            cmbProductName.Text = string.Empty;
            cmbProductXian.Text = string.Empty;
            cmbProductVersion.Text = string.Empty;
            cmbUrgencyDegree.Text = "一般";
            cmbQuestionType.Text = string.Empty;
            txtQuestionTitle.Text = string.Empty;
            IsPublic.IsChecked = false;
            txtphone.Text = (CommonData.Instance.CustomerInfo as FENTERIO.Client.CustomerSrv.Customer).TelPhone;
            txtQuestionContent.Text = "请输入问题";
            txtQuestionContent.Foreground = System.Windows.Media.Brushes.Gray;

            vm.QueAttList.Clear();
        }
        #endregion

        private void TextBlock_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            TextBlock tb = sender as TextBlock;
            QuestionAttachment questattach = tb.DataContext as QuestionAttachment;
            // Process.Start opens the attachment Path with whatever program the shell associates
            // with it.
            Process.Start(questattach.Path);
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Picks the first urgency option only when none is chosen, then shows the placeholder.
            if (cmbUrgencyDegree.SelectedIndex < 0) cmbUrgencyDegree.SelectedIndex = 0;
            txtQuestionContent.Text = "请输入问题";
            txtQuestionContent.Foreground = System.Windows.Media.Brushes.Gray;
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            //电话在添加时可为空设置
            string tele = this.txtphone.Text;
            // The bounds max 14 and min 7 go to TelephoneCheck. When Telephone returns true, the
            // question is still sent, but with an empty phone.
            TelephoneCheck check = new TelephoneCheck() { max = 14, min = 7 };
            bool invalid = check.Telephone(tele);
            if (invalid == true)
            {
                vm.Question.Phone = "";
            }
            // The gray placeholder is no description.
            if (txtQuestionContent.Text == "请输入问题")
            {
                // Only the first detail entry's Content is cleared, so QuesDetail must hold at
                // least one item at this point.
                vm.Question.QuesDetail[0].Content = null;
            }

            // The form is cleared only when the view model reports success, so a failed submit
            // keeps the user's input.
            if (vm.TiWenQuestionCommandExecute() == true)
            {
                ControlClear();
            }
        }

        private void cmbProductName_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The modules and versions follow the product chosen.
            vm.SelectionChangedCommand.Execute(null);
        }

        /// <summary>
        /// Pushes the current text into the bound source on focus, because a TextBox Text binding
        /// normally updates its source only on LostFocus.
        /// </summary>
        private void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            //强制更新源数据
            (sender as TextBox).GetBindingExpression(TextBox.TextProperty).UpdateSource();
        }
    }
}
