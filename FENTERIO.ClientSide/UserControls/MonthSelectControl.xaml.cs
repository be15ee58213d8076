/*
 * Shows monthly support statistics as text fields and as paired column and pie charts, with a year
 * and month range picker to re-query them. The constructor and the select-button handler both
 * build a date range, create a MonthRecordControlVM with it, and then run the three FromX methods.
 * Those methods take no arguments and read whatever the shared Common.CommonData.Instance holds
 * when they run. The six radio handlers only switch which chart of each pair is visible.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using FENTERIO.ClientSide.ViewModels;
using Common;
using System.Windows.Media;
using System.Windows.Controls.DataVisualization.Charting;
using System.Security.Permissions;
using FENTERIO.Client;

namespace FENTERIO.ClientSide.UserControls
{
    public partial class MonthSelectControl : UserControl
    {
        /// <summary>
        /// View model for the current date range; the constructor also makes it the DataContext,
        /// while SelectButtonMonth only replaces this field.
        /// </summary>
        MonthRecordControlVM vm;
        public MonthSelectControl()
        {
            InitializeComponent();
            // First day of the current month, with the month left unpadded, so month 5 gives
            // "-5-01".
            string t1 = DateTime.Now.Year + "-" + DateTime.Now.Month + "-01";
            string d2 = DateTime.Now.ToString("yyyy-MM-dd");
            // EndDay swaps today's day for the month's last day, so the initial range covers the
            // whole current month.
            d2 = EndDay(d2);
            vm = new MonthRecordControlVM(t1, d2);
            this.DataContext = vm;
            // The three loaders run only after the view model has been created, and each reads the
            // shared CommonData at that moment.
            FromQuestionType();
            FromGeneral();
            FromModule();
            // The pickers start on the current year and month to match the initial range, so
            // pressing select without editing queries that month again.
            combo_sd_year.Text = System.DateTime.Now.Year.ToString();
            combo_sd_month.Text = System.DateTime.Now.Month.ToString();
            combo_ed_year.Text = System.DateTime.Now.Year.ToString();
            combo_ed_month.Text = System.DateTime.Now.Month.ToString();
            g_1.IsChecked = true;
            // The first bar/pie pair starts on the column chart, and this colour matches the one
            // Rad_tiao1_Checked sets.
            g_1.Background = Brushes.RoyalBlue;
            q_1.IsChecked = true;
            m_1.IsChecked = true;
         }

        //记录常规统计
        private void FromGeneral()
        {

            // The `as` cast gives null when the stored object is some other type, and the next
            // line would then throw NullReferenceException.
            FENTERIO.Client.MonthRecordSrv.GeneralRecord gr = Common.CommonData.Instance.GeneralRecordCommon as FENTERIO.Client.MonthRecordSrv.GeneralRecord;
            phone.Text = gr.PhoneServe;
            email.Text = gr.EmailServe;           
            question.Text = gr.QuestionServe;
            online.Text = gr.OnlineServe;
            remote.Text = gr.Remote;
            total.Text = gr.Total;
            // Chart points pair a category label with a count; the same list feeds both the column
            // and pie charts, so they always show the same data.
            List<KeyValuePair<string, int>> generalList = new List<KeyValuePair<string, int>>();              //创建键值对集合
            // Convert.ToInt32 turns a null string into 0 but throws FormatException for
            // non-numeric text, and nothing here catches that.
            generalList.Add(new KeyValuePair<string, int>("电话服务", Convert.ToInt32(gr.PhoneServe)));             //值类型都是int我们在此用Convert.ToInt32(); 
            generalList.Add(new KeyValuePair<string, int>("邮件服务", Convert.ToInt32(gr.EmailServe)));
            generalList.Add(new KeyValuePair<string, int>("远程服务", Convert.ToInt32(gr.Remote)));
            generalList.Add(new KeyValuePair<string, int>("问题答疑", Convert.ToInt32(gr.QuestionServe)));
            generalList.Add(new KeyValuePair<string, int>("在线交流和远程", Convert.ToInt32(gr.OnlineServe)));
            ColumnChart.DataContext = generalList;                                      //结果集赋给图表的DataContext
            PieChart_service.DataContext = generalList;
        }
        //用户体验方法 记录咨询问题类别登记
        private void FromQuestionType()
        { 
            System.Collections.Generic.List<object> retvals = Common.CommonData.Instance.QuestionRecordListCommon;
            // Element 1 holds the counts and element 2 the percentages; element 0 is not read, and
            // the list needs at least three entries or indexing throws.
            var r1 = retvals[1] as FENTERIO.Client.MonthRecordSrv.showQuestion;
             var r2 = retvals[2] as FENTERIO.Client.MonthRecordSrv.showQuestion;
             yingCount.Text = r1.ying;
             yingPercent.Text = r2.ying;
             shuCount.Text = r1.shu;
             shuPercent.Text = r2.shu;
             chengCount.Text = r1.cheng;
             chengpercent.Text = r2.cheng;
             huanCount.Text = r1.huan;
             huanPercent.Text = r2.huan;
             anCount.Text = r1.an;
             anPercent.Text = r2.an;
             xuCount.Text = r1.xu;
             xuPercent.Text = r2.xu;
             qitaCount.Text = r1.qita;
             qitaPercent.Text = r2.qita;
             totalCount.Text = r1.total;
             // Only the counts (r1) are charted; percentages are shown as text only, and the total
             // is left off the chart.
             List<KeyValuePair<string, int>> generalList = new List<KeyValuePair<string, int>>();              //创建键值对集合
             generalList.Add(new KeyValuePair<string, int>("应用问题", Convert.ToInt32(r1.ying)));             //值类型都是int我们在此用Convert.ToInt32(); 
             generalList.Add(new KeyValuePair<string, int>("数据异常", Convert.ToInt32(r1.shu)));
             generalList.Add(new KeyValuePair<string, int>("程序错误", Convert.ToInt32(r1.cheng)));
             generalList.Add(new KeyValuePair<string, int>("环境问题", Convert.ToInt32(r1.huan)));
             generalList.Add(new KeyValuePair<string, int>("安装指导", Convert.ToInt32(r1.an)));
             generalList.Add(new KeyValuePair<string, int>("需求类", Convert.ToInt32(r1.xu)));
             generalList.Add(new KeyValuePair<string, int>("其它咨询", Convert.ToInt32(r1.qita)));
             PieChart_Question.DataContext = generalList;
             ColumnChart_Question.DataContext = generalList;
        }

        //咨询业务
        private void FromModule()
        {
            System.Collections.Generic.List<object> retvals = Common.CommonData.Instance.ModuleRecordListCommon;
            // Same layout as the question list: index 1 counts, index 2 percentages, same
            // null-cast risk.
            var r1 = retvals[1] as FENTERIO.Client.MonthRecordSrv.showModule;
            var r2 = retvals[2] as FENTERIO.Client.MonthRecordSrv.showModule;
            zongCount.Text = r1.str1;
            zongPrecent.Text = r2.str1;
            gongCount.Text = r1.str2;
            gongPrecent.Text = r2.str2;
            guCount.Text = r1.str3;
            guPrecent.Text = r2.str3;
            baoCount.Text = r1.str4;
            baoPrecent.Text = r2.str4;
            caiCount.Text = r1.str5;
            caiPrecent.Text = r2.str5;
            kuCount.Text = r1.str6;
            kuPrecent.Text = r2.str6;
            cunCount.Text = r1.str7;
            cunPrecent.Text = r2.str7;
            xiaoCount.Text = r1.str8;
            xiaoPrecent.Text = r2.str8;
            jichuCount.Text = r1.str88;
            jichuPrecent.Text = r2.str88;
            qitaModuleCount.Text = r1.str9;
            qitaModulePrecent.Text = r2.str9;
            totalModuleCount.Text = r1.str90;
            // Ten categories are charted; str90 holds the total and appears only as text.
            List<KeyValuePair<string, int>> generalList = new List<KeyValuePair<string, int>>();              //创建键值对集合
            generalList.Add(new KeyValuePair<string, int>("总账", Convert.ToInt32(r1.str1)));             //值类型都是int我们在此用Convert.ToInt32(); 
            generalList.Add(new KeyValuePair<string, int>("工资", Convert.ToInt32(r1.str2)));
            generalList.Add(new KeyValuePair<string, int>("固定资产", Convert.ToInt32(r1.str3)));
            generalList.Add(new KeyValuePair<string, int>("报表", Convert.ToInt32(r1.str4)));
            generalList.Add(new KeyValuePair<string, int>("采购", Convert.ToInt32(r1.str5)));
            generalList.Add(new KeyValuePair<string, int>("库存", Convert.ToInt32(r1.str6)));
            generalList.Add(new KeyValuePair<string, int>("存货", Convert.ToInt32(r1.str7)));
            generalList.Add(new KeyValuePair<string, int>("销售", Convert.ToInt32(r1.str8)));
            generalList.Add(new KeyValuePair<string, int>("基础公共", Convert.ToInt32(r1.str88))); 
            generalList.Add(new KeyValuePair<string, int>("其它", Convert.ToInt32(r1.str9)));
            PieChart_Model.DataContext = generalList;
            ColumnChart_Model.DataContext = generalList;
        }

        //点击选择日期
        private void SelectButtonMonth(object sender, RoutedEventArgs e)
        {
            // An empty string stays empty when that end of the range is left blank; both empty
            // means a query with no date range.
            String sDate="";
            String eDate="";
            try{
            //如果结束日期不为空
            if (!(string.IsNullOrEmpty(combo_ed_year.Text)) && !(string.IsNullOrEmpty(combo_ed_month.Text)))
                {
                    //判断开始日期不为空
                    if(!(string.IsNullOrEmpty(combo_sd_year.Text)) && !(string.IsNullOrEmpty(combo_sd_month.Text)))
                    {
                        // Both ends are built as the first of their month, so d1 > d2 rejects only
                        // a later start month and a single month (start equal to end) is allowed.
                        sDate = combo_sd_year.Text + "-" + combo_sd_month.Text + "-1";
                        eDate = combo_ed_year.Text + "-" + combo_ed_month.Text + "-1";
                        // Parsing is done before the year check, so text such as month 13 or
                        // letters throws, and the catch below shows the generic warning.
                        DateTime d1 = Convert.ToDateTime(sDate);
                        DateTime d2 = Convert.ToDateTime(eDate);
                        // Years before 2010 are refused for either end.
                        if(Convert.ToInt32(combo_sd_year.Text)<2010 || Convert.ToInt32(combo_ed_year.Text)<2010){
                                 MessageBox.Show("输入正确年份！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Warning);
                                 return;
                        }
                       //判断开始日期是否小于结束日期
                       else if (d1 > d2)
                        {
                            MessageBox.Show("输入开始日期要小于结束日期！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Warning);
                            return;
                        }

                    } //开始日期为空
                    else if  ((string.IsNullOrEmpty(combo_sd_year.Text)) && (string.IsNullOrEmpty(combo_sd_month.Text))){
                         eDate = combo_ed_year.Text + "-" + combo_ed_month.Text + "-1";
                         DateTime d2 = Convert.ToDateTime(eDate);
                         if (Convert.ToInt32(combo_ed_year.Text) < 2010)
                         {
                             MessageBox.Show("输入正确年份！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Warning);
                             return;
                         }
                    }
                    else {
                         MessageBox.Show("请输入正确的年月！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
                    }
                }
            else if ((string.IsNullOrEmpty(combo_ed_year.Text)) && (string.IsNullOrEmpty(combo_ed_month.Text)))
                {
                //开始日期  有年份 月份
                    if (!(string.IsNullOrEmpty(combo_sd_year.Text)) && !(string.IsNullOrEmpty(combo_sd_month.Text)))
                    {
                        sDate = combo_sd_year.Text + "-" + combo_sd_month.Text + "-1";
                        // d1 is not used afterwards; converting only proves the start text is a
                        // valid date.
                        DateTime d1 = Convert.ToDateTime(sDate);
                        //小于2010年输出errors
                            if (Convert.ToInt32(combo_sd_year.Text) < 2010)
                            {
                                MessageBox.Show("输入正确年份！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Warning);
                                return;
                            }
                    } 
                    else if ((string.IsNullOrEmpty(combo_sd_year.Text)) && (string.IsNullOrEmpty(combo_sd_month.Text)))
                    {
                        sDate = "";
                        eDate = "";
                    }
                    else
                    {
                        MessageBox.Show("请输入正确的年月！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
                    }
                }
                else
                {
                        MessageBox.Show("请输入正确的年月！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
                }
           
            }catch(Exception){
                  MessageBox.Show("请输入正确的年月！", "系统提示", MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
            }
            if (!string.IsNullOrEmpty(eDate))
            { 
                 // Only the end moves to the last day of its month, so the range is from day 1 of
                 // the start month through the whole end month.
                 eDate = EndDay(eDate);
            }
            // Data is reloaded after the new view model is built, in the same sequence as the
            // constructor except that FromGeneral comes first.
            vm = new MonthRecordControlVM(sDate, eDate);
            FromGeneral();
            FromQuestionType();
            FromModule();
        }

        //获得对应月份的最后一天
        private static string EndDay(string ed)
        {
            // Accepts any text Convert.ToDateTime can parse and uses only its year and month; the
            // input day is ignored.
            DateTime ed1 = Convert.ToDateTime(ed);
            string isEnd = "";
            switch (ed1.Month)
            {
               case 1:
               case 3:
               case 5:
               case 7:
               case 8:
               case 10:
               case 12:
               isEnd = "31";
               break;
               case 4:
               case 6:
               case 9:
               case 11:
               isEnd = "30";
               break;
               case 2:
               // && binds tighter than ||, so this is the Gregorian leap rule: divisible by 400,
               // or by 4 but not by 100. A year divisible by 100 but not 400 gets 28.
               if (ed1.Year % 400 == 0 || ed1.Year % 4 == 0 && ed1.Year % 100 != 0)
                             {
                                 isEnd = "29";
                             }
                               else
                                 isEnd = "28";
                              break;
             }
            // The result is not zero-padded, so month 4 gives "year-4-30", the same shape as the
            // dates built from the pickers.
            return ed1.Year + "-" + ed1.Month + "-" + isEnd;
        }

        //各服务比例情况
        private void Rad_tiao1_Checked(object sender, RoutedEventArgs e)
        {
            // Hidden, not Collapsed, keeps the other chart's layout space, so the two charts can
            // share one area without the layout shifting.
            g_1.Background = Brushes.RoyalBlue;
            ColumnChart.Visibility = Visibility.Visible;
            PieChart_service.Visibility = Visibility.Hidden;
        }
        private void Rad_bing1_Checked(object sender, RoutedEventArgs e)
        {
            // Only the first pair recolours g_1, RoyalBlue for column and SteelBlue for pie; the
            // other two pairs only swap visibility.
            g_1.Background = Brushes.SteelBlue;
            ColumnChart.Visibility = Visibility.Hidden;
            PieChart_service.Visibility = Visibility.Visible;
        }

        //问题类型情况
        private void Rad_tiao2_Checked(object sender, RoutedEventArgs e)
        {
            // Same column-or-pie swap as the first pair, for the question-type charts.
            ColumnChart_Question.Visibility = Visibility.Visible;
            PieChart_Question.Visibility = Visibility.Hidden;
        }
        private void Rad_bing2_Checked(object sender, RoutedEventArgs e)
        {
            ColumnChart_Question.Visibility = Visibility.Hidden;
            PieChart_Question.Visibility = Visibility.Visible;
        }

        //业务情况
        private void Rad_tiao3_Checked(object sender, RoutedEventArgs e)
        {
            // Same swap for the module charts fed by FromModule.
            ColumnChart_Model.Visibility = Visibility.Visible;
            PieChart_Model.Visibility = Visibility.Hidden;
        }
        private void Rad_bing3_Checked(object sender, RoutedEventArgs e)
        {
            ColumnChart_Model.Visibility = Visibility.Hidden;
            PieChart_Model.Visibility = Visibility.Visible;
        }

    }
}
