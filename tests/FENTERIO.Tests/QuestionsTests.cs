/*
 * Exercises the question services end to end through the client singletons, against one StandIn
 * fixture shared by the class. The first test builds a product with two functional modules and a
 * version, then asks a question that carries an attachment, adds a follow-up detail, rates the
 * question and edits a detail, reading each change back. The second seeds three questions whose
 * titles share a unique word. It then checks the order of the hot list, the split between the
 * solved and waiting lists, paging and keyword search. Fresh GUID ids keep other tests' rows in
 * the shared fixture from changing the exact counts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client;
using FENTERIO.Client.FunctionalVersionSrv;
using FENTERIO.Client.ProductSrv;
using FENTERIO.Client.QuestionAttachmentSrv;
using FENTERIO.Client.QuestionsSrv;
using Xunit;

namespace FENTERIO.Tests
{
    /// <summary>
    /// Asking, following and rating questions, and the question lists, through the web-service clients
    /// against the web-service stand-in.
    /// </summary>
    public class QuestionsTests : IClassFixture<StandIn>
    {
        /// <summary>
        /// Builds an unsaved question with a fresh GUID id and one detail that has Ordinal 1 and
        /// points back to that id; callers fill in product, module, version or AuthenState before
        /// saving.
        /// </summary>
        private static Question NewQuestion(string questioner)
        {
            string id = Guid.NewGuid().ToString();
            QuestionDetail first = new QuestionDetail { ID = Guid.NewGuid().ToString(), QuestionID = id, Ordinal = 1, Content = "结账时提示凭证未记账", AuthenState = "0" };
            return new Question { QusestionID = id, Title = "无法结账", Questioner = questioner, Open = "1", Phone = "0571-1234567", QuesDetail = new[] { first } };
        }

        [Fact]
        public void QuestionIsAskedFollowedRatedAndEdited()
        {
            Product p = new Product { ID = Guid.NewGuid().ToString(), Name = "ERP" };
            Assert.True(ProductClient.Current.AddProduct(p));
            // Both module names go in one string, split by a CRLF; the check on the next module
            // list expects them back as two modules, in this order.
            Assert.True(ProductClient.Current.SaveFunctionalModelClient(new FunctionalModules { ProductID = p.ID, FuncationalModelName = "总账\r\n报表" }, 1));
            Assert.True(FunctionalVersionClient.Current.AddFunctionalVersion(new FunctionalVersion { FunctionalVersionID = Guid.NewGuid().ToString(), ProductID = p.ID, FunctionalVersionName = "V10" }));
            Assert.Equal("ERP", Assert.Single(ProductClient.Current.GetTheProduct(new Product { ID = p.ID })).Name);
            // A GS/PS customer's line sends no product: every product is offered.
            Assert.Contains(ProductClient.Current.GetTheProduct(new Product { ID = null }), x => x.ID == p.ID);
            // modules[0] is the first name in the string; its ID is used as the question's module
            // below.
            List<FunctionalModules> modules = ProductClient.Current.SelectFunctionalModelListClient(p.ID);
            Assert.Equal(new[] { "总账", "报表" }, modules.Select(m => m.FuncationalModelName));
            FunctionalVersion version = Assert.Single(FunctionalVersionClient.Current.SelectFunctionalVersion(new FunctionalVersion { ProductID = p.ID }));
            Assert.NotEmpty(QuestionTypeClient.Current.SelectAllQuestionType());

            string customer = Guid.NewGuid().ToString();
            Question q = NewQuestion(customer);
            q.Product = p.ID;
            q.ProductModelID = modules[0].ID;
            q.ProductVersionID = version.FunctionalVersionID;
            // The attachment is saved before the question and is bound only to the first detail's
            // ID; the N-format GUID gives the file under Questions a unique name.
            QuestionAttachment a = new QuestionAttachment { ID = Guid.NewGuid().ToString(), QueDetailID = q.QuesDetail[0].ID, Title = "截图.png", Path = @"Questions\" + Guid.NewGuid().ToString("N") + ".png", AskAnswer = 1 };
            Assert.True(QuestionAttachmentClient.Current.AddQuestionAttachment(a, new byte[] { 7, 8, 9 }));
            Assert.True(QuestionsClient.Current.AddQuestion(q));
            // The questioner is a fresh GUID, so exactly one question comes back.
            Question mine = Assert.Single(QuestionsClient.Current.GetMyQuestionAll(new Question { Questioner = customer }));
            // The listed question carries the module ID as stored and the product's name, looked
            // up from its ID.
            Assert.Equal(new[] { modules[0].ID, "ERP" }, new[] { mine.ProductModelID, mine.ProductName });
            Assert.Equal(new byte[] { 7, 8, 9 }, QuestionAttachmentClient.Current.DownLoads(a.Path));

            // A follow-up takes the number after the latest detail's, as DetailQuestionControlViewModel gives it.
            QuestionDetail more = new QuestionDetail { ID = Guid.NewGuid().ToString(), QuestionID = q.QusestionID, Ordinal = QuestionsClient.Current.GetDetailByQuestionId(q.QusestionID)[0].Ordinal + 1, Content = "补充：只有本月" };
            QuestionAttachment b = new QuestionAttachment { ID = Guid.NewGuid().ToString(), QueDetailID = more.ID, Title = "日志.txt", Path = @"Questions\" + Guid.NewGuid().ToString("N") + ".txt", AskAnswer = 1 };
            Assert.True(QuestionAttachmentClient.Current.AddQuestionAttachment(b, new byte[] { 1 }));
            Assert.True(QuestionsClient.Current.InsertQuestionDetail(more));
            List<QuestionDetail> details = QuestionsClient.Current.GetDetailByQuestionId(q.QusestionID);
            // Details come back newest first: the follow-up with Ordinal 2 leads.
            Assert.Equal(new[] { "补充：只有本月", "结账时提示凭证未记账" }, details.Select(d => d.Content));
            // The detail window lists the attachments of each of the question's details.
            Assert.Equal(new[] { b.Path, a.Path }, details.SelectMany(d => QuestionAttachmentClient.Current.SelectQuestionAttachment(new QuestionAttachment { QueDetailID = d.ID })).Select(x => x.Path));

            q.Evaluation = "1";
            Assert.True(QuestionsClient.Current.UpdateQuestionEvaluation(q));
            Assert.Equal("1", QuestionsClient.Current.GetQuestionById(q).Evaluation);
            // details[0] is the follow-up, not the first detail, and UpdateQuestionContent returns
            // the number of rows changed, 1; the edit keeps it first in the list.
            details[0].Content = "结账时提示有凭证未审核";
            Assert.Equal(1, QuestionsClient.Current.UpdateQuestionContent(details[0]));
            Assert.Equal("结账时提示有凭证未审核", QuestionsClient.Current.GetDetailByQuestionId(q.QusestionID)[0].Content);
        }

        [Fact]
        public void HotSolvedAndWaitingListsHoldTheirQuestions()
        {
            // An N-format GUID (hex digits, no hyphens) is appended to each title, so searches for
            // it match only these three questions.
            string word = Guid.NewGuid().ToString("N");
            Question[] qs = new Question[3];
            for (int i = 0; i < qs.Length; i++)
            {
                qs[i] = NewQuestion(Guid.NewGuid().ToString());
                qs[i].Title += word;
                // The first two get AuthenState "2" and the third "0"; the list checks below treat
                // "2" as solved and "0" as waiting.
                qs[i].AuthenState = i < 2 ? "2" : "0";
                Assert.True(QuestionsClient.Current.AddQuestion(qs[i]));
            }
            Question read;
            // qs[1] is read twice and qs[2] once; read receives the updated question, so after the
            // last call it holds qs[2] with 1.
            Assert.True(QuestionsClient.Current.UpdateQuestionReadingTimes(qs[1], out read));
            Assert.True(QuestionsClient.Current.UpdateQuestionReadingTimes(qs[1], out read));
            Assert.True(QuestionsClient.Current.UpdateQuestionReadingTimes(qs[2], out read));
            Assert.Equal(1, read.ReadingTimes);

            // The hot list orders by reading count, highest first: qs[1] (2), then qs[2] (1), then
            // qs[0] (0).
            List<string> hot = QuestionsClient.Current.GetAllQuestions(new Question()).Select(x => x.QusestionID).ToList();
            Assert.True(hot.IndexOf(qs[1].QusestionID) < hot.IndexOf(qs[2].QusestionID));
            Assert.True(hot.IndexOf(qs[2].QusestionID) < hot.IndexOf(qs[0].QusestionID));

            int count;
            // StartNum 1 to int.MaxValue takes every row in one page, so count, the total of the
            // filter, equals the page length.
            List<string> solved = QuestionsClient.Current.GetResolvedQuestionAll(new Question { StartNum = 1, EndNum = int.MaxValue }, out count).Select(x => x.QusestionID).ToList();
            Assert.Equal(solved.Count, count);
            // Assert.Subset checks that both solved questions are among the rows returned.
            Assert.Subset(new HashSet<string>(solved), new HashSet<string> { qs[0].QusestionID, qs[1].QusestionID });
            Assert.DoesNotContain(qs[2].QusestionID, solved);
            List<Question> waiting = QuestionsClient.Current.GetWaitQuestionAll(new Question { StartNum = 1, EndNum = int.MaxValue }, out count);
            Assert.Contains(waiting, x => x.QusestionID == qs[2].QusestionID);
            Assert.DoesNotContain(waiting, x => x.QusestionID == qs[0].QusestionID);
            // A page from row count to count + 5 starts at the last row, so it holds exactly one;
            // for example, with count 7, rows 7 to 12 hold only row 7.
            Assert.Single(QuestionsClient.Current.GetWaitQuestionAll(new Question { StartNum = count, EndNum = count + 5 }, out count));

            // A search sends its words in key, 15 rows a page.
            Assert.Equal(2, QuestionsClient.Current.GetResolvedQuestionAll(new Question { key = new[] { "结账", word }, StartNum = 1, EndNum = 15 }, out count).Count);
            Assert.Equal(qs[2].QusestionID, Assert.Single(QuestionsClient.Current.GetWaitQuestionAll(new Question { key = new[] { word }, StartNum = 1, EndNum = 15 }, out count)).QusestionID);
            // Adding a word that no title holds empties the result, so every word in key must
            // match; count is 0 as well.
            Assert.Empty(QuestionsClient.Current.GetWaitQuestionAll(new Question { key = new[] { word, "没有" }, StartNum = 1, EndNum = 15 }, out count));
            Assert.Equal(0, count);
        }
    }
}
