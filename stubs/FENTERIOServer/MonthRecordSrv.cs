// Stand-in for the platform's MonthRecordSrv.asmx (a company's service report over a span of
// months): it counts the questions of QuestionsSrv, the records of ServeRecordSrv and their
// modules (ServiceModuleSrv), and the hotline records of HotlineServiceListingSrv.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using FENTERIO.Client.MonthRecordSrv;
using StoredQuestion = FENTERIO.Client.QuestionsSrv.Question;
using StoredServeRecord = FENTERIO.Client.ServeRecordSrv.ServeRecord;

namespace FENTERIOServer
{
    public class MonthRecordSrv
    {
        // The columns of showQuestion and showModule and the names they count; the last column
        // also counts every name that is not listed.
        private static readonly string[] QuestionColumns = { "ying", "shu", "cheng", "huan", "an", "xu", "qita" };
        private static readonly string[] QuestionTypes = { "应用问题", "数据异常", "程序错误", "环境问题", "安装指导", "需求类", "其它咨询" };
        private static readonly string[] ModuleColumns = { "str1", "str2", "str3", "str4", "str5", "str6", "str7", "str8", "str88", "str9" };
        private static readonly string[] Modules = { "总账", "工资", "固定资产", "报表", "采购", "库存", "存货", "销售", "基础公共", "其它" };

        /// <summary>
        /// Whether the day of time lies from the day of start to the day of end; an empty bound is
        /// open.
        /// </summary>
        internal static bool Within(string time, string start, string end)
        {
            DateTime day;
            if (!DateTime.TryParse(time, CultureInfo.InvariantCulture, DateTimeStyles.None, out day))
            {
                return false;
            }
            return (string.IsNullOrEmpty(start) || day.Date >= DateTime.Parse(start, CultureInfo.InvariantCulture).Date)
                && (string.IsNullOrEmpty(end) || day.Date <= DateTime.Parse(end, CultureInfo.InvariantCulture).Date);
        }

        private static IEnumerable<StoredQuestion> Questions(Question q)
        {
            return ((QuestionsSrv)SoapServer.Service("QuestionsSrv")).Questions.Where(x => x.CompanyID == q.CompanyID && Within(x.CreateTime, q.SelectStartDate, q.SelectEndDate));
        }

        private static IEnumerable<StoredServeRecord> ServeRecords(ServeRecord s)
        {
            return ((ServeRecordSrv)SoapServer.Service("ServeRecordSrv")).ServeRecords.Where(x => x.CompanyID == s.CompanyID && Within(x.StarTime, s.SelectStartDate, s.SelectEndDate));
        }

        /// <summary>
        /// Row [0] holds the labels, [1] how often each comes in names (the sum in the column
        /// total), [2] its share of the sum.
        /// </summary>
        private static T[] Table<T>(string[] columns, string[] labels, string total, IEnumerable<string> names) where T : new()
        {
            List<int> hits = names.Select(n => Array.IndexOf(labels, n)).Select(i => i < 0 ? labels.Length - 1 : i).ToList();
            T[] rows = { new T(), new T(), new T() };
            Set(rows[0], "first", "类别");
            Set(rows[1], "first", "次数");
            Set(rows[2], "first", "比例");
            for (int i = 0; i < columns.Length; i++)
            {
                int n = hits.Count(h => h == i);
                Set(rows[0], columns[i], labels[i]);
                Set(rows[1], columns[i], n.ToString());
                Set(rows[2], columns[i], Share(n, hits.Count));
            }
            Set(rows[1], total, hits.Count.ToString());
            return rows;
        }

        private static void Set(object row, string column, string value)
        {
            row.GetType().GetProperty(column).SetValue(row, value, null);
        }

        /// <summary>
        /// n as a share of total in percent ("50%", "0%" of none).
        /// </summary>
        private static string Share(int n, int total)
        {
            return (total == 0 ? 0 : 100.0 * n / total).ToString("0.##", CultureInfo.InvariantCulture) + "%";
        }

        /// <summary>
        /// The question filter of the company and span of sr, for the calls that send only sr.
        /// </summary>
        private static Question Asked(ServeRecord sr)
        {
            return new Question { CompanyID = sr.CompanyID, SelectStartDate = sr.SelectStartDate, SelectEndDate = sr.SelectEndDate };
        }

