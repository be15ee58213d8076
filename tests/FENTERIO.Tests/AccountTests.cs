/*
 * Runs the account jobs of sign-up, log-in, password recovery and change, profile and VIP updates,
 * and scores through the web-service client singletons, against the StandIn fixture that xUnit
 * shares across all tests in the class. Because that fixture's data outlives each test, the tests
 * create fresh records with GUID IDs or names and check only those. LogIn reduces a
 * CustomerChecking call to the number of customers matched: 1 for the right name and password, 0
 * otherwise.
 */
using System;
using System.Linq;
using FENTERIO.Client;
using FENTERIO.Client.CustomerSrv;
using FENTERIO.Client.ICONSrv;
using FENTERIO.Client.ProductTypeSrv;
using FENTERIO.Client.ScoreSrv;
using FENTERIO.Common;
using Xunit;

namespace FENTERIO.Tests
{
    /// <summary>
    /// The account jobs, through the web-service clients against the web-service stand-in.
    /// </summary>
    public class AccountTests : IClassFixture<StandIn>
    {
        /// <summary>
        /// The "N" GUID gives a 32-character hex name that also makes the e-mail unique.
        /// AddCustomer is asserted here so that a failed sign-up stops the test at this point and
        /// not at a later log-in check.
        /// </summary>
        private static Customer SignUp(string password)
        {
            string name = Guid.NewGuid().ToString("N");
            Customer c = new Customer { ID = Guid.NewGuid().ToString(), UserName = name, Password = password, Email = name + "@example.com", Name = "张三", Sex = "男", CompanyID = "1" };
            Assert.True(CustomerClient.Current.AddCustomer(c));
            return c;
        }

        /// <summary>
        /// Only UserName and Password are filled. The test below shows that the service also
        /// accepts the e-mail address in the UserName field.
        /// </summary>
        private static int LogIn(string name, string password)
        {
            return CustomerClient.Current.CustomerChecking(new Customer { UserName = name, Password = password }).Count;
        }

        [Fact]
        public void SignUpTakesTheNameWithTheListsTheScreenOffers()
        {
            string typeId = Guid.NewGuid().ToString(), iconId = Guid.NewGuid().ToString();
            Assert.True(ProductTypeClient.Current.AddProductType(new ProductType { ID = typeId, TypeName = "ERP" }));
            Assert.Contains(ProductTypeClient.Current.GetAllProductType(), p => p.ID == typeId && p.TypeName == "ERP");
            Assert.NotEmpty(CustomerServiceCodeClient.Current.SelectAllAgencys());
            Assert.True(ICONClient.Current.InsertICON(new ICON { ID = iconId, Type = "2", Icon = new byte[] { 1, 2, 3 } }));
            Assert.Contains(ICONClient.Current.GetAllICON("2"), i => i.ID == iconId);
            Assert.Equal(new byte[] { 1, 2, 3 }, Assert.Single(ICONClient.Current.SelectThwIconForID(iconId)).Icon);

            // The same probe object is used twice. While its name is still unused nothing is
            // found. After sign-up, the new customer is found, matched by ID.
            Customer probe = new Customer { UserName = Guid.NewGuid().ToString("N") };
            Assert.Empty(CustomerClient.Current.CheckCustomerUsername(probe));
            Customer c = SignUp("secret1");
            probe.UserName = c.UserName;
            Assert.Equal(c.ID, Assert.Single(CustomerClient.Current.CheckCustomerUsername(probe)).ID);
        }

        [Fact]
        public void LogInByNameOrEmailIsRecorded()
        {
            Customer c = SignUp("secret1");
            Assert.Equal(1, LogIn(c.UserName, "secret1"));
            Assert.Equal(1, LogIn(c.Email, "secret1"));
            // Both fields are set on the local object, written through two separate calls, and
            // then read back, so a value that neither call stored would fail one of the two Equal
            // checks.
            c.OnLineState = 1;
            c.LastLoginTime = "2024-03-01 09:05:00";
            Assert.True(CustomerClient.Current.SetOnLineState(c));
            Assert.True(CustomerClient.Current.SetLoginQuitTime(c));
            Customer stored = CustomerClient.Current.GetCustomerByCustomerID(c);
            Assert.Equal(1, stored.OnLineState);
            Assert.Equal("2024-03-01 09:05:00", stored.LastLoginTime);
        }

        [Fact]
        public void LogInWithAWrongPasswordFindsNoOne()
        {
            Customer c = SignUp("secret1");
            Assert.Equal(0, LogIn(c.UserName, "secret2"));
        }

