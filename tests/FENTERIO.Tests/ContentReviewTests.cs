/*
 * Runs the content-upkeep clients through state changes whose order matters. A question is asked,
 * answered, failed or passed at audit, and followed up. Knowledge is added, approved, rejected as
 * a repeat, taken out of use and put back. Tools are released in parts, stopped, released again
 * and updated. Each test puts a fresh GUID word into titles or names, so paging searches by that
 * word see only its own rows. Ask gives every question one detail row, and the answer and audit
 * calls address that detail by its ID.
 */
using System;
using System.Linq;
using FENTERIO.Client;
using FENTERIO.Client.CollectSrv;
using FENTERIO.Client.KnowledgeSrv;
using FENTERIO.Client.QuestionsSrv;
using FENTERIO.Client.ToolsSrv;
using Xunit;

namespace FENTERIO.Tests
{
    /// <summary>
    /// The platform's upkeep of its content: answers and audits of questions, the review of the
    /// knowledge, the tools' life, through the web-service clients against the web-service stand-in.
    /// </summary>
    public class ContentReviewTests : IClassFixture<StandIn>
    {
        /// <summary>
        /// A question as TiWenQuestionControlVM asks it.
        /// </summary>
        private static Question Ask(string title, string product)
        {
            // The question ID is made first so the detail can point back to it. The detail has
            // ordinal 1 and AuthenState "0", and the question has Open "1".
            string id = Guid.NewGuid().ToString();
            QuestionDetail first = new QuestionDetail { ID = Guid.NewGuid().ToString(), QuestionID = id, Ordinal = 1, Content = "结账时提示凭证未记账", AuthenState = "0" };
            Question q = new Question { QusestionID = id, Title = title, Product = product, Questioner = Guid.NewGuid().ToString(), Open = "1", QuesDetail = new[] { first } };
            Assert.True(QuestionsClient.Current.AddQuestion(q));
            return q;
        }

