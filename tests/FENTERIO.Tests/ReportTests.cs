using System;
using System.Collections.Generic;
using System.Data;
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
using Record = FENTERIO.Client.RecordSrv.Record;
using StoredQuestion = FENTERIO.Client.QuestionsSrv.Question;
using StoredServeRecord = FENTERIO.Client.ServeRecordSrv.ServeRecord;

namespace FENTERIO.Tests
{
    /// <summary>
    /// The monthly report, the service records, the reports and the other record services, through
    /// the 002 clients against the web-service stand-in.
    /// </summary>
    public class ReportTests : IClassFixture<StandIn>
    {
        private static void Serve(string company, string user, string time, string module)
        {
            Assert.NotNull(ServeRecordClient.Current.AddServeRecord(new StoredServeRecord { UserID = user, UserName = user, CustomerID = Guid.NewGuid().ToString(), CompanyID = company, StarTime = time, FunctionalModuleID = module }));
        }

        [Fact]
        public void MonthlyReportCountsTheCompanysServiceRecordsOfTheMonths()
        {
            string company = Guid.NewGuid().ToString(), user = Guid.NewGuid().ToString();
            Serve(company, user, "2024-01-31 18:00:00", "1");
            Serve(company, user, "2024-02-01 09:00:00", "1");
            Serve(company, user, "2024-03-31 17:00:00", "1");
            Serve(company, user, "2024-03-05 10:00:00", "2");
            Serve(company, user, "2024-03-06 10:00:00", null);
            Serve(Guid.NewGuid().ToString(), user, "2024-03-06 10:00:00", "1");
            string dataFault = QuestionTypeClient.Current.SelectAllQuestionType().Find(t => t.TypeName == "数据异常").ID;
            Assert.True(QuestionsClient.Current.AddQuestion(new StoredQuestion { CompanyID = company, CreateTime = "2024-02-10 09:00:00", QtID = dataFault }));
            Assert.True(QuestionsClient.Current.AddQuestion(new StoredQuestion { CompanyID = company, CreateTime = "2024-04-01 09:00:00", QtID = dataFault }));
            Question q = new Question { CompanyID = company, SelectStartDate = "2024-2-01", SelectEndDate = "2024-3-31" };
            ServeRecord s = new ServeRecord { CompanyID = company, SelectStartDate = q.SelectStartDate, SelectEndDate = q.SelectEndDate };

            GeneralRecord general = MonthRecordClient.Current.GetMoreMonthGeneralRecord(q, s, "0001");
            Assert.Equal("4", general.OnlineServe);
            Assert.Equal("1", general.QuestionServe);
            Assert.Equal("5", general.Total);
            List<showModule> modules = MonthRecordClient.Current.GetMoreMonthServiceModule(s, q, "0001");
            Assert.Equal(new[] { "2", "1", "1", "4" }, new[] { modules[1].str1, modules[1].str2, modules[1].str9, modules[1].str90 });
            Assert.Equal("50%", modules[2].str1);
            List<showQuestion> questions = MonthRecordClient.Current.GetMoreMonthQueastionRecords(s, q, "0001");
            Assert.Equal(new[] { "1", "1" }, new[] { questions[1].shu, questions[1].total });
        }

        [Fact]
        public void ServiceRecordNamesTheServicerTheCustomerAndTheCompany()
        {
            string user = Guid.NewGuid().ToString(), customer = Guid.NewGuid().ToString(), company = Guid.NewGuid().ToString();
            Assert.NotNull(ServeRecordClient.Current.AddServeRecord(new StoredServeRecord { UserID = user, UserName = "李四", CustomerID = customer, CustomerName = "张三", CompanyID = company, StarTime = "2024-03-01 09:00:00" }));
            Assert.Equal("李四", ServeRecordClient.Current.SelectUserName(user));
            Assert.Equal("张三", ServeRecordClient.Current.SelectCostomerName(customer));
            Assert.Equal(company, ServeRecordClient.Current.SelectCompanyID(customer));
        }

