/*
 * Checks the month-record, report-table and smaller record services through client singletons
 * against the StandIn fixture that the class shares. The month-record tests seed rows under a
 * fresh company ID and expect exact values. The report tests mostly take a report's row count
 * before seeding and expect it to grow by exactly the number of new groups, because other tests
 * add rows to the same tables. Several tests rely on rows the fixture already holds: prize
 * records, server states, module scores, assist persons, service modules and hotline records. The
 * unaliased Question and ServeRecord are the filter types that the month-record calls take, while
 * StoredQuestion and StoredServeRecord are the types the question and service-record clients save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using FENTERIO.Client;
using FENTERIO.Client.ModelScoreSrv;
using FENTERIO.Client.MonthRecordSrv;
using FENTERIO.Client.PerSonSrv;
using FENTERIO.Client.RecordSrv;
using FENTERIO.Client.ReportTableSrv;
using FENTERIO.Client.ServiceModuleSrv;
using FENTERIO.Client.SuggestionSrv;
using FENTERIO.Client.WXAssistActivitySrv;
using Xunit;
using ChatRecord = FENTERIO.Client.ChatRecordSrv.ChatRecord;
using Collection = FENTERIO.Client.CollectSrv.Collection;
using Customer = FENTERIO.Client.CustomerSrv.Customer;
using Document = FENTERIO.Client.DocumentSrv.Document;
using Record = FENTERIO.Client.RecordSrv.Record;
using Score = FENTERIO.Client.ScoreSrv.Score;
using Tool = FENTERIO.Client.ToolsSrv.Tool;
using User = FENTERIO.Client.UserSrv.User;
using Video = FENTERIO.Client.VideoSrv.Video;
using StoredQuestion = FENTERIO.Client.QuestionsSrv.Question;
using StoredServeRecord = FENTERIO.Client.ServeRecordSrv.ServeRecord;

namespace FENTERIO.Tests
{
    /// <summary>
    /// The monthly report, the service records, the reports and the other record services, through
    /// the web-service clients against the web-service stand-in.
    /// </summary>
    public class ReportTests : IClassFixture<StandIn>
    {
        /// <summary>
        /// Saves one service record with a fresh customer for each call; module may be null, and
        /// the client's return must not be null.
        /// </summary>
        private static void Serve(string company, string user, string time, string module)
        {
            Assert.NotNull(ServeRecordClient.Current.AddServeRecord(new StoredServeRecord { UserID = user, UserName = user, CustomerID = Guid.NewGuid().ToString(), CompanyID = company, StarTime = time, FunctionalModuleID = module }));
        }

        [Fact]
        public void MonthlyReportCountsTheCompanysServiceRecordsOfTheMonths()
        {
            string company = Guid.NewGuid().ToString(), user = Guid.NewGuid().ToString();
            // Of these six records, four fall on or between Feb 1 and Mar 31 for this company: Jan
            // 31 lies before the span and the last record belongs to another company.
            Serve(company, user, "2024-01-31 18:00:00", "1");
            Serve(company, user, "2024-02-01 09:00:00", "1");
            Serve(company, user, "2024-03-31 17:00:00", "1");
            Serve(company, user, "2024-03-05 10:00:00", "2");
            Serve(company, user, "2024-03-06 10:00:00", null);
            Serve(Guid.NewGuid().ToString(), user, "2024-03-06 10:00:00", "1");
            string dataFault = QuestionTypeClient.Current.SelectAllQuestionType().Find(t => t.TypeName == "数据异常").ID;
            // Only the Feb 10 question lies in the span; the Apr 1 one is outside.
            Assert.True(QuestionsClient.Current.AddQuestion(new StoredQuestion { CompanyID = company, CreateTime = "2024-02-10 09:00:00", QtID = dataFault }));
            Assert.True(QuestionsClient.Current.AddQuestion(new StoredQuestion { CompanyID = company, CreateTime = "2024-04-01 09:00:00", QtID = dataFault }));
            // The dates are not zero-padded ("2024-2-01") and the test expects them to parse; Mar
            // 31 17:00 is counted, so the end date covers the whole day.
            Question q = new Question { CompanyID = company, SelectStartDate = "2024-2-01", SelectEndDate = "2024-3-31" };
            ServeRecord s = new ServeRecord { CompanyID = company, SelectStartDate = q.SelectStartDate, SelectEndDate = q.SelectEndDate };

            GeneralRecord general = MonthRecordClient.Current.GetMoreMonthGeneralRecord(q, s, "0001");
            // OnlineServe is the four records in the span, and QuestionServe is the one question.
            Assert.Equal("4", general.OnlineServe);
            Assert.Equal("1", general.QuestionServe);
            // The seeded hotline records of service number 0001 on 2024-03-01 and 2024-03-31.
            Assert.Equal("2", general.PhoneServe);
            // Total is the sum, 4 + 1 + 2 = 7.
            Assert.Equal("7", general.Total);
            List<showModule> modules = MonthRecordClient.Current.GetMoreMonthServiceModule(s, q, "0001");
            // Of the four records in the span, two have module "1", one has "2" and one has none;
            // row 1 reads 2, 1, 1 and 4, its last column being the total.
            Assert.Equal(new[] { "2", "1", "1", "4" }, new[] { modules[1].str1, modules[1].str2, modules[1].str9, modules[1].str90 });
            // Row 2 gives module "1" as a share of the total: 2 of 4 is "50%".
            Assert.Equal("50%", modules[2].str1);
            List<showQuestion> questions = MonthRecordClient.Current.GetMoreMonthQueastionRecords(s, q, "0001");
            // The one "数据异常" question in the span gives 1 in shu and 1 in total.
            Assert.Equal(new[] { "1", "1" }, new[] { questions[1].shu, questions[1].total });
        }

        private static void Ask(string company, string time, string type)
        {
            Assert.True(QuestionsClient.Current.AddQuestion(new StoredQuestion { CompanyID = company, CreateTime = time, QtID = type }));
        }

        [Fact]
        public void MonthRecordsOfOneMonthCountByTypeAndModule()
        {
            string company = Guid.NewGuid().ToString(), user = Guid.NewGuid().ToString();
            // May 31 18:00 counts within May, and Jun 1 falls outside, so three records remain;
            // two of them have module "2".
            Serve(company, user, "2024-05-02 09:00:00", "1");
            Serve(company, user, "2024-05-20 09:00:00", "2");
            Serve(company, user, "2024-05-31 18:00:00", "2");
            Serve(company, user, "2024-06-01 09:00:00", "2");
            List<FENTERIO.Client.QuestionTypeSrv.QuestionType> types = QuestionTypeClient.Current.SelectAllQuestionType();
            string dataFault = types.Find(t => t.TypeName == "数据异常").ID;
            // Two questions fall in May, one of each type; the Apr 30 question is outside.
            Ask(company, "2024-05-10 09:00:00", dataFault);
            Ask(company, "2024-05-11 09:00:00", types.Find(t => t.TypeName == "应用问题").ID);
            Ask(company, "2024-04-30 09:00:00", dataFault);
            ServeRecord s = new ServeRecord { CompanyID = company, SelectStartDate = "2024-05-01", SelectEndDate = "2024-05-31" };
            Question q = new Question { CompanyID = company, SelectStartDate = s.SelectStartDate, SelectEndDate = s.SelectEndDate };

            GeneralRecord general = MonthRecordClient.Current.GetGeneralRecord(q, s, new PhoneService(), new EmailService(), "0001");
            // OnlineServe is 3 and QuestionServe is 2. The PhoneServe of 1 is a hotline record for
            // 0001 in May that this test does not add, which makes a total of 6.
            Assert.Equal(new[] { "3", "2", "1", "6" }, new[] { general.OnlineServe, general.QuestionServe, general.PhoneServe, general.Total });
            showQuestion counted = MonthRecordClient.Current.GetQueastionRecord(s)[1];
            // Row 1 counts one question of each type, 2 in all.
            Assert.Equal(new[] { "1", "1", "2" }, new[] { counted.ying, counted.shu, counted.total });
            foreach (List<QuestionRecord> records in new[] { MonthRecordClient.Current.GetAllQueastionRecord(s), MonthRecordClient.Current.GetAllMoreMonthQueastionRecord(s) })
            {
                // Both lists hold one row for each question type, including types with no
                // questions, such as "需求类" with 0.
                Assert.Equal(types.Count, records.Count);
                QuestionRecord fault = records.Single(x => x.Type == "数据异常");
                Assert.Equal(1, fault.Count);
                // The single "数据异常" question is 1 of 2, "50%".
                Assert.Equal("50%", fault.Proportion);
                Assert.Equal(0, records.Single(x => x.Type == "需求类").Count);
            }
            showModule modules = MonthRecordClient.Current.GetServiceModule(s)[1];
            // Module "1" has 1 record and module "2" has 2, of 3 in all.
            Assert.Equal(new[] { "1", "2", "3" }, new[] { modules.str1, modules.str2, modules.str90 });
            foreach (List<ModuleRecord> records in new[] { MonthRecordClient.Current.GetDynaminServiceModule(s), MonthRecordClient.Current.GetDynamicMoreMonthServiceModule(s) })
            {
                ModuleRecord wages = records.Single(x => x.Module == "工资");
                Assert.Equal(2, wages.Count);
                // In these lists module "2" appears as "工资"; its 2 of 3 records give "66.67%",
                // rounded to two decimals.
                Assert.Equal("66.67%", wages.Proportion);
            }
        }

        [Fact]
        public void CustomerReportsCountTheCustomersTheirQuestionsAndPoints()
        {
            ReportTableClient reports = ReportTableClient.Current;
            string a = Guid.NewGuid().ToString(), b = Guid.NewGuid().ToString(), company = Guid.NewGuid().ToString();
            // Baselines are read before seeding, so each later check counts only this test's rows.
            int count, customers = reports.GetAllCustomerInfoReport().Count, asking = reports.GetAllCustomerQuestion().Count,
                days = reports.GetNewRegiestCustomer(new NewRegiestCustomerInfo()).Count, registered = reports.GetNewRegiestCustomerInfo(new NewRegiestCustomerInfo()).Count,
                scored = reports.GetAllCustomerCode().Count, companies = reports.GetAllCompanyScore().Count;
            Assert.True(CustomerClient.Current.AddCustomer(new Customer { ID = a, CompanyID = company, RegisterTime = "1999-12-31 09:00:00" }));
            // Both customers share a company and a registration day, so the day report gains one
            // row and the customer report two.
            Assert.True(CustomerClient.Current.AddCustomer(new Customer { ID = b, CompanyID = company, RegisterTime = "1999-12-31 17:00:00" }));
            Assert.True(QuestionsClient.Current.AddQuestion(new StoredQuestion { QusestionID = Guid.NewGuid().ToString(), Questioner = a }));
            // Both questions come from customer a, so the asking-customer reports gain one row.
            Assert.True(QuestionsClient.Current.AddQuestion(new StoredQuestion { QusestionID = Guid.NewGuid().ToString(), Questioner = a }));
            ScoreClient.Current.AddScore(new Score { CustomerID = a, Mark = "ZXJL" });
            // Both customers scored "ZXJL", giving one new row per customer and one for their
            // shared company.
            ScoreClient.Current.AddScore(new Score { CustomerID = b, Mark = "ZXJL" });

            // An empty filter returns every row, as many as GetAllCustomerInfoReport gave plus the
            // two new customers.
            Assert.Equal(customers + 2, reports.GetTheCustomerInfoReport(new CustomerInfoReport()).Count);
            Assert.Equal(days + 1, reports.GetNewRegiestCustomer(new NewRegiestCustomerInfo()).Count);
            Assert.Equal(registered + 2, reports.GetNewRegiestCustomerInfo(new NewRegiestCustomerInfo()).Count);
            Assert.Equal(asking + 1, reports.GetTheCustomerQuestion(new CustomerQuestion()).Count);
            // With a default filter the paged call returns every row, and its out count equals
            // that number.
            Assert.Equal(asking + 1, reports.GetTheCustomerQuestionPaging(new CustomerQuestion(), out count).Count);
            Assert.Equal(asking + 1, count);
            Assert.Equal(scored + 2, reports.GetTheCustomerCodePaging(new CustomerCode(), out count).Count);
            Assert.Equal(scored + 2, count);
            Assert.Equal(companies + 1, reports.GetTheCompanyScorePaging(new CompanyCode(), out count).Count);
            Assert.Equal(companies + 1, count);
        }

        [Fact]
        public void QuestionReportsCountTheProductsAndTypesAskedAbout()
        {
            ReportTableClient reports = ReportTableClient.Current;
            string product = Guid.NewGuid().ToString(), type = Guid.NewGuid().ToString();
            int products = reports.GetAllProductQuestion().Count, types = reports.GetAllQuestionsReport().Count;
            Assert.True(QuestionsClient.Current.AddQuestion(new StoredQuestion { QusestionID = Guid.NewGuid().ToString(), Product = product, QtID = type }));
            Assert.True(QuestionsClient.Current.AddQuestion(new StoredQuestion { QusestionID = Guid.NewGuid().ToString(), Product = product, QtID = type }));
            // All three questions name one product, giving one new product row, and two distinct
            // QtIDs, giving two new type rows.
            Assert.True(QuestionsClient.Current.AddQuestion(new StoredQuestion { QusestionID = Guid.NewGuid().ToString(), Product = product, QtID = Guid.NewGuid().ToString() }));

            Assert.Equal(products + 1, reports.GetAllProductQuestion().Count);
            Assert.Equal(types + 2, reports.GetTheQuestionsReport(new QuestionsReport()).Count);
        }

        [Fact]
        public void ReleaseReportsCountThePublishersAndProductsOfReleases()
        {
            ReportTableClient reports = ReportTableClient.Current;
            string publisher = Guid.NewGuid().ToString(), product = Guid.NewGuid().ToString();
            int publishers = reports.GetAllReleaseReport().Count, products = reports.GetAllProductReleaseReport().Count;
            // The document and the video share one publisher and one product.
            Assert.True(DocumentClient.Current.AddDocument(new Document { ID = Guid.NewGuid().ToString(), Title = "发布的手册", Product = product, Publisher = publisher }));
            Assert.True(VideoClient.Current.AddVideo(new Video { VideoID = Guid.NewGuid().ToString(), Name = "发布的视频", Product = product, Publisher = publisher, Path = "\\Video\\" + Guid.NewGuid().ToString("N") + ".flv" }, new byte[] { 1 }));
            // The tool names its own fresh ProductID and no publisher, so publishers grow by one
            // and products by two.
            Assert.True(ToolsClient.Current.ReleaseOnlineTool(new Tool { ToolID = Guid.NewGuid().ToString(), Name = "体检", ProductID = Guid.NewGuid().ToString(), Path = "http://127.0.0.1/" }));

            Assert.Equal(publishers + 1, reports.GetAllReleaseReport().Count);
            Assert.Equal(products + 2, reports.GetAllProductReleaseReport().Count);
        }

        [Fact]
        public void ServiceReportsCountTheServicersOfRemoteHelpTheChattingCustomersAndTheAgencies()
        {
            ReportTableClient reports = ReportTableClient.Current;
            string user = Guid.NewGuid().ToString(), customer = Guid.NewGuid().ToString();
            int count, servicers = reports.GetRemoteReportPaging(new RemoteReport(), out count).Count, chatting = reports.GetTheCustomerChatRecordPaging(new CustomerChatRecord(), out count).Count;
            // Two remote records and two chat records by one user with one customer add a single
            // row to each grouped report.
            for (int i = 0; i < 2; i++)
            {
                Assert.True(ReportTableClient.Current.AddRemote(new RemoteDetailReport { UserName = user, CustomerName = "张三" }));
                Assert.True(ChatRecordClient.Current.AddChatRecord(new ChatRecord { ID = Guid.NewGuid().ToString(), CustomerID = customer, UserID = user, Content = "你好", Time = DateTime.Now }, null));
            }

            Assert.Equal(servicers + 1, reports.GetRemoteReportPaging(new RemoteReport(), out count).Count);
            Assert.Equal(servicers + 1, count);
            Assert.Equal(chatting + 1, reports.GetTheCustomerChatRecordPaging(new CustomerChatRecord(), out count).Count);
            Assert.Equal(chatting + 1, count);
            // The cloud-and-phone service report has one row for each agency.
            Assert.Equal(CustomerServiceCodeClient.Current.SelectAllAgencys().Count, reports.GetServiceCountByCloudAndPhone(new PhoneAndCloudServer()).Count);
            Assert.NotEmpty(reports.GetServiceCodeByAgency(new PhoneAndCloudServer()));
        }

        [Fact]
        public void RankingAndUsageReportsCountTheMaterialsServicersModulesAndOperations()
        {
            ReportTableClient reports = ReportTableClient.Current;
            string customer = Guid.NewGuid().ToString(), mark = Guid.NewGuid().ToString(), document = Guid.NewGuid().ToString();
            int top = reports.GetMaterialTop20().Count, listed = reports.GetMaterialTopList20().Count, users = reports.GetUserWork(new UserWork()).Count,
                functions = reports.GetFunctionUseAnalysePaging(new FunctionUseAnalyse()).Count, operations = reports.GetTheCustomerOperateRecord(new CustomerOperateRecord()).Count;
            // The document is collected by two different customers below.
            Assert.True(DocumentClient.Current.AddDocument(new Document { ID = document, Title = "排名的手册" }));
            int times;
            Assert.True(CollectClient.Current.AddCollect(new Collection { ID = Guid.NewGuid().ToString(), CustomerID = customer, CollectType = "1", CollectObjectID = document }, out times));
            Assert.True(CollectClient.Current.AddCollect(new Collection { ID = Guid.NewGuid().ToString(), CustomerID = Guid.NewGuid().ToString(), CollectType = "1", CollectObjectID = document }, out times));
            Assert.True(UserClient.Current.AddUser(new User { UserID = Guid.NewGuid().ToString() }));
            ScoreClient.Current.AddScore(new Score { CustomerID = customer, Mark = mark });
            ScoreClient.Current.AddScore(new Score { CustomerID = customer, Mark = mark });
            Assert.True(CustomerClient.Current.AddCustomer(new Customer { ID = customer }));
            Assert.True(CustomerClient.Current.SetLoginQuitTime(new Customer { ID = customer, LastLoginTime = "2024-03-01 09:00:00" }));

            // These lists hold at most 20 rows, so once 20 exist the new document can't raise the
            // count.
            Assert.Equal(Math.Min(20, top + 1), reports.GetMaterialTop20().Count);
            Assert.Equal(Math.Min(20, listed + 1), reports.GetMaterialTopList20().Count);
            Assert.Equal(users + 1, reports.GetUserWork(new UserWork()).Count);
            // The two scores share a fresh mark, which adds one function-use row.
            Assert.Equal(functions + 1, reports.GetFunctionUseAnalysePaging(new FunctionUseAnalyse()).Count);
            Assert.Equal(operations + 3, reports.GetTheCustomerOperateRecord(new CustomerOperateRecord()).Count);
            // The agency ranking has one row for each agency.
            Assert.Equal(CustomerServiceCodeClient.Current.SelectAllAgencys().Count, reports.GetAgencyCompanyRankinsg(new AgencyCompanyRanking()).Count);
        }

        [Fact]
        public void ServiceRecordNamesTheServicerTheCustomerAndTheCompany()
        {
            string user = Guid.NewGuid().ToString(), customer = Guid.NewGuid().ToString(), company = Guid.NewGuid().ToString();
            // The test expects the user's name, the customer's name and the customer's company to
            // be looked up from this one record.
            Assert.NotNull(ServeRecordClient.Current.AddServeRecord(new StoredServeRecord { UserID = user, UserName = "李四", CustomerID = customer, CustomerName = "张三", CompanyID = company, StarTime = "2024-03-01 09:00:00" }));
            Assert.Equal("李四", ServeRecordClient.Current.SelectUserName(user));
            Assert.Equal("张三", ServeRecordClient.Current.SelectCostomerName(customer));
            Assert.Equal(company, ServeRecordClient.Current.SelectCompanyID(customer));
        }

        [Fact]
        public void CustomerPrizeIsAcceptedAndNoted()
        {
            // The fixture holds two prize records for customer "1", returned in the same order
            // each time, so own[0] and own[1] can be compared after the updates.
            List<Record> own = RecordClient.Current.GetTheRecord(new Record { R_CustomerID = "1" });
            Assert.Equal(2, own.Count);
            Assert.True(RecordClient.Current.AcceptThePrize(own[0].R_GuID));
            Assert.True(RecordClient.Current.UpdateRecordNote(new Record { R_GuID = own[1].R_GuID, R_Note = "已寄出" }));
            own = RecordClient.Current.GetTheRecord(new Record { R_CustomerID = "1" });
            Assert.Equal("1", own[0].R_IsReceive);
            Assert.Equal("已寄出", own[1].R_Note);
        }

        [Fact]
        public void ReportsPageTheStoredRowsOfTheFilterWithTheirTotal()
        {
            string user = Guid.NewGuid().ToString();
            string[] ids = { Guid.NewGuid().ToString(), Guid.NewGuid().ToString(), Guid.NewGuid().ToString() };
            foreach (string id in ids)
            {
                Assert.True(ReportTableClient.Current.AddRemote(new RemoteDetailReport { ID = id, UserName = user, CustomerName = "张三" }));
            }
            Assert.True(ReportTableClient.Current.UpdateRemote(new RemoteDetailReport { ID = ids[0], UserName = user, CustomerName = "张三", Detail = "已解决" }));
            // One of the three records is deleted, leaving 2 under this user.
            Assert.True(ReportTableClient.Current.DelRemote(ids[2]));
            int count;
            // A page from row 1 to row 1 holds one row, while count gives the filter's total, 2;
            // that row is the updated ids[0].
            List<RemoteDetailReport> remotes = ReportTableClient.Current.GetRemoteDetailPaging(new RemoteDetailReport { UserName = user, StartNum = 1, EndNum = 1 }, out count);
            Assert.Equal(2, count);
            Assert.Equal("已解决", Assert.Single(remotes).Detail);

            Serve(Guid.NewGuid().ToString(), user, "2024-03-01 09:00:00", "1");
            Serve(Guid.NewGuid().ToString(), user, "2024-03-02 09:00:00", "2");
            Serve(Guid.NewGuid().ToString(), user, "2024-03-03 09:00:00", "2");
            // The full service-record list shows module "1" by its name.
            Assert.Contains(ReportTableClient.Current.GetAllServeRecord(), x => x.UserName == user && x.ServiceModule == "总账");
            // Rows 2 to 5 of the user's 3 records hold only rows 2 and 3.
            Assert.Equal(2, ReportTableClient.Current.GetTheServeRecordPaging(new ServeRecordTable { UserName = user, StartNum = 2, EndNum = 5 }, out count).Count);
            Assert.Equal(3, count);
            // The statistics give one row per user, with all three records counted.
            ServerRecordStatistics statistics = Assert.Single(ReportTableClient.Current.GetTheServerRecordStatisticsPaging(new ServerRecordStatistics { UserName = user, StartNum = 1, EndNum = 10 }, out count));
            Assert.Equal(3, statistics.ServeCount);
        }

        [Fact]
        public void SuggestionIsAnswered()
        {
            string id = Guid.NewGuid().ToString();
            Assert.True(SuggestionClient.Current.AddSuggestion(new Suggestion { ID = id, Content = "希望增加导出", State = 0 }));
            Assert.Contains(SuggestionClient.Current.GetSuggestions(new Suggestion { State = 0 }), x => x.ID == id);
            // Answering moves the suggestion from State 0 to State 1, together with its reply.
            Assert.True(SuggestionClient.Current.UpdateSuggestion(new Suggestion { ID = id, State = 1, Reply = "已加入计划" }));
            Assert.DoesNotContain(SuggestionClient.Current.GetSuggestions(new Suggestion { State = 0 }), x => x.ID == id);
            Assert.Contains(SuggestionClient.Current.GetSuggestions(new Suggestion { State = 1 }), x => x.ID == id && x.Reply == "已加入计划");
        }

        [Fact]
        public void ModuleScoreIsChanged()
        {
            Assert.NotEmpty(ModelScoreClient.Current.SelectAllModelScore());
            // A module score with mark "ZXPXXZ" is held by the fixture; UpdateModelScore returns
            // the number of rows changed, 1.
            ModelScore score = ModelScoreClient.Current.SelectModelScoreDaoBy(new ModelScore { Mark = "ZXPXXZ" });
            score.Score = 4;
            Assert.Equal(1, ModelScoreClient.Current.UpdateModelScore(score));
            Assert.Equal(4, ModelScoreClient.Current.SelectModelScoreDaoBy(new ModelScore { Mark = "ZXPXXZ" }).Score);
        }

        [Fact]
        public void PersonIsAdded()
        {
            string id = Guid.NewGuid().ToString();
            Assert.True(PerSonClient.Current.AddPerSon(new PerSon { ID = id, Name = "王五" }));
            Assert.Contains(PerSonClient.Current.GetAllPerson(), x => x.ID == id && x.Name == "王五");
        }

        [Fact]
        public void ServiceModulesAreListed()
        {
            Assert.Contains(ServiceModuleClient.Current.SelectAllServiceModule(), x => x.ID == "1" && x.Name == "总账");
        }

        [Fact]
        public void ServerStatesOfTheSpanAreListed()
        {
            // The fixture holds two state rows for these arguments in March; the second reads
            // "停止".
            DataTable states = ServerStateClient.Current.Select("1", "2024-03-01", "2024-03-31");
            Assert.Equal(2, states.Rows.Count);
            Assert.Equal("停止", states.Rows[1]["State"]);
        }

        [Fact]
        public void AssistPrizeIsAccepted()
        {
            // Assumes the fixture holds at least one assist person with P_IsReceive "0" and none
            // with "1", since exactly one is expected after the first is accepted.
            List<WXAssistPerson> waiting = WXAssistActivityClient.Current.GetTheWXAssistPerson(new WXAssistPerson { P_IsReceive = "0" });
            string id = waiting[0].P_GuID;
            Assert.True(WXAssistActivityClient.Current.AcceptThePrize(new List<string> { id }));
            WXAssistPerson accepted = Assert.Single(WXAssistActivityClient.Current.GetTheWXAssistPerson(new WXAssistPerson { P_IsReceive = "1" }));
            Assert.Equal(id, accepted.P_GuID);
            // Accepting a prize stamps P_ReceiveDateTime as well as setting P_IsReceive to "1".
            Assert.NotNull(accepted.P_ReceiveDateTime);
        }
    }
}