        [Fact]
        public void AnAnswerIsShownOnceItPassesTheAudit()
        {
            string word = Guid.NewGuid().ToString("N"), product = Guid.NewGuid().ToString();
            Question q = Ask("无法结账" + word, product);
            QuestionDetail audit = new QuestionDetail { ID = q.QuesDetail[0].ID, Auditor = "审核员" };
            Question words = new Question { key = new[] { word }, StartNum = 1, EndNum = 15 };
            string time, date;
            int count;
            // An audit before any answer returns false, and the question sits on the no-answer
            // list.
            Assert.False(QuestionsClient.Current.UpdateQuestionAudit(audit, out time, out date));
            Assert.Contains(QuestionsClient.Current.GetNoAnswerNewQuestion(), x => x.QusestionID == q.QusestionID);

            // Answering fills the out date and moves the question onto the review list and off the
            // no-answer list.
            Assert.True(QuestionsClient.Current.UpdateQuestionAnswer(new QuestionDetail { ID = audit.ID, Answer = "先记账", Solver = "客服" }, out time, out date));
            Assert.NotNull(date);
            Assert.Contains(QuestionsClient.Current.GetReviewQuestion(), x => x.QusestionID == q.QusestionID);
            Assert.Single(QuestionsClient.Current.GetReviewQuestionPaging(words, out count));
            Assert.DoesNotContain(QuestionsClient.Current.GetNoAnswerNewQuestion(), x => x.QusestionID == q.QusestionID);

            // A failed answer leaves the review and stays hidden: the question waits for another.
            Assert.True(QuestionsClient.Current.AnthenQuestionFailure(audit, out time, out date));
            // After the failure the question is waiting, not resolved, and its AuthenState is not
            // "2".
            Assert.Empty(QuestionsClient.Current.GetReviewQuestionPaging(words, out count));
            Assert.Single(QuestionsClient.Current.GetWaitQuestionAll(words, out count));
            Assert.Empty(QuestionsClient.Current.GetResolvedQuestionAll(words, out count));
            Assert.NotEqual("2", QuestionsClient.Current.GetQuestionById(q).AuthenState);
            Assert.Contains(QuestionsClient.Current.GetNoAnswerNewQuestion(), x => x.QusestionID == q.QusestionID);

            Assert.True(QuestionsClient.Current.UpdateQuestionAnswer(new QuestionDetail { ID = audit.ID, Answer = "先审核凭证再记账", Solver = "客服" }, out time, out date));
            // After a second answer the audit passes, and a failure now returns false. AuthenState
            // becomes "2", which moves the question from waiting to resolved and onto the answered
            // lists.
            Assert.True(QuestionsClient.Current.UpdateQuestionAudit(audit, out time, out date));
            Assert.False(QuestionsClient.Current.AnthenQuestionFailure(audit, out time, out date));
            Assert.Equal("2", QuestionsClient.Current.GetQuestionById(q).AuthenState);
            Assert.Empty(QuestionsClient.Current.GetWaitQuestionAll(words, out count));
            Assert.Single(QuestionsClient.Current.GetResolvedQuestionAll(words, out count));
            Assert.Single(QuestionsClient.Current.GetResolvedQuestionAllByKey(new[] { word }));
            Assert.Contains(QuestionsClient.Current.GetAnswerQuestion(), x => x.QusestionID == q.QusestionID);
            Assert.Single(QuestionsClient.Current.GetAnswerQuestionByProductId(product));
            QuestionDetail shown = QuestionsClient.Current.GetDetailByQuestionId(q.QusestionID)[0];
            // The detail shows the latest answer, the solver given with it and the auditor given
            // to the audit.
            Assert.Equal(new[] { "先审核凭证再记账", "客服", "审核员" }, new[] { shown.Answer, shown.Solver, shown.Auditor });

            // A follow-up (QuestioningControlViewModel's) makes the question wait again.
            Assert.True(QuestionsClient.Current.InsertQuestionDetail(new QuestionDetail { ID = Guid.NewGuid().ToString(), QuestionID = q.QusestionID, Ordinal = shown.Ordinal + 1, Content = "月末仍提示", AuthenState = "0" }));
            // The follow-up detail at the next ordinal, with AuthenState "0", makes the question
            // waiting again and takes it off the resolved list.
            Assert.Single(QuestionsClient.Current.GetWaitQuestionAll(words, out count));
            Assert.Empty(QuestionsClient.Current.GetResolvedQuestionAll(words, out count));
        }

        [Fact]
        public void QuestionsAreLookedUpKeptUpAndDeleted()
        {
            string word = Guid.NewGuid().ToString("N"), product = Guid.NewGuid().ToString(), module = Guid.NewGuid().ToString();
            // Both titles contain word, and only the first question has a product.
            Question first = Ask("凭证" + word, product), second = Ask("报表" + word, null);
            Assert.Equal(2, QuestionsClient.Current.GetQuestionByTitle(new Question { Title = word }).Count);
            Assert.Equal(first.QusestionID, Assert.Single(QuestionsClient.Current.GetQuestionByTitleAndProduct(new Question { Title = word, Product = product })).QusestionID);
            Assert.Equal(first.QusestionID, Assert.Single(QuestionsClient.Current.GetQuestionByProductId(product)).QusestionID);
            Assert.Equal(second.QusestionID, Assert.Single(QuestionsClient.Current.GetTheQuestion(new Question { QusestionID = second.QusestionID })).QusestionID);
            int count;
            // Paging by key returns the newer question first, second before first, and the out
            // count gives the total, 2.
            Assert.Equal(new[] { second.QusestionID, first.QusestionID }, QuestionsClient.Current.GetTheQuestionPaging(new Question { key = new[] { word }, StartNum = 1, EndNum = 15 }, out count).Select(x => x.QusestionID));
            Assert.Equal(2, count);

            Question back;
            // Each update raises the collection count by one and returns the updated question, so
            // two calls give 2 and the cut brings it back to 1.
            Assert.True(QuestionsClient.Current.UpdateQuestionCollectionTimes(first, out back));
            Assert.True(QuestionsClient.Current.UpdateQuestionCollectionTimes(first, out back));
            Assert.Equal(2, back.CollectionTimes);
            Assert.True(QuestionsClient.Current.CutQuestionCollectionTimes(first));
            QuestionsClient.Current.UpdateQuestionAreUserRead(first);
            QuestionsClient.Current.UpdateQuestionType(new Question { QusestionID = first.QusestionID, QtID = module });
            Assert.True(QuestionsClient.Current.UpdateQuestionCompanyId(new Question { QusestionID = first.QusestionID, CompanyID = product }));
            Question stored = QuestionsClient.Current.GetQuestionById(first);
            // The stored question shows collection times 1, AreUserRead 1, the module as QtID and
            // the company just set.
            Assert.Equal(new object[] { 1, 1, module, product }, new object[] { stored.CollectionTimes, stored.AreUserRead, stored.QtID, stored.CompanyID });

            // Deleting removes the question and its details. A second delete returns false, and
            // the lookup by ID returns null.
            Assert.True(QuestionsClient.Current.DeleteQuestion(first));
            Assert.False(QuestionsClient.Current.DeleteQuestion(first));
            Assert.Null(QuestionsClient.Current.GetQuestionById(first));
            Assert.Empty(QuestionsClient.Current.GetDetailByQuestionId(first.QusestionID));
            Assert.Equal(second.QusestionID, Assert.Single(QuestionsClient.Current.GetQuestionByTitle(new Question { Title = word })).QusestionID);
        }

