// Stand-in for the platform's ReportTableSrv.asmx (the statistics reports): the details of remote
// assistance are kept in memory, the service-record reports are drawn from ServeRecordSrv's
// records, the others from the stores of the services they count (customers, their companies and
// agencies, questions, releases, chats, points, favourites, servicers). The proxy's classes of
// those other reports (CustomerQuestion to CustomerOperateRecord) have no members: a report gives
// one row for each thing it counts, but no figure, name or total can be set on a row, and the
// filters they send carry nothing to filter or page by.
using System;
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.ReportTableSrv;
using CustomerServiceCode = FENTERIO.Client.CustomerServiceCodeSrv.CustomerServiceCode;

namespace FENTERIOServer
{
    public class ReportTableSrv
    {
        public List<RemoteDetailReport> Remotes = new List<RemoteDetailReport>();

        /// <summary>
        /// Rows start to end (counted from 1) of rows; count is the number of all rows.
        /// </summary>
        private static T[] Page<T>(IEnumerable<T> rows, int start, int end, out int count)
        {
            List<T> all = rows.ToList();
            count = all.Count;
            return all.Skip(start - 1).Take(end - start + 1).ToArray();
        }

        /// <summary>
        /// An empty filter matches every value.
        /// </summary>
        private static bool Matches(string filter, string value)
        {
            return string.IsNullOrEmpty(filter) || filter == value;
        }

        private static T Store<T>()
        {
            return (T)SoapServer.Service(typeof(T).Name);
        }

        /// <summary>
        /// One (empty) row for each distinct key; things without a key are not counted.
        /// </summary>
        private static T[] Each<T>(IEnumerable<string> keys) where T : new()
        {
            return keys.Where(k => !string.IsNullOrEmpty(k)).Distinct().Select(k => new T()).ToArray();
        }

        /// <summary>
        /// All rows, count their number: the report's filter has no StartNum and EndNum to page by.
        /// </summary>
        private static T[] Counted<T>(T[] rows, out int count)
        {
            count = rows.Length;
            return rows;
        }

        private static List<FENTERIO.Client.CustomerSrv.Customer> Customers
        {
            get { return Store<CustomerSrv>().Customers; }
        }

        private static List<CustomerServiceCode> Codes
        {
            get { return Store<CustomerServiceCodeSrv>().CustomerServiceCodes; }
        }

        private static List<FENTERIO.Client.QuestionsSrv.Question> Questions
        {
            get { return Store<QuestionsSrv>().Questions; }
        }

        private static List<FENTERIO.Client.ScoreSrv.Score> Scores
        {
            get { return Store<ScoreSrv>().Scores; }
        }

        public bool AddRemote(RemoteDetailReport r)
        {
            r.ID = r.ID ?? Guid.NewGuid().ToString();
            Remotes.Add(r);
            return true;
        }

        public bool UpdateRemote(RemoteDetailReport r)
        {
            int i = Remotes.FindIndex(x => x.ID == r.ID);
            if (i < 0)
            {
                return false;
            }
            Remotes[i] = r;
            return true;
        }

        public bool DelRemote(string id)
        {
            return Remotes.RemoveAll(x => x.ID == id) > 0;
        }

        /// <summary>
        /// The details of the servicer r.UserName with the customer r.CustomerName, paged.
        /// </summary>
        public RemoteDetailReport[] GetRemoteDetailPaging(RemoteDetailReport r, out int count)
        {
            return Page(Remotes.Where(x => Matches(r.UserName, x.UserName) && Matches(r.CustomerName, x.CustomerName)), r.StartNum, r.EndNum, out count);
        }

        /// <summary>
        /// Every service record, with the name of its module.
        /// </summary>
        public ServeRecordTable[] GetAllServeRecord()
        {
            ServiceModuleSrv modules = (ServiceModuleSrv)SoapServer.Service("ServiceModuleSrv");
            return ((ServeRecordSrv)SoapServer.Service("ServeRecordSrv")).ServeRecords.Select(x => new ServeRecordTable
            {
                UserName = x.UserName,
                CustomerName = x.CustomerName,
                StarTime = x.StarTime,
                ServiceModule = modules.Name(x.FunctionalModuleID)
            }).ToArray();
        }

        /// <summary>
        /// The service records of the servicer sr.UserName with the customer sr.CustomerName, paged.
        /// </summary>
        public ServeRecordTable[] GetTheServeRecordPaging(ServeRecordTable sr, out int count)
        {
            return Page(GetAllServeRecord().Where(x => Matches(sr.UserName, x.UserName) && Matches(sr.CustomerName, x.CustomerName)), sr.StartNum, sr.EndNum, out count);
        }