        [Fact]
        public void ForgottenPasswordIsReplaced()
        {
            Customer c = SignUp("secret1");
            // The lookup needs name, real name, sex and e-mail together. ChangeCustomerPwd then
            // takes no old password, whereas UpdateCustomerPwd below refuses a wrong one.
            Customer found = Assert.Single(CustomerClient.Current.CustomerFindPassword(new Customer { UserName = c.UserName, Name = c.Name, Sex = c.Sex, Email = c.Email }));
            Assert.True(CustomerClient.Current.ChangeCustomerPwd(new CheckPWD { CustomerID = found.ID, NewPWD = "secret2" }));
            Assert.Equal(0, LogIn(c.UserName, "secret1"));
            Assert.Equal(1, LogIn(c.UserName, "secret2"));
        }

        [Fact]
        public void ProfilePasswordAndVipAreUpdated()
        {
            Customer c = SignUp("secret1");
            Customer profile = CustomerClient.Current.GetCustomerByCustomerID(c);
            profile.TelPhone = "0571-1234567";
            Assert.True(CustomerClient.Current.UpdateCustomer(profile));
            Assert.Equal("0571-1234567", CustomerClient.Current.GetCustomerByCustomerID(c).TelPhone);

            Assert.False(CustomerClient.Current.UpdateCustomerPwd(new CheckPWD { CustomerID = c.ID, OldPWD = "secret0", NewPWD = "secret2" }));
            Assert.True(CustomerClient.Current.UpdateCustomerPwd(new CheckPWD { CustomerID = c.ID, OldPWD = "secret1", NewPWD = "secret2" }));
            Assert.Equal(1, LogIn(c.UserName, "secret2"));

            // RegisterVIP's argument carries no customer or company ID, yet the count for
            // c.CompanyID must rise by one. CustomerInfo is therefore set to this customer
            // beforehand.
            CommonData.Instance.CustomerInfo = profile;
            int limit = Convert.ToInt32(CustomerServiceCodeClient.Current.GetCustomerServiceCodeInfoById(c.CompanyID).CSC_PeopleLimit);
            int vips = CustomerClient.Current.GetVIPCount(c.CompanyID);
            // Registration is only expected to succeed while the company's VIP count is below its
            // CSC_PeopleLimit.
            Assert.True(vips < limit);
            Assert.True(CustomerClient.Current.RegisterVIP(new Customer { UnitName = "示例单位", ContactWay = "0571-1234567", AgreementKey = "0001" }));
            Assert.Equal(vips + 1, CustomerClient.Current.GetVIPCount(c.CompanyID));
        }

        [Fact]
        public void ScoresAreAddedCountedAndSummed()
        {
            string id = Guid.NewGuid().ToString();
            // A customer with no scores sums to null, not 0.
            Assert.Null(ScoreClient.Current.GetSoresSum(id));
            ScoreClient.Current.AddScore(new Score { CustomerID = id, Mark = "ZXJL" });
            ScoreClient.Current.AddScore(new Score { CustomerID = id, Mark = "ZXJL" });
            ScoreClient.Current.AddScore(new Score { CustomerID = id, Mark = "WDZXCK" });
            Assert.Equal(2, ScoreClient.Current.ScoreCheck(new Score { CustomerID = id, Mark = "ZXJL" }));
            // ZXJL is added twice and WDZXCK once, so the expected sum counts the ZXJL model score
            // twice; e.g. 5 and 3 give 2×5+3 = 13.
            int points = ModelScoreClient.Current.SelectAllModelScore().Where(m => m.Mark == "ZXJL" || m.Mark == "WDZXCK").Sum(m => m.Mark == "ZXJL" ? 2 * m.Score : m.Score);
            Assert.Equal(points, Convert.ToInt32(ScoreClient.Current.GetSoresSum(id)));
        }

        [Fact]
        public void TheServiceCustomerOfTheReadmeLogsInWithTheServiceModulesAndTheDefaultIcon()
        {
            // CustomerChecking compares the password as given, as the plain "secret1" log-ins
            // above show, so the seeded service account only matches when its password is passed
            // through EnCode first.
            Customer c = Assert.Single(CustomerClient.Current.CustomerChecking(new Customer { UserName = "service", Password = new Encryption4Net.Encryption().EnCode("service123") }));
            // Authentication must be 20 and Administrators 1, both checked in one comparison.
            Assert.Equal(new[] { 20, 1 }, new[] { c.Authentication, c.Administrators });
            Assert.NotNull(CustomerServiceCodeClient.Current.GetCustomerServiceCodeInfoById(c.CompanyID));
            Assert.NotEmpty(ICONClient.Current.SelectThwIconForID("Default")[0].Icon);
            // The account's Photo must name one of the type "2" icons.
            Assert.Contains(ICONClient.Current.GetAllICON("2"), i => i.ID == c.Photo);
        }
    }
}