        [Fact]
        public void KnowledgeIsListedOnlyWhileApproved()
        {
            string word = Guid.NewGuid().ToString("N"), product = Guid.NewGuid().ToString(), customer = Guid.NewGuid().ToString();
            Knowledge k = new Knowledge { ID = Guid.NewGuid().ToString(), Title = "凭证断号 " + word, Product = product, DescriptionText = "凭证号不连续", AuthenState = "0" };
            Assert.True(KnowledgeClient.Current.AddKnowledge(k));
            // all counts every item, while GetKnowledgeCount counts only approved ones, so it must
            // rise by one after approval. The cast is needed because GetKnowledgeCount does not
            // return int.
            int all = KnowledgeClient.Current.GetAllKnowledgeCount(), approved = (int)KnowledgeClient.Current.GetKnowledgeCount(), count;
            int collected;
            // The customer collects the item while it is unapproved, and the collected list stays
            // empty until approval.
            Assert.True(CollectClient.Current.AddCollect(new Collection { ID = Guid.NewGuid().ToString(), CustomerID = customer, CollectObjectID = k.ID }, out collected));
            // The knowledge list asks as KnowledgeListConvertVM does.
            Knowledge shown = new Knowledge { Key = new[] { word }, AuthenState = "2", StartNum = 1, EndNum = 20 };
            // Unapproved, the item is missing from the shown list but is on the review list.
            Assert.Empty(KnowledgeClient.Current.GetTheKnowledgePaging(shown, out count));
            Assert.Empty(KnowledgeClient.Current.GetCollectKnowledge(customer));
            Assert.Equal(k.ID, Assert.Single(KnowledgeClient.Current.GetReviewKnowledgePaging(new Knowledge { Key = new[] { word }, StartNum = 1, EndNum = 20 }, out count)).ID);

            // Approval takes the ID and the auditor. Afterwards the item is on the shown,
            // collected and product lists and off the review list.
            Assert.True(KnowledgeClient.Current.AnthenKnowledgeSuccess(new Knowledge { ID = k.ID, Auditor = "审核员" }));
            Assert.Single(KnowledgeClient.Current.GetTheKnowledgePaging(shown, out count));
            Assert.Single(KnowledgeClient.Current.GetCollectKnowledge(customer));
            Assert.Single(KnowledgeClient.Current.GetKnowledgeByProductId(product));
            Assert.DoesNotContain(KnowledgeClient.Current.GetReviewKnowledge(), x => x.ID == k.ID);
            Assert.Equal(approved + 1, KnowledgeClient.Current.GetKnowledgeCount());

            // A second one of the same title is a repeat: it is not approved, it fails.
            Knowledge repeat = new Knowledge { ID = Guid.NewGuid().ToString(), Title = k.Title, AuthenState = "0" };
            Assert.True(KnowledgeClient.Current.AddKnowledge(repeat));
            // Approving a second item with the same title fails. Failing it takes it off the
            // review list but keeps it in the title lookup, which now holds two.
            Assert.False(KnowledgeClient.Current.AnthenKnowledgeSuccess(repeat));
            Assert.True(KnowledgeClient.Current.AnthenKnowledgeFailure(repeat));
            Assert.Empty(KnowledgeClient.Current.GetReviewKnowledgePaging(new Knowledge { Key = new[] { word }, StartNum = 1, EndNum = 20 }, out count));
            Assert.Equal(2, KnowledgeClient.Current.GetKnowledgeByTitle(new Knowledge { Title = word }).Count);
            Assert.Single(KnowledgeClient.Current.GetTheKnowledgePaging(shown, out count));

            // Out of use it leaves the lists, back in use it returns.
            k.AuthenState = "3";
            // UpdateKnowledgeUseFlag saves the AuthenState the object carries: "3" hides the item
            // from the shown and collected lists, and "2" shows it again.
            Assert.True(KnowledgeClient.Current.UpdateKnowledgeUseFlag(k));
            Assert.Empty(KnowledgeClient.Current.GetTheKnowledgePaging(shown, out count));
            Assert.Empty(KnowledgeClient.Current.GetCollectKnowledge(customer));
            k.AuthenState = "2";
            Assert.True(KnowledgeClient.Current.UpdateKnowledgeUseFlag(k));
            Assert.Single(KnowledgeClient.Current.GetTheKnowledgePaging(shown, out count));

            k.Remark = "用凭证整理重排";
            Assert.True(KnowledgeClient.Current.UpdateKnowledge(k));
            // One collection increment on a new item gives 1.
            Assert.True(KnowledgeClient.Current.UpdateKnowledgeCollectionTimes(k));
            Knowledge stored = Assert.Single(KnowledgeClient.Current.GetTheKnowledge(new Knowledge { ID = k.ID }));
            Assert.Equal(k.Remark, stored.Remark);
            Assert.Equal(1, stored.CollectionTimes);
            Assert.True(KnowledgeClient.Current.DeleteKnowledge(k));
            Assert.Null(KnowledgeClient.Current.GetKnowledgeById(k.ID));
            // all was read after k was added and before repeat. Adding repeat and deleting k
            // cancel out, so the total returns to that value.
            Assert.Equal(all, KnowledgeClient.Current.GetAllKnowledgeCount());
            Assert.Empty(KnowledgeClient.Current.GetTheKnowledgePaging(shown, out count));
        }

