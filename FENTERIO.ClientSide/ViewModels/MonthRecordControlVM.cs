/*
 * Builds a multi-month service report for the logged-in customer between a start date and an end
 * date given as strings. The constructor stores the dates and fetches three parts of the report
 * from MonthRecordClient: general service figures, Q&A records and per-module records. Each fetch
 * first copies the company ID and the dates into the shared Question and ServeRecord filter
 * objects. It then keeps the result in a bindable property and copies it into CommonData.Instance,
 * where other code can read it. Finally the year and month lists for the date pickers are filled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.Prism.ViewModel;
using Microsoft.Practices.Prism.Commands;
using FENTERIO.Client;
using System.Windows.Input;
using Common;
using FENTERIO.Common;
using FENTERIO.ClientSide.UserControls;
using FENTERIO.ClientSide.ViewModels;
using FENTERIO.ClientSide.Tools;
 
using FENTERIO.Client.CustomerSrv;
using FENTERIO.Client.MonthRecordSrv;
using System.Windows;
using ChatTCPP2PCLIENT;

namespace FENTERIO.ClientSide.ViewModels
{
    class MonthRecordControlVM : NotificationObject
    {
        /// <summary>
        /// Read from CommonData once, when the object is created, so a customer change later is not
        /// seen; if it is null, the first fetch in the constructor throws.
        /// </summary>
        private Customer c = CommonData.Instance.CustomerInfo as Customer;
        //条件选择
        private Question question;
        /// <summary>
        /// Created on first read by its property getter, like question, so the fetch methods can
        /// set its fields without a null check.
        /// </summary>
        private ServeRecord serveRecord;
        /// <summary>
        /// Starts as an empty object, so bindings never see null.
        /// </summary>
        private PhoneService phoneServiceInfo = new PhoneService();
        private EmailService emailServiceInfo = new EmailService();
        private string selectDate;
        private string year;
        private string month;
        private string selectStartDate;
        private string selectEndDate;

        /// <summary>
        /// The dates must be stored before GetMoreMonthRecord runs, because every fetch copies them
        /// into its filter objects; they are passed on as strings and not parsed here.
        /// </summary>
        public MonthRecordControlVM(string startDate, string endDate)
        {
            SelectStartDate = startDate;
            SelectEndDate = endDate;
            GetMoreMonthRecord();
            GetDate();
        }

        /// <summary>
        /// 问答分析
        /// </summary>
        public Question Question
        {
            get
            {
                // The getter never returns null; assigning null through the setter only makes the
                // next read create a fresh, empty Question.
                if (question == null)
                {
                    question = new Question();
                }

                return question;
            }
            set
            {
                question = value;
                RaisePropertyChanged("Question");
            }
        }

        /// <summary>
        /// 服务记录信息
        /// </summary>
        public ServeRecord ServeRecord
        {
            get
            {
                // Same lazy creation as Question, so filter fields can be set on first use.
                if (serveRecord == null)
                {
                    serveRecord = new ServeRecord();
                }
                return serveRecord;
            }
            set
            {
                serveRecord = value;
                RaisePropertyChanged("ServeRecord");
            }
        }

        /// <summary>
        /// 电话服务分析
        /// </summary>
        public PhoneService PhoneServiceInfo
        {
            get
            {
                return phoneServiceInfo;
            }
            set
            {
                phoneServiceInfo = value;
                RaisePropertyChanged("PhoneServiceInfo");
            }
        }

        /// <summary>
        /// 邮件服务分析
        /// </summary>
        public EmailService EmailServiceInfo
        {
            get
            {
                return emailServiceInfo;
            }
            set
            {
                emailServiceInfo = value;
                RaisePropertyChanged("EmailServiceInfo");
            }
        }

        /// <summary>
        /// 当前选择日期
        /// </summary>
        public string SelectDate
        {
            get
            {
                return selectDate;
            }
            set
            {
                selectDate = value;
                RaisePropertyChanged("SelectDate");
            }
        }

        /// <summary>
        /// 年份
        /// </summary>
        public string Year
        {
            get { return year; }
            set
            {
                year = value;
                RaisePropertyChanged("Year");
            }
        }

        /// <summary>
        /// 月份
        /// </summary>
        public string Month
        {
            get { return month; }
            set
            {
                month = value;
                RaisePropertyChanged("Month");
            }
        }

        /// <summary>
        /// 所选开始时间
        /// </summary>
        public string SelectStartDate
        {
            get
            {
                return selectStartDate;
            }
            set
            {
                selectStartDate = value;
                RaisePropertyChanged("SelectStartDate");
            }
        }

        /// <summary>
        /// 所选结束时间
        /// </summary>
        public string SelectEndDate
        {
            get
            {
                return selectEndDate;
            }
            set
            {
                selectEndDate = value;
                RaisePropertyChanged("SelectEndDate");
            }
        }

        /// <summary>
        /// 选择年份
        /// </summary>
        List<ShowComboboxDate> comboboxYear = new List<ShowComboboxDate>();
        /// <summary>
        /// GetDate fills this list in place. List&lt;T&gt;.Add raises no change notification; only
        /// replacing the list through this setter does.
        /// </summary>
        public List<ShowComboboxDate> ComboboxYear
        {
            get
            {
                return comboboxYear;
            }
            set
            {
                comboboxYear = value;
                RaisePropertyChanged("ComboboxYear");
            }
        }

        /// <summary>
        /// 选择月份
        /// </summary>
        List<ShowComboboxDate> comboboxMonth = new List<ShowComboboxDate>();
        public List<ShowComboboxDate> ComboboxMonth
        {
            get
            {
                return comboboxMonth;
            }
            set
            {
                comboboxMonth = value;
                RaisePropertyChanged("ComboboxMonth");
            }
        }

        /// <summary>
        /// Starts as an empty object; SelectTime reads its Year_S.
        /// </summary>
        ShowComboboxDate yearStart = new ShowComboboxDate();
        public ShowComboboxDate YearStart
        {
            get
            {
                return yearStart;
            }
            set
            {
                yearStart = value;
                RaisePropertyChanged("YearStart");
            }
        }


 
        string ddd;
        /// <summary>
        /// Read by SelectTime.
        /// </summary>
        public string DDD
        {
            get
            {
                return ddd;
            }
            set
            {
                ddd = value;
                RaisePropertyChanged("DDD");
            }
        }



        GeneralRecord generalRecord;
        /// <summary>
        /// 基础服务栏目信息
        /// </summary>
        public GeneralRecord GeneralRecord
        {
            get { return generalRecord; }
            set
            {
                generalRecord = value;
                RaisePropertyChanged("GeneralRecord");
            }
        }

        /// <summary>
        /// 服务统计
        /// </summary>
        List<KeyValuePair<string, int>> columnValue1;
        /// <summary>
        /// 基础服务统计
        /// </summary>
        public List<KeyValuePair<string, int>> ColumnValue1
        {
            get { return columnValue1; }
            set
            {
                columnValue1 = value;
                RaisePropertyChanged("ColumnValue1");
            }
        }

        List<showQuestion> questionRecordList;
        /// <summary>
        /// 问答信息
        /// </summary>
        public List<showQuestion> QuestionRecordList
        {
            get { return questionRecordList; }
            set
            {
                questionRecordList = value;
                RaisePropertyChanged("QuestionRecordList");
            }
        }

        List<QuestionRecord> dynamicQuestionList;
        /// <summary>
        /// 问答动态信息
        /// </summary>
        public List<QuestionRecord> DynamicQuestionList
        {
            get
            {
                return dynamicQuestionList;
            }
            set
            {
                dynamicQuestionList = value;
                RaisePropertyChanged("DynamicQuestionList");
            }
        }

        List<KeyValuePair<string, int>> pieQuestionValue1 = new List<KeyValuePair<string, int>>();
        /// <summary>
        /// 问答图
        /// </summary>
        public List<KeyValuePair<string, int>> PieQuestionValue1
        {
            get { return pieQuestionValue1; }
            set
            {
                pieQuestionValue1 = value;
                RaisePropertyChanged("PieQuestionValue1");
            }
        }

        List<showModule> moduleRecordList;
        /// <summary>
        /// 服务模块信息
        /// </summary>
        public List<showModule> ModuleRecordList
        {
            get
            {
                return moduleRecordList;
            }
            set
            {
                moduleRecordList = value;
                RaisePropertyChanged("ModuleRecordList");
            }
        }

        List<ModuleRecord> dynamicModuleList;
        /// <summary>
        /// 服务模块动态信息
        /// </summary>
        public List<ModuleRecord> DynamicModuleList
        {
            get
            {
                return dynamicModuleList;
            }
            set
            {
                dynamicModuleList = value;
                RaisePropertyChanged("DynamicModuleList");
            }
        }

        List<KeyValuePair<string, int>> pieModelValue1 = new List<KeyValuePair<string, int>>();
        /// <summary>
        /// 外模块统计图
        /// </summary>
        public List<KeyValuePair<string, int>> PieModelValue1
        {
            get { return pieModelValue1; }
            set
            {
                pieModelValue1 = value;
                RaisePropertyChanged("PieModelValue1");
            }
        }

        /// <summary>
        /// 获取客户起止时间服务开展情况
        /// </summary>
        public void GetMoreMonthGeneralRecord()
        {

            // The same filter objects are reused by all three fetches, and each fetch re-sets
            // these fields first, so no fetch depends on one that ran before it.
            Question.CompanyID = c.CompanyID;
            Question.SelectStartDate = SelectStartDate;
            Question.SelectEndDate = SelectEndDate;

            ServeRecord.CompanyID = c.CompanyID;
            ServeRecord.SelectStartDate = SelectStartDate;
            ServeRecord.SelectEndDate = SelectEndDate;
            string serviceNo = c.ServiceNO;
            // The filter objects are passed in the order Question then ServeRecord, the reverse of
            // the other two calls.
            GeneralRecord = MonthRecordClient.Current.GetMoreMonthGeneralRecord(Question, ServeRecord, serviceNo);

            
            // Published to the CommonData singleton so code outside this view model reads the same
            // result.
            CommonData.Instance.GeneralRecordCommon = GeneralRecord;
        }

        /// <summary>
        /// 获取客户起止时间问答情况
        /// </summary>
        public void GetMoreMonthQueastionRecords()
        {
            ServeRecord.CompanyID = c.CompanyID;
            ServeRecord.SelectStartDate = SelectStartDate;
            ServeRecord.SelectEndDate = SelectEndDate;

            Question.CompanyID = c.CompanyID;
            Question.SelectStartDate = SelectStartDate;
            Question.SelectEndDate = SelectEndDate;
            QuestionRecordList = MonthRecordClient.Current.GetMoreMonthQueastionRecords(ServeRecord, Question, c.ServiceNO);
           
            // ToList<object>() copies the rows into a new list of object; if the service returns
            // null, it throws ArgumentNullException.
            CommonData.Instance.QuestionRecordListCommon = QuestionRecordList.ToList<object>();
        }

        /// <summary>
        /// 获取客户所有模块起止时间服务开展情况
        /// </summary>
        public void GetMoreMonthServiceModule()
        {
            ServeRecord.CompanyID = c.CompanyID;
            ServeRecord.SelectStartDate = SelectStartDate;
            ServeRecord.SelectEndDate = SelectEndDate;
            Question.CompanyID = c.CompanyID;
            Question.SelectStartDate = SelectStartDate;
            Question.SelectEndDate = SelectEndDate;
            ModuleRecordList = MonthRecordClient.Current.GetMoreMonthServiceModule(ServeRecord, Question,c.ServiceNO);
           
            // Same as the Q&A records: copied into an object list for CommonData, and a null
            // result throws.
            CommonData.Instance.ModuleRecordListCommon = ModuleRecordList.ToList<object>();
        }

        /// <summary>
        /// 获取通用跨月服务报告
        /// </summary>
        public void GetMoreMonthRecord()
        {
            // All three requests use the dates currently held in SelectStartDate and
            // SelectEndDate; after changing them, this method must run again to refresh the
            // report.
            GetMoreMonthGeneralRecord();
            GetMoreMonthQueastionRecords();
            GetMoreMonthServiceModule();
        }

        #region 时间

        public void GetDate()
        {
            // The years run from 2010 through the current year inclusive, giving yearNow - 2009
            // entries, with the same value in the start and end fields.
            int yearNow = DateTime.Now.Year;
            for (int i = 2010; i <= yearNow; i++)
            {
                ShowComboboxDate C = new ShowComboboxDate();
                C.Year_S = i.ToString();
                C.Year_E = i.ToString();
                ComboboxYear.Add(C);
            }

            // Months are plain numbers from "1" to "12" with no leading zero. Each entry carries
            // the same value as both start and end month.
            for (int i = 1; i <= 12; i++)
            {
                ShowComboboxDate M = new ShowComboboxDate();
                M.Month_S = i.ToString();
                M.Month_E = i.ToString();
                ComboboxMonth.Add(M);
            }
        }

        /// <summary>
        /// 选择时间
        /// </summary>
        public void SelectTime()
        {
            string year1 = "";
            string month1 = "";
            string year2 = YearStart.Year_S;
            string month3 = DDD;
        }
        #endregion

        /// <summary>
        /// 客户服务模块命令
        /// </summary>
        public ICommand GetDynaminServiceModuleCommand { get; set; }

        /// <summary>
        /// 到所有模块
        /// </summary>
        public ICommand GetDynamicMoreMonthServiceModuleCommand { get; set; }

        /// <summary>
        /// 选择日期
        /// </summary>
        public ICommand SelectTimeCommand { get; set; }
    }
}