        /// <summary>
        /// How many service records each servicer (only srs.UserName when set) has, paged.
        /// </summary>
        public ServerRecordStatistics[] GetTheServerRecordStatisticsPaging(ServerRecordStatistics srs, out int count)
        {
            return Page(GetAllServeRecord().Where(x => Matches(srs.UserName, x.UserName)).GroupBy(x => x.UserName)
                .Select(g => new ServerRecordStatistics { UserName = g.Key, ServeCount = g.Count() }), srs.StartNum, srs.EndNum, out count);
        }

        /// <summary>
        /// 客户问题统计: one row for each customer (Questioner) who asked a question.
        /// </summary>
        public CustomerQuestion[] GetAllCustomerQuestion()
        {
            return Each<CustomerQuestion>(Questions.Select(x => x.Questioner));
        }

        public CustomerQuestion[] GetTheCustomerQuestion(CustomerQuestion cq)
        {
            return GetAllCustomerQuestion();
        }

        public CustomerQuestion[] GetTheCustomerQuestionPaging(CustomerQuestion cq, out int count)
        {
            return Counted(GetTheCustomerQuestion(cq), out count);
        }

        /// <summary>
        /// 产品问题统计: one row for each product questions were asked about.
        /// </summary>
        public ProductQuestion[] GetAllProductQuestion()
        {
            return Each<ProductQuestion>(Questions.Select(x => x.Product));
        }

        /// <summary>
        /// 问题统计报表: one row for each question type (QtID) of the questions.
        /// </summary>
        public QuestionsReport[] GetAllQuestionsReport()
        {
            return Each<QuestionsReport>(Questions.Select(x => x.QtID));
        }

        public QuestionsReport[] GetTheQuestionsReport(QuestionsReport qr)
        {
            return GetAllQuestionsReport();
        }

        /// <summary>
        /// 发布统计: one row for each publisher of documents and videos (a tool names none).
        /// </summary>
        public ReleaseReport[] GetAllReleaseReport()
        {
            return Each<ReleaseReport>(Store<DocumentSrv>().Documents.Select(x => x.Publisher).Concat(Store<VideoSrv>().Videos.Select(x => x.Publisher)));
        }

        /// <summary>
        /// 产品发布统计: one row for each product with documents, videos or tools released.
        /// </summary>
        public ProductReleaseReport[] GetAllProductReleaseReport()
        {
            return Each<ProductReleaseReport>(Store<DocumentSrv>().Documents.Select(x => x.Product).Concat(Store<VideoSrv>().Videos.Select(x => x.Product))
                .Concat(Store<ToolsSrv>().Tools.Select(x => x.ProductID)));
        }

        /// <summary>
        /// 客户信息统计: one row for each customer.
        /// </summary>
        public CustomerInfoReport[] GetAllCustomerInfoReport()
        {
            return Each<CustomerInfoReport>(Customers.Select(x => x.ID));
        }

        public CustomerInfoReport[] GetTheCustomerInfoReport(CustomerInfoReport cr)
        {
            return GetAllCustomerInfoReport();
        }

        /// <summary>
        /// 远程协助统计: one row for each servicer with remote-assistance details.
        /// </summary>
        public RemoteReport[] GetRemoteReportPaging(RemoteReport r, out int count)
        {
            return Counted(Each<RemoteReport>(Remotes.Select(x => x.UserName)), out count);
        }

        /// <summary>
        /// One row for each customer with points (ScoreSrv).
        /// </summary>
        public CustomerCode[] GetAllCustomerCode()
        {
            return Each<CustomerCode>(Scores.Select(x => x.CustomerID));
        }

        public CustomerCode[] GetTheCustomerCodePaging(CustomerCode c, out int count)
        {
            return Counted(GetAllCustomerCode(), out count);
        }

        /// <summary>
        /// 客户评分统计: one row for each company whose customers have points.
        /// </summary>
        public CompanyCode[] GetAllCompanyCode()
        {
            return Each<CompanyCode>(Scores.Select(s => Customers.Where(x => x.ID == s.CustomerID).Select(x => x.CompanyID).FirstOrDefault()));
        }

        public CompanyCode[] GetTheCompanyCodePaging(CompanyCode c, out int count)
        {
            return Counted(GetAllCompanyCode(), out count);
        }

        /// <summary>
        /// One row for each company's service code, by its agency. Which codes have the cloud and the
        /// phone service nothing stored tells, so every code is listed.
        /// </summary>
        public PhoneAndCloudServer[] GetServiceCodeByAgency(PhoneAndCloudServer pc)
        {
            return Each<PhoneAndCloudServer>(Codes.OrderBy(x => x.AgencyName).Select(x => x.CSC_ID));
        }