        [Fact]
        public void ToolsAreReleasedStoppedRestoredUpdatedAndDeleted()
        {
            string key = Guid.NewGuid().ToString("N"), customer = Guid.NewGuid().ToString();
            // Six bytes of tool content, sent in two parts below.
            byte[] zip = { 80, 75, 5, 6, 0, 0 };
            Tool t = new Tool { ToolID = key, Name = "补丁" + key, Type = "0", Path = "\\Tools\\" + key, StartFile = "run.exe" };
            Tool web = new Tool { ToolID = key + "w", Name = "补丁" + key + "w", Path = "http://127.0.0.1/" };
            // Sent in two parts, the tool is released with the second.
            Assert.True(ToolsClient.Current.ReleaseToolApart(t, zip.Take(4).ToArray(), "tool.zip", zip.Length, 4));
            // The two numbers after the file name are the whole length, 6, and this chunk's
            // length, 4 and then 2. After the first part alone the tool cannot be read by ID.
            Assert.Null(ToolsClient.Current.GetTheToolById(key));
            Assert.True(ToolsClient.Current.ReleaseToolApart(t, zip.Skip(4).ToArray(), "tool.zip", zip.Length, 2));
            // The two parts are joined into one file at Path\tool.zip and read back whole.
            Assert.Equal(zip, UpDownFolderClient.Current.DownFileStream(t.Path + "\\tool.zip", new byte[1]));
            Assert.True(ToolsClient.Current.ReleaseOnlineTool(web));
            // The click records the tool among the customer's common tools.
            ToolsClient.Current.ToolClick(new CommonTools { CustomerID = customer, ToolID = key });
            // The name search matches on part of the name, so it finds both tools.
            // GetAllClientTool lists the zip tool but not the online one.
            Assert.Equal(2, ToolsClient.Current.GetTheTool(new Tool { Name = "补丁" + key }).Count);
            Assert.Contains(ToolsClient.Current.GetAllClientTool(), x => x.ToolID == key);
            Assert.DoesNotContain(ToolsClient.Current.GetAllClientTool(), x => x.ToolID == web.ToolID);

            // Stopped, a tool leaves the lists; released again, it comes back.
            Tool byName = new Tool { Name = "补丁" + key, StartNum = 1, EndNum = 15 };
            int count;
            // Each kind of tool stops only through its own call, so StopOnlineTool on the zip tool
            // returns false.
            Assert.False(ToolsClient.Current.StopOnlineTool(t));
            Assert.True(ToolsClient.Current.StopTool(t));
            Assert.True(ToolsClient.Current.StopOnlineTool(web));
            Assert.Empty(ToolsClient.Current.SelectAllZipToolByName(byName, out count));
            Assert.Empty(ToolsClient.Current.SelectAllCommonTools(customer));
            Assert.Empty(ToolsClient.Current.GetTheTool(new Tool { Name = "补丁" + key }));
            Assert.DoesNotContain(ToolsClient.Current.GetAllOnlineTool(), x => x.ToolID == web.ToolID);
            // The zip tool is released again in one call with all its bytes. Both tools come back
            // on their lists, and so does the customer's common-tool entry.
            Assert.True(ToolsClient.Current.ReleaseTool(t, zip, "tool.zip"));
            Assert.True(ToolsClient.Current.ReleaseOnlineTool(web));
            Assert.Single(ToolsClient.Current.SelectAllZipToolByName(byName, out count));
            Assert.Single(ToolsClient.Current.SelectAllCommonTools(customer));
            Assert.Contains(ToolsClient.Current.GetAllOnlineTool(), x => x.ToolID == web.ToolID);

            // A new file in two parts, then the online tool deleted.
            byte[] newer = { 80, 75, 5, 6, 1, 1, 1 };
            t.StartFile = "setup.exe";
            // Updates are sent in parts in the same way, 3 of 7 bytes and then 4. StartFile stays
            // run.exe until the last part arrives, then becomes setup.exe, and the new bytes
            // replace the file.
            Assert.True(ToolsClient.Current.UpdateToolsApart(t, newer.Take(3).ToArray(), "tool.zip", newer.Length, 3));
            Assert.Equal("run.exe", ToolsClient.Current.GetTheToolById(key).StartFile);
            Assert.True(ToolsClient.Current.UpdateToolsApart(t, newer.Skip(3).ToArray(), "tool.zip", newer.Length, 4));
            Assert.Equal("setup.exe", ToolsClient.Current.GetTheToolById(key).StartFile);
            Assert.Equal(newer, UpDownFolderClient.Current.DownFileStream(t.Path + "\\tool.zip", new byte[1]));
            // DeleteOnlineTool refuses the zip tool and deletes the online one, and the zip tool
            // is still found by name afterwards.
            Assert.False(ToolsClient.Current.DeleteOnlineTool(t));
            Assert.True(ToolsClient.Current.DeleteOnlineTool(web));
            Assert.Null(ToolsClient.Current.GetTheToolById(web.ToolID));
            Assert.Single(ToolsClient.Current.SelectAllZipToolByName(byName, out count));
        }
    }
}