        /// <summary>
        /// The company's questions, service records (online service) and the hotline records of
        /// the service number serviceNO (phone service, HotlineServiceListingSrv's) in the span.
        /// The stand-in keeps no e-mail, remote or on-site services: those stay empty.
        /// </summary>
        public GeneralRecord GetMoreMonthGeneralRecord(Question q, ServeRecord s, string serviceNO)
        {
            int questions = Questions(q).Count(), online = ServeRecords(s).Count();
            int phone = ((HotlineServiceListingSrv)SoapServer.Service("HotlineServiceListingSrv")).HotLines.Count(x => x.HLSL_ServiceNO == serviceNO && Within(x.HLSL_StartTime, s.SelectStartDate, s.SelectEndDate));
            return new GeneralRecord { QuestionServe = questions.ToString(), OnlineServe = online.ToString(), PhoneServe = phone.ToString(), Total = (questions + online + phone).ToString() };
        }

        /// <summary>
        /// The company's questions in the span of q by their type (QuestionTypeSrv's type QtID).
        /// </summary>
        public showQuestion[] GetMoreMonthQueastionRecords(ServeRecord sr, Question q, string serviceNo)
        {
            List<FENTERIO.Client.QuestionTypeSrv.QuestionType> types = ((QuestionTypeSrv)SoapServer.Service("QuestionTypeSrv")).QuestionTypes;
            return Table<showQuestion>(QuestionColumns, QuestionTypes, "total", Questions(q).Select(x => types.Where(t => t.ID == x.QtID).Select(t => t.TypeName).FirstOrDefault()));
        }

        /// <summary>
        /// The company's service records in the span of sr by their module.
        /// </summary>
        public showModule[] GetMoreMonthServiceModule(ServeRecord sr, Question q, string serviceNo)
        {
            ServiceModuleSrv modules = (ServiceModuleSrv)SoapServer.Service("ServiceModuleSrv");
            return Table<showModule>(ModuleColumns, Modules, "str90", ServeRecords(sr).Select(x => modules.Name(x.FunctionalModuleID)));
        }

        /// <summary>
        /// The report of one month: the same counts over the span of q and s. The phone services are
        /// the hotline records of serviceNO; the stand-in keeps no e-mail services.
        /// </summary>
        public GeneralRecord GetGeneralRecord(Question q, ServeRecord s, PhoneService ps, EmailService es, string serviceNO)
        {
            return GetMoreMonthGeneralRecord(q, s, serviceNO);
        }

        /// <summary>
        /// The company's questions in the span of sr by their type, as GetMoreMonthQueastionRecords.
        /// </summary>
        public showQuestion[] GetQueastionRecord(ServeRecord sr)
        {
            return GetMoreMonthQueastionRecords(sr, Asked(sr), null);
        }

        /// <summary>
        /// Every question type (QuestionTypeSrv) with how many of the company's questions in the
        /// span of sr are of it and their share of them all.
        /// </summary>
        public QuestionRecord[] GetAllQueastionRecord(ServeRecord sr)
        {
            List<string> types = Questions(Asked(sr)).Select(x => x.QtID).ToList();
            return ((QuestionTypeSrv)SoapServer.Service("QuestionTypeSrv")).QuestionTypes
                .Select(t => new QuestionRecord { Type = t.TypeName, Count = types.Count(x => x == t.ID), Proportion = Share(types.Count(x => x == t.ID), types.Count) }).ToArray();
        }

        /// <summary>
        /// As GetAllQueastionRecord: both count the span sr.SelectStartDate to sr.SelectEndDate.
        /// </summary>
        public QuestionRecord[] GetAllMoreMonthQueastionRecord(ServeRecord sr)
        {
            return GetAllQueastionRecord(sr);
        }

        public showModule[] GetServiceModule(ServeRecord sr)
        {
            return GetMoreMonthServiceModule(sr, null, null);
        }

        /// <summary>
        /// Every module (ServiceModuleSrv) with how many of the company's service records in the
        /// span of sr are about it and their share of them all.
        /// </summary>
        public ModuleRecord[] GetDynaminServiceModule(ServeRecord sr)
        {
            List<string> modules = ServeRecords(sr).Select(x => x.FunctionalModuleID).ToList();
            return ((ServiceModuleSrv)SoapServer.Service("ServiceModuleSrv")).ServiceModules
                .Select(m => new ModuleRecord { Module = m.Name, Count = modules.Count(x => x == m.ID), Proportion = Share(modules.Count(x => x == m.ID), modules.Count) }).ToArray();
        }

        /// <summary>
        /// As GetDynaminServiceModule, over the same span.
        /// </summary>
        public ModuleRecord[] GetDynamicMoreMonthServiceModule(ServeRecord sr)
        {
            return GetDynaminServiceModule(sr);
        }
    }
}
