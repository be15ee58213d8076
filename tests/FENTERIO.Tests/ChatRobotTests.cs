/*
 * Checks three ways the robot finds an answer: an exact Complete match on the typed talk, a stored
 * keyword found inside the typed sentence that leads through its Encode to a reply and its text,
 * and a knowledge search by key. It also reads chat records back by day and by time span and
 * downloads a file sent with one of them.
 */
using System;
using System.Linq;
using FENTERIO.Client;
using FENTERIO.Client.ChatKeyWordSrv;
using FENTERIO.Client.ChatRecordSrv;
using FENTERIO.Client.ChatReplySrv;
using FENTERIO.Client.CompleteSrv;
using FENTERIO.Client.KnowledgeSrv;
using Xunit;

namespace FENTERIO.Tests
{
    /// <summary>
    /// The chat robot's answers and the stored chat records, through the web-service clients against the
    /// web-service stand-in.
    /// </summary>
    public class ChatRobotTests : IClassFixture<StandIn>
    {
        [Fact]
        public void RobotAnswersATypedQuestion()
        {
            string talk = Guid.NewGuid().ToString("N");
            Assert.True(CompleteClient.Current.InsertComplete(new Complete { ID = Guid.NewGuid().ToString(), Talk = talk, Reply = "请先结账" }));
            Assert.Equal("请先结账", Assert.Single(CompleteClient.Current.SelectCompleteByTalk(talk)).Reply);

            string typed = "科目余额表怎么查";
            // Exactly one stored keyword must occur inside the typed sentence. Its Encode selects
            // one reply, and the reply's RCID selects that reply's text.
            ChatKeyWord keyWord = Assert.Single(ChatKeyWordClient.Current.GetAllKeyWord(), w => typed.Contains(w.KeyWord));
            ChatReply reply = Assert.Single(ChatReplyClient.Current.SelectChatReplyByEncodes(keyWord.Encode));
            Assert.Contains("科目余额表", ReplyContentClient.Current.SelectReplyContentByID(reply.RCID)[0].ReplyContents);

            string unknown = Guid.NewGuid().ToString("N");
            Knowledge k = new Knowledge { ID = Guid.NewGuid().ToString(), Title = unknown, DescriptionText = "无法登录", Remark = "重置密码后再登录", AuthenState = "2" };
            Assert.True(KnowledgeClient.Current.AddKnowledge(k));
            int count;
            // Only approved knowledge, AuthenState "2", is searched, and the GUID title used as
            // key makes the hit unique.
            Knowledge found = Assert.Single(KnowledgeClient.Current.GetTheKnowledgePaging(new Knowledge { Key = new[] { unknown }, StartNum = 1, EndNum = 20, AuthenState = "2" }, out count));
            Assert.Equal("重置密码后再登录", found.Remark);
        }

        [Fact]
        public void ChatRecordsAreReadBackByDayAndTimeSpan()
        {
            string customer = Guid.NewGuid().ToString(), user = Guid.NewGuid().ToString(), picture = Guid.NewGuid().ToString("N") + ".png";
            DateTime day = new DateTime(2024, 3, 1, 9, 0, 0);
            string[] contents = { "你好", "请看截图", "问题已解决" };
            DateTime[] times = { day, day.AddMinutes(30), day.AddDays(1).AddHours(1) };
            for (int i = 0; i < contents.Length; i++)
            {
                ChatRecord c = new ChatRecord { ID = Guid.NewGuid().ToString(), CustomerID = customer, UserID = user, Content = contents[i], Time = times[i] };
                byte[] f = null;
                // Only the second record carries a file; the others pass null bytes.
                if (i == 1)
                {
                    c.FileName = picture;
                    f = new byte[] { 4, 5 };
                }
                Assert.True(ChatRecordClient.Current.AddChatRecord(c, f));
            }
            // Time falls on the first day, so the by-day search returns that day's two records.
            // The span runs from 15 minutes after the first record up to the third record's time,
            // and the third record is included, so it returns the second and third.
            ChatRecord between = new ChatRecord { CustomerID = customer, UserID = user, Time = day.AddHours(8), StartTime = day.AddMinutes(15), EndTime = times[2] };
            Assert.Equal(new[] { "你好", "请看截图" }, ChatRecordClient.Current.SelectChatRecordByDay(between).Select(c => c.Content));
            Assert.Equal(new[] { "请看截图", "问题已解决" }, ChatRecordClient.Current.SelectChatRecordTimePart(between).Select(c => c.Content));
            Assert.Equal(new byte[] { 4, 5 }, ChatRecordClient.Current.DownLoad(picture));
        }
    }
}
