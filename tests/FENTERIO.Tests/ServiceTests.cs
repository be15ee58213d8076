/*
 * Exercises the booking, hotline, on-site, customer-service and home-module calls end to end
 * through each client's shared Current instance, against the server the StandIn fixture starts.
 * Most tests create their own rows under fresh GUID keys, so they can assert exact counts without
 * seeing rows left by other tests. The hotline, on-site and home-module tests instead read records
 * the server must already hold. Book is the common entry point: it inserts a booking and returns
 * the server's stored copy, which later calls need for its ID and EarlierCode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client;
using FENTERIO.Client.BeSpeakSrv;
using FENTERIO.Client.ControlModelSrv;
using FENTERIO.Client.CustomerServiceSrv;
using FENTERIO.Client.HotlineServiceListingSrv;
using FENTERIO.Client.SceneServiceSrv;
using FENTERIO.Client.UserSrv;
using Xunit;

namespace FENTERIO.Tests
{
    /// <summary>
    /// The service jobs (booking and tracking, hotline and on-site records, customer service, home
    /// modules), through the web-service clients against the web-service stand-in.
    /// </summary>
    public class ServiceTests : IClassFixture<StandIn>
    {
        /// <summary>
        /// Inserts a booking with a fresh GUID as Content, then finds it among the customer's
        /// bookings by that Content. It returns the server's copy, so ID, EarlierCode and StateName
        /// are filled in. Assert.Single throws when no row or more than one row matches.
        /// </summary>
        private static BeSpeak Book(string customerId)
        {
            BeSpeak b = new BeSpeak { CustomerID = customerId, CompanyID = "1", ProductID = "ERP", Tell = "0571-1234567", Content = Guid.NewGuid().ToString() };
            Assert.True(BeSpeakClient.Current.InsertBeSpeak(b));
            return Assert.Single(BeSpeakClient.Current.SelectAllServeStateByCustomerid(customerId), x => x.Content == b.Content);
        }

        [Fact]
        public void BookingIsStoredCountedAndListed()
        {
            // Only a rise in the count is checked, not an exact +1.
            int today = BeSpeakClient.Current.GetTodayCount();
            BeSpeak b = Book(Guid.NewGuid().ToString());
            Assert.True(BeSpeakClient.Current.GetTodayCount() > today);
            // EarlierCode is set by the server on insert and keys the progress steps read in the
            // paging test.
            Assert.False(string.IsNullOrEmpty(b.EarlierCode));
            Assert.Equal("已预约", b.StateName);
            // The attachment is tied to the booking by BeSpeakID and sent with two content bytes.
            // Its path is built from the booking ID.
            Assert.True(QuestionAttachmentClient.Current.AddBeSpeakAttachment(new FENTERIO.Client.QuestionAttachmentSrv.BeSpeakAttachment { ID = Guid.NewGuid().ToString(), BeSpeakID = b.ID, Title = "截图.png", Path = "BeSpeak\\" + b.ID + ".png" }, new byte[] { 1, 2 }));
            // Filtering by BeSpeakID alone must return exactly the one attachment just added.
            Assert.Equal("截图.png", Assert.Single(QuestionAttachmentClient.Current.SelectBeSpeakAttachment(new FENTERIO.Client.QuestionAttachmentSrv.BeSpeakAttachment { BeSpeakID = b.ID })).Title);
        }

        [Fact]
        public void BookingsArePagedAndTheirStepsTracked()
        {
            // A fresh customer ID keeps this test's three bookings apart from every other row, so
            // the totals below are exact.
            string customerId = Guid.NewGuid().ToString();
            BeSpeak first = Book(customerId);
            Book(customerId);
            Book(customerId);
            int count;
            // StartNum and EndNum are a 1-based inclusive row window. With 3 rows, window 1..2
            // returns 2 rows, and count still reports all 3.
            List<BeSpeak> page = BeSpeakClient.Current.GetAllServeStatePaging(new BeSpeak { CompanyID = "1", CustomerID = customerId, StartNum = 1, EndNum = 2 }, out count);
            Assert.Equal(2, page.Count);
            Assert.Equal(3, count);
            // Window 3..4 holds only the third row, and it must be the first booking made. So the
            // list is expected to show the earliest booking last.
            BeSpeak selected = Assert.Single(BeSpeakClient.Current.GetAllServeStatePaging(new BeSpeak { CompanyID = "1", CustomerID = customerId, StartNum = 3, EndNum = 4 }, out count));
            Assert.Equal(first.ID, selected.ID);
            // Dates are sent as strings in the current culture's short date format.
            string today = DateTime.Today.ToShortDateString(), tomorrow = DateTime.Today.AddDays(1).ToShortDateString(), yesterday = DateTime.Today.AddDays(-1).ToShortDateString();
            // A range of today to today must cover all three bookings made just now.
            BeSpeakClient.Current.GetAllServeStatePaging(new BeSpeak { CustomerID = customerId, SelectStartDate = today, SelectEndDate = today, EarlierCode = "", StartNum = 1, EndNum = 6 }, out count);
            Assert.Equal(3, count);
            // An empty end date leaves that side open. A start of tomorrow must still exclude
            // everything.
            Assert.Empty(BeSpeakClient.Current.GetAllServeStatePaging(new BeSpeak { CustomerID = customerId, SelectStartDate = tomorrow, SelectEndDate = "", EarlierCode = "", StartNum = 1, EndNum = 6 }, out count));
            // An empty start date leaves that side open. An end of yesterday must exclude
            // everything.
            Assert.Empty(BeSpeakClient.Current.GetAllServeStatePaging(new BeSpeak { CustomerID = customerId, SelectStartDate = "", SelectEndDate = yesterday, EarlierCode = "", StartNum = 1, EndNum = 6 }, out count));

            // Moving the booking to state 20 must report one updated row. UserCode is recorded on
            // the step it creates.
            Assert.Equal(1, BeSpeakClient.Current.UpdateBeSpeakState(first, new EarlierDetailEntity { StateCode = 20, UserCode = "007" }));
            // A second update with code 55 must report 0. The reads below still see state 20, so
            // that call left the booking unchanged.
            Assert.Equal(0, BeSpeakClient.Current.UpdateBeSpeakState(first, new EarlierDetailEntity { StateCode = 55 }));
            BeSpeak state = BeSpeakClient.Current.GetTheServeStateInfoByID(first.ID);
            Assert.Equal(20, state.Flag);
            Assert.Equal("云桌面处理中", state.StateName);
            // The progress line follows the booking selected in the list, not the first row.
            List<EarlierDetailEntity> steps = EarlierDetailClient.Current.GetEarlierState(selected.EarlierCode);
            // The steps list keeps the initial step 0 written at booking, followed by the 20 added
            // above.
            Assert.Equal(new[] { 0, 20 }, steps.Select(x => x.StateCode));
            Assert.Equal("007", steps[1].UserCode);
            // page[0] is a different booking that was never updated, so it has only its initial
            // step.
            Assert.Equal(new[] { 0 }, EarlierDetailClient.Current.GetEarlierState(page[0].EarlierCode).Select(x => x.StateCode));
        }

        [Fact]
        public void ServiceCounterCountsTheBookingsUnderAServiceNumber()
        {
            // An "N"-format GUID gives a service number with no dashes, unique to this run.
            string serviceNo = Guid.NewGuid().ToString("N"), customerId = Guid.NewGuid().ToString();
            Assert.True(CustomerClient.Current.AddCustomer(new FENTERIO.Client.CustomerSrv.Customer { ID = customerId, ServiceNO = serviceNo }));
            // Two bookings go to the customer under serviceNo, and one to an unrelated customer
            // that must not be counted.
            BeSpeak done = Book(customerId);
            Book(customerId);
            Book(Guid.NewGuid().ToString());
            Assert.Equal(1, BeSpeakClient.Current.UpdateBeSpeakState(done, new EarlierDetailEntity { StateCode = 30 }));
            ServerCount count = Assert.Single(BeSpeakClient.Current.SelectServerCount(serviceNo));
            // Trace: Sum 2 covers both of the customer's bookings. The one moved to state 30 lands
            // in Num and the untouched one in NumNo. The unrelated booking is in neither.
            Assert.Equal(new[] { 2, 1, 1 }, new[] { count.Sum, count.Num, count.NumNo });
        }

        [Fact]
        public void HotlineAndOnSiteRecordsAreListedByDateRange()
        {
            // Reads hotline records the server already holds for service number 0001 in March
            // 2024. Window 2..3 over the 2 matching rows returns only the second.
            HotLine range = new HotLine { HLSL_ServiceNO = "0001", HLSL_StartTime = new DateTime(2024, 3, 1).ToShortDateString(), HLSL_EndTime = new DateTime(2024, 3, 31).ToShortDateString(), StartNum = 2, EndNum = 3 };
            int count;
            HotLine second = Assert.Single(HotlineServiceListingClient.Current.GetTheHotlineServiceListingAllByDateTimePaging(range, out count));
            Assert.Equal(2, count);
            // A record fetched by ID carries its solution text.
            Assert.Equal("补录批次号", HotlineServiceListingClient.Current.GetAllHotLineByID(new HotLine { ID = second.ID }).HLSL_Solution);
            // A range from 1900 to 9990 must take in all 3 records for 0001. This overload takes
            // DateTime values instead of strings.
            HotlineServiceListing all = new HotlineServiceListing { HLSL_ServiceNO = "0001", HLSL_StartTime = new DateTime(1900, 1, 1), HLSL_EndTime = new DateTime(9990, 1, 1) };
            Assert.Equal(3, HotlineServiceListingClient.Current.SelectHotlineServiceListingAllByDateTime(all).Count);

            Assert.Equal(3, SceneServiceClient.Current.SelectSceneServiceAll().Count);
            SceneService march = new SceneService { SS_StartTime = "2024-03-01 00:00:00", SS_EndTime = "2024-04-01 00:00:00" };
            // On-site records are filtered by string timestamps. Two of the three fall in March
            // and must come back in this module order.
            Assert.Equal(new[] { "财务", "库存" }, SceneServiceClient.Current.SelectSceneServiceAllByDateTime(march).Select(x => x.SS_Module));
        }

        [Fact]
        public void CustomersReachTheirServicersByGroupAndByUse()
        {
            string customerId = Guid.NewGuid().ToString(), groupId = Guid.NewGuid().ToString();
            // Only own is tied to the customer and to a product (ProductID set to groupId). other
            // shares only the group. QQ holds a GUID so that lookups by QQ hit one servicer.
            CustomerServicer own = new CustomerServicer { ID = Guid.NewGuid().ToString(), Name = "李四", Code = "KF001", QQ = Guid.NewGuid().ToString(), QQNew = "10001", CustomerID = customerId, ProductID = groupId, GroupID = groupId };
            CustomerServicer other = new CustomerServicer { ID = Guid.NewGuid().ToString(), Name = "王五", Code = "KF002", QQ = Guid.NewGuid().ToString(), QQNew = "10002", GroupID = groupId };
            Assert.True(CustomerServiceClient.Current.AddCustomerService(own));
            Assert.True(CustomerServiceClient.Current.AddCustomerService(other));
            Assert.True(CustomerServiceClient.Current.AddServicerGroup(new ServicerGroup { ID = groupId }));

            // QQimage is built by the server from QQNew, so it must embed 10001.
            Assert.Equal("http://wpa.qq.com/pa?p=2:10001:52", Assert.Single(CustomerServiceClient.Current.SelectServicerByCustomerId(customerId)).QQimage);
            Assert.Contains(CustomerServiceClient.Current.GetAllServicerGroup(), g => g.ID == groupId);
            // Both servicers of the group come back, ordered by Code.
            Assert.Equal(new[] { "KF001", "KF002" }, CustomerServiceClient.Current.SelectAllCustomerServicerForGroup(groupId).Select(x => x.Code));
            // Looks the servicer up by its QQ value, not by its ID.
            Assert.Equal("KF001", CustomerServiceClient.Current.GetUserServiceCodeInfo(own.QQ).Code);
            // The remote-help tab: the servicers of the product picked, of all products before one is.
            Assert.Equal(own.ID, Assert.Single(CustomerServiceClient.Current.GetCustomerServicerByGroupID(new CustomerServicer { CustomerID = customerId, ProductID = own.ProductID })).ID);
            // With an empty ProductID, the result must be as long as the full servicer list.
            Assert.Equal(CustomerServiceClient.Current.GetAllCustomerService().Count, CustomerServiceClient.Current.GetCustomerServicerByGroupID(new CustomerServicer { CustomerID = customerId, ProductID = "" }).Count);

            Assert.Empty(CustomerServiceClient.Current.SelectAllCommonServicers(customerId));
            // ServicerID is given the servicer's QQ, not its ID. Code resolves through it below.
            CustomerServiceClient.Current.ServicerClick(new CommonServicers { CustomerID = customerId, ServicerID = own.QQ });
            CustomerServiceClient.Current.ServicerClick(new CommonServicers { CustomerID = customerId, ServicerID = other.QQ });
            CustomerServiceClient.Current.ServicerClick(new CommonServicers { CustomerID = customerId, ServicerID = other.QQ });
            // other was clicked twice and own once, so the list is expected to put the
            // more-clicked servicer first.
            Assert.Equal(new[] { "KF002", "KF001" }, CustomerServiceClient.Current.SelectAllCommonServicers(customerId).Select(x => x.Code));

            // OnLineState 2 is stored with the user, and its display text is looked up from that
            // number.
            Assert.True(UserClient.Current.AddUser(new User { UserID = own.QQ, OnLineState = 2 }));
            User user = Assert.Single(UserClient.Current.GetTheUser(new User { UserID = own.QQ }));
            Assert.Equal("客服忙碌", UserClient.Current.SelectOnLineStateContent(user.OnLineState));
        }

        [Fact]
        public void HomeModulesComeWithTheirLevelAndParent()
        {
            // Reads modules the server already holds. Each must carry its Level and ParentID along
            // with its name.
            List<ClientControl> modules = ClientModelClient.Current.GetAllClientControl();
            Assert.Contains(modules, m => m.Model == "服务预约" && m.Level == 20 && m.ParentID == "1");
            Assert.Contains(modules, m => m.Model == "知识库" && m.Level == 0 && m.ParentID == "1");
        }
    }
}
