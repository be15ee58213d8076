/*
 * Checks two jobs. With pushed messages, a customer sees only the messages for their role and
 * service area, newest first. With the message board, a left message stays unread for its receiver
 * until its state is updated.
 */
using System;
using System.Linq;
using FENTERIO.Client;
using FENTERIO.Client.MessageBoardSrv;
using FENTERIO.Client.MessageBoxSrv;
using Xunit;

namespace FENTERIO.Tests
{
    /// <summary>
    /// The push-message and message-board jobs, through the web-service clients against the web-service
    /// stand-in.
    /// </summary>
    public class MessageTests : IClassFixture<StandIn>
    {
        [Fact]
        public void PushedMessagesReachTheCustomersOfTheirRoleAndArea()
        {
            // A fresh area isolates this test's messages; the IDs are key followed by 1, 2 or 3,
            // joined as strings.
            string area = Guid.NewGuid().ToString(), key = Guid.NewGuid().ToString("N");
            Assert.True(MessageBoxClient.Current.AddText(new MessageBoxs { ID = key + 1, Title = "通知", Role = "10-20", ServiceArea = area }));
            Assert.True(MessageBoxClient.Current.AddText(new MessageBoxs { ID = key + 2, Title = "通知", Role = "-10", ServiceArea = area }));
            Assert.True(MessageBoxClient.Current.AddText(new MessageBoxs { ID = key + 3, Title = "通知", Role = "10-20", ServiceArea = area }));
            MessageBoxs condition = new MessageBoxs { Role = "10-20", ServiceArea = area, StartNum = 1, EndNum = 20 };
            // The "-10" message is left out, and the two "10-20" messages come back newest first:
            // 3, then 1.
            Assert.Equal(new[] { key + 3, key + 1 }, MessageBoxClient.Current.GetMessageBoxListByMessageBox(condition).Select(m => m.ID));
        }

        [Fact]
        public void ALeftMessageIsUnreadUntilRead()
        {
            string customer = Guid.NewGuid().ToString(), servicer = Guid.NewGuid().ToString();
            Assert.True(MessageBoardClient.Current.InsertMessageBoard(new MessageBoard { ID = Guid.NewGuid().ToString(), SponsorName = "张三", SponsorID = customer, ReceiveID = servicer, Content = "请回电" }));
            // The unread list is looked up by the receiver. Time is set at insertion, since the
            // test never sets it and expects it within a minute of now.
            MessageBoard unread = Assert.Single(MessageBoardClient.Current.SelectUnRead(servicer));
            Assert.True(DateTime.Now - unread.Time < TimeSpan.FromMinutes(1));
            Assert.Equal("请回电", Assert.Single(MessageBoardClient.Current.SelectMessage(unread)).Content);
            // Marking the message read empties the receiver's unread list.
            Assert.True(MessageBoardClient.Current.UpdateMessageBoardState(unread));
            Assert.Empty(MessageBoardClient.Current.SelectUnRead(servicer));
        }
    }
}