        /// <summary>
        /// One row for each agency (its cloud and phone services are not stored).
        /// </summary>
        public PhoneAndCloudServer[] GetServiceCountByCloudAndPhone(PhoneAndCloudServer pc)
        {
            return Each<PhoneAndCloudServer>(Store<CustomerServiceCodeSrv>().Agencys.Select(x => x.ID));
        }

        /// <summary>
        /// 聊天发言统计: one row for each customer with chat messages (ChatRecordSrv).
        /// </summary>
        public CustomerChatRecord[] GetTheCustomerChatRecordPaging(CustomerChatRecord cr, out int count)
        {
            return Counted(Each<CustomerChatRecord>(Store<ChatRecordSrv>().Records.Select(x => x.CustomerID)), out count);
        }

        /// <summary>
        /// 功能使用统计: one row for each module customers used (the Mark of their points).
        /// </summary>
        public FunctionUseAnalyse[] GetFunctionUseAnalyse(FunctionUseAnalyse fua)
        {
            return Each<FunctionUseAnalyse>(Scores.Select(x => x.Mark));
        }

        /// <summary>
        /// 人均功能使用及客户地区注册统计: one row for each area (the province of the company's service
        /// code) customers registered in.
        /// </summary>
        public AreaUseNumber[] GetAllCustomerUseAndRegister(CustomerUseAndRegister model)
        {
            return Each<AreaUseNumber>(Customers.Select(c => Codes.Where(x => x.CSC_ID == c.CompanyID).Select(x => x.CSC_ProvinceID).FirstOrDefault()));
        }

        /// <summary>
        /// The 20 documents and videos read or played most.
        /// </summary>
        public MaterialTop[] GetMaterialTop20()
        {
            return Store<DocumentSrv>().Documents.Select(x => x.ReadTimes).Concat(Store<VideoSrv>().Videos.Select(x => x.PlayTimes))
                .OrderByDescending(n => n).Take(20).Select(n => new MaterialTop()).ToArray();
        }

        /// <summary>
        /// The 20 objects most often among the customers' favourites (the plainest reading of a
        /// "list" of materials).
        /// </summary>
        public MaterialTopList[] GetMaterialTopList20()
        {
            return Store<CollectSrv>().Collections.GroupBy(x => x.CollectObjectID).OrderByDescending(g => g.Count()).Take(20).Select(g => new MaterialTopList()).ToArray();
        }

        /// <summary>
        /// 工作人员工作情况统计: one row for each servicer account (UserSrv).
        /// </summary>
        public UserWork[] GetUserWork(UserWork uw)
        {
            return Each<UserWork>(Store<UserSrv>().Users.Select(x => x.UserID));
        }

        /// <summary>
        /// 代理商公司排名统计: the agencies, the one with the most companies' service codes first.
        /// </summary>
        public AgencyCompanyRanking[] GetAgencyCompanyRankinsg(AgencyCompanyRanking acr)
        {
            return Each<AgencyCompanyRanking>(Store<CustomerServiceCodeSrv>().Agencys.OrderByDescending(a => Codes.Count(x => x.AgencyModule != null && x.AgencyModule.ID == a.ID)).Select(a => a.ID));
        }

        /// <summary>
        /// 新注册客户统计: one row for each day customers registered on (the date part of their
        /// RegisterTime, "yyyy-MM-dd HH:mm:ss" as sign-up sends it).
        /// </summary>
        public NewRegiestCustomer[] GetNewRegiestCustomer(NewRegiestCustomerInfo nrc)
        {
            return Each<NewRegiestCustomer>(Customers.Where(x => x.RegisterTime != null).Select(x => x.RegisterTime.Split(' ')[0]));
        }

        /// <summary>
        /// 新注册日志统计: one row for each registered customer.
        /// </summary>
        public NewRegiestCustomerInfo[] GetNewRegiestCustomerInfo(NewRegiestCustomerInfo nrc)
        {
            return Each<NewRegiestCustomerInfo>(Customers.Where(x => x.RegisterTime != null).Select(x => x.ID));
        }

        /// <summary>
        /// One row for each use of a module (ScoreSrv) and each customer's last log-in (the only one
        /// CustomerSrv keeps).
        /// </summary>
        public CustomerOperateRecord[] GetTheCustomerOperateRecord(CustomerOperateRecord c)
        {
            return Scores.Select(x => x.CustomerID).Concat(Customers.Where(x => x.LastLoginTime != null).Select(x => x.ID)).Select(x => new CustomerOperateRecord()).ToArray();
        }
    }
}
