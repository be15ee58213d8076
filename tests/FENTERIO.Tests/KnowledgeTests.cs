/*
 * Stores knowledge items that share a unique word in their titles. Checks single reads, paging by
 * word and AuthenState, multi-word keyword search, read counting, and attachments looked up by
 * knowledge ID.
 */
using System;
using System.Linq;
using FENTERIO.Client;
using FENTERIO.Client.AttachmentSrv;
using FENTERIO.Client.KnowledgeSrv;
using Xunit;

namespace FENTERIO.Tests
{
    /// <summary>
    /// Browsing the knowledge base, through the web-service clients against the web-service stand-in.
    /// </summary>
    public class KnowledgeTests : IClassFixture<StandIn>
    {
        /// <summary>
        /// Every item shares the title prefix, description and remark, so only the word and
        /// authenState tell them apart; 凭证 appears only in the remark.
        /// </summary>
        private static Knowledge Add(string word, string authenState)
        {
            Knowledge k = new Knowledge { ID = Guid.NewGuid().ToString(), Title = "科目余额表 " + word, DescriptionText = "期末余额不平", Remark = "检查凭证是否全部记账", AuthenState = authenState, ISIncludeFile = "0" };
            Assert.True(KnowledgeClient.Current.AddKnowledge(k));
            return k;
        }

        [Fact]
        public void KnowledgeIsFoundPagedReadAndShowsItsAttachments()
        {
            string word = Guid.NewGuid().ToString("N");
            Knowledge first = Add(word, "2"), second = Add(word, "2");
            // A third item with state "0"; it matches the word but not the state-"2" page.
            Add(word, "0");
            Assert.Equal(first.Title, KnowledgeClient.Current.GetKnowledgeById(first.ID).Title);

            int count;
            Knowledge page = new Knowledge { Key = new[] { word }, AuthenState = "2", StartNum = 2, EndNum = 3 };
            // Only first and second have state "2", so count is 2, and the window 2..3 returns
            // just the second of them.
            Assert.Equal(second.ID, Assert.Single(KnowledgeClient.Current.GetTheKnowledgePaging(page, out count)).ID);
            Assert.Equal(2, count);
            // Both words are in all three titles, and this search ignores state, so 3 come back.
            // 凭证 appears only in the remark, so requiring it together with the word finds nothing.
            Assert.Equal(3, KnowledgeClient.Current.GetTheKnowledgeByKeyWord(new Knowledge { Key = new[] { "余额表", word } }).Count);
            Assert.Empty(KnowledgeClient.Current.GetTheKnowledgeByKeyWord(new Knowledge { Key = new[] { "凭证", word } }));

            Assert.True(KnowledgeClient.Current.UpdateKnowledgeReadTimes(first));
            Assert.True(KnowledgeClient.Current.UpdateKnowledgeReadTimes(first));
            // Two reads starting from 0 give 2.
            Assert.Equal(2, KnowledgeClient.Current.GetKnowledgeById(first.ID).ReadTimes);

            Attachment a = new Attachment { ID = Guid.NewGuid().ToString(), KnowledgeID = first.ID, Path = @"Knowledge\" + word + ".doc" };
            Assert.True(AttachmentClient.Current.AddAttachment(a, new byte[] { 1, 2 }));
            Assert.Equal(a.Path, Assert.Single(AttachmentClient.Current.GetAttachmentByKnowledgeID(first.ID)).Path);
            // Attachments are found by KnowledgeID, so second has none.
            Assert.Empty(AttachmentClient.Current.GetAttachmentByKnowledgeID(second.ID));
        }
    }
}