        [Fact]
        public void CustomerPrizeIsAcceptedAndNoted()
        {
            List<Record> own = RecordClient._RecordClient.GetTheRecord(new Record { R_CustomerID = "1" });
            Assert.Equal(2, own.Count);
            Assert.True(RecordClient._RecordClient.AcceptThePrize(own[0].R_GuID));
            Assert.True(RecordClient._RecordClient.UpdateRecordNote(new Record { R_GuID = own[1].R_GuID, R_Note = "已寄出" }));
            own = RecordClient._RecordClient.GetTheRecord(new Record { R_CustomerID = "1" });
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
            Assert.True(ReportTableClient.Current.DelRemote(ids[2]));
            int count;
            List<RemoteDetailReport> remotes = ReportTableClient.Current.GetRemoteDetailPaging(new RemoteDetailReport { UserName = user, StartNum = 1, EndNum = 1 }, out count);
            Assert.Equal(2, count);
            Assert.Equal("已解决", Assert.Single(remotes).Detail);

            Serve(Guid.NewGuid().ToString(), user, "2024-03-01 09:00:00", "1");
            Serve(Guid.NewGuid().ToString(), user, "2024-03-02 09:00:00", "2");
            Serve(Guid.NewGuid().ToString(), user, "2024-03-03 09:00:00", "2");
            Assert.Contains(ReportTableClient.Current.GetAllServeRecord(), x => x.UserName == user && x.ServiceModule == "总账");
            Assert.Equal(2, ReportTableClient.Current.GetTheServeRecordPaging(new ServeRecordTable { UserName = user, StartNum = 2, EndNum = 5 }, out count).Count);
            Assert.Equal(3, count);
            ServerRecordStatistics statistics = Assert.Single(ReportTableClient.Current.GetTheServerRecordStatisticsPaging(new ServerRecordStatistics { UserName = user, StartNum = 1, EndNum = 10 }, out count));
            Assert.Equal(3, statistics.ServeCount);
        }

        [Fact]
        public void SuggestionIsAnswered()
        {
            string id = Guid.NewGuid().ToString();
            Assert.True(SuggestionClient.Current.AddSuggestion(new Suggestion { ID = id, Content = "希望增加导出", State = 0 }));
            Assert.Contains(SuggestionClient.Current.GetSuggestions(new Suggestion { State = 0 }), x => x.ID == id);
            Assert.True(SuggestionClient.Current.UpdateSuggestion(new Suggestion { ID = id, State = 1, Reply = "已加入计划" }));
            Assert.DoesNotContain(SuggestionClient.Current.GetSuggestions(new Suggestion { State = 0 }), x => x.ID == id);
            Assert.Contains(SuggestionClient.Current.GetSuggestions(new Suggestion { State = 1 }), x => x.ID == id && x.Reply == "已加入计划");
        }

        [Fact]
        public void ModuleScoreIsChanged()
        {
            Assert.NotEmpty(ModelScoreClient.Current.SelectAllModelScore());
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
            DataTable states = ServerStateClient.Current.Select("1", "2024-03-01", "2024-03-31");
            Assert.Equal(2, states.Rows.Count);
            Assert.Equal("停止", states.Rows[1]["State"]);
        }

        [Fact]
        public void AssistPrizeIsAccepted()
        {
            List<WXAssistPerson> waiting = WXAssistActivityClient._RecordClient.GetTheWXAssistPerson(new WXAssistPerson { P_IsReceive = "0" });
            string id = waiting[0].P_GuID;
            Assert.True(WXAssistActivityClient._RecordClient.AcceptThePrize(new List<string> { id }));
            WXAssistPerson accepted = Assert.Single(WXAssistActivityClient._RecordClient.GetTheWXAssistPerson(new WXAssistPerson { P_IsReceive = "1" }));
            Assert.Equal(id, accepted.P_GuID);
            Assert.NotNull(accepted.P_ReceiveDateTime);
        }
    }
}
