/*
 * Runs the administration web-service clients through add, look-up, update and delete round trips,
 * each test making its own records keyed by fresh GUIDs so that name and ID searches hit only that
 * test's rows. Every client is reached through its static Current instance, and within a test the
 * order of calls matters, because each assertion reads back what earlier calls wrote. Some
 * assertions rely on records no test here creates: the GS and PS products, the named agency, the
 * PZ|DY chat reply, the module list, the Oracle database type, customer C0001 and at least one
 * company.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client;
using FENTERIO.Client.AttachmentSrv;
using FENTERIO.Client.BeSpeakSrv;
using FENTERIO.Client.ChatReplySrv;
using FENTERIO.Client.CompleteSrv;
using FENTERIO.Client.ControlModelSrv;
using FENTERIO.Client.CustomerServiceSrv;
using FENTERIO.Client.CustomerSrv;
using FENTERIO.Client.FunctionalVersionSrv;
using FENTERIO.Client.ICONSrv;
using FENTERIO.Client.KeyWordSrv;
using FENTERIO.Client.KnowledgeSrv;
using FENTERIO.Client.ProductSrv;
using FENTERIO.Client.ProductTypeSrv;
using FENTERIO.Client.UserSrv;
using Xunit;
using Group = FENTERIO.Client.ServicerGroupSrv.ServicerGroup;

namespace FENTERIO.Tests
{
    /// <summary>
    /// The jobs of the platform's administration programs (customers, servicers, products, the
    /// lists they keep), through the web-service clients against the web-service stand-in.
    /// </summary>
    public class AdministrationTests : IClassFixture<StandIn>
    {
        /// <summary>
        /// Adds a customer whose ID, user name and name suffix are fresh GUIDs, so each lookup
        /// below can expect exactly one hit. The company string goes into both UnitName and
        /// CompanyID, because the unit-name lookups and the company counts key on different fields.
        /// The calling test fails at once if the add is refused.
        /// </summary>
        private static Customer AddCustomer(string company, int administrators)
        {
            Customer c = new Customer { ID = Guid.NewGuid().ToString(), UserName = Guid.NewGuid().ToString("N"), Name = "张三" + Guid.NewGuid().ToString("N"), UnitName = company, CompanyID = company, Administrators = administrators };
            Assert.True(CustomerClient.Current.AddCustomer(c));
            return c;
        }

        [Fact]
        public void AdministratorFindsReRolesAndDeletesCustomers()
        {
            // One fresh company shared by two customers: c with Administrators 0, and a second
            // with Administrators 1.
            string company = Guid.NewGuid().ToString();
            Customer c = AddCustomer(company, 0);
            AddCustomer(company, 1);
            Assert.Contains(CustomerClient.Current.GetAllCustomer(), x => x.ID == c.ID);
            // The probe carries only the ID, so GetTheCustomer is expected to match on ID alone.
            Assert.Equal(c.ID, Assert.Single(CustomerClient.Current.GetTheCustomer(new Customer { ID = c.ID })).ID);
            // Substring(3) drops the two-character prefix and the first GUID character, so name
            // search must match on part of the name; the remaining GUID text keeps the hit unique.
            Assert.Equal(c.ID, Assert.Single(CustomerClient.Current.SelectCustomerByName(new Customer { Name = c.Name.Substring(3) })).ID);
            Assert.Equal(c.ID, Assert.Single(CustomerClient.Current.GetCustomerByUserName(new Customer { UserName = c.UserName })).ID);
            // Both customers share the unit name, so the unit lookup returns two.
            Assert.Equal(2, CustomerClient.Current.GetCustomerByUnitName(new Customer { UnitName = company }).Count);
            // With the admin filter only the second customer remains, the one added with
            // Administrators 1, so the single hit must not be c.
            Assert.NotEqual(c.ID, Assert.Single(CustomerClient.Current.GetCustomerByUnitNameAndAdmin(new Customer { UnitName = company })).ID);

            // CanService(true) is then checked on the stored record, read back by ID rather than
            // from c: Authentication is expected to be 20 and ServiceToDate to hold the fixed
            // value.
            Assert.True(CustomerClient.Current.CanService(c, true));
            Customer stored = CustomerClient.Current.GetCustomerByCustomerID(c);
            Assert.Equal(20, stored.Authentication);
            Assert.Equal(new DateTime(2010, 1, 1), stored.ServiceToDate);
            // ServiceOld gets the stored copy and lowers Authentication by exactly one, from 20 to
            // 19; ResetRole then sets it to 0.
            Assert.True(CustomerClient.Current.ServiceOld(stored));
            Assert.Equal(19, CustomerClient.Current.GetCustomerByCustomerID(c).Authentication);
            CustomerClient.Current.ResetRole(c);
            Assert.Equal(0, CustomerClient.Current.GetCustomerByCustomerID(c).Authentication);
            // SetFlag saves the Flag the object carries, so Flag must be set on c before the call.
            c.Flag = 1;
            Assert.True(CustomerClient.Current.SetFlag(c));
            Assert.Equal(1, CustomerClient.Current.GetCustomerByCustomerID(c).Flag);

            // A new customer is not on the online list; it appears there only after OnLineState 1
            // is saved.
            Assert.DoesNotContain(CustomerClient.Current.GetOnLineCustomer(), x => x.ID == c.ID);
            c.OnLineState = 1;
            Assert.True(CustomerClient.Current.SetOnLineState(c));
            Assert.Contains(CustomerClient.Current.GetOnLineCustomer(), x => x.ID == c.ID);

            // A second delete of the same ID returns false, so delete reports whether a row was
            // removed. Afterwards the ID lookup is empty and CanWarrant on the deleted customer
            // fails.
            Assert.True(CustomerClient.Current.DeleteCustomerByID(c));
            Assert.False(CustomerClient.Current.DeleteCustomerByID(c));
            Assert.Empty(CustomerClient.Current.GetTheCustomer(c));
            Assert.False(CustomerClient.Current.CanWarrant(c, true));
        }

        [Fact]
        public void CompanyCountsItsAdministratorAndAuthorizedSubAccounts()
        {
            string company = Guid.NewGuid().ToString();
            // Three members of one company: the applicant with Administrators 2 and two with 0.
            // Since no member holds 1, the administrator lookup returns an empty string, the admin
            // count is 0 and GetZhuCeCount counts all three.
            Customer applicant = AddCustomer(company, 2), warranted = AddCustomer(company, 0);
            AddCustomer(company, 0);
            Assert.Equal("", CustomerClient.Current.HaveAdministratorsInCompany(new Customer { CompanyID = company }));
            Assert.Equal(0, CustomerClient.Current.GetAdminCount(company));
            Assert.Equal(3, CustomerClient.Current.GetZhuCeCount(company));

            // SetAdministrators saves the value on the object, and GetAdminState reads it back by
            // ID. When the applicant moves from 2 to 1, the admin count goes from 0 to 1 and
            // GetZhuCeCount drops from 3 to 2, so GetZhuCeCount counts only members whose value is
            // not 1.
            applicant.Administrators = 1;
            Assert.True(CustomerClient.Current.SetAdministrators(applicant));
            Assert.Equal(1, CustomerClient.Current.GetAdminState(applicant.ID));
            // HaveAdministratorsInCompany searches by CompanyID and returns the administrator's
            // user name.
            Assert.Equal(applicant.UserName, CustomerClient.Current.HaveAdministratorsInCompany(new Customer { CompanyID = company }));
            Assert.Equal(1, CustomerClient.Current.GetAdminCount(company));
            Assert.Equal(2, CustomerClient.Current.GetZhuCeCount(company));

            // CanWarrant(true) adds the customer to GetShouQuanCount and CanWarrant(false) takes
            // it away again, so the count goes 0, 1, 0, and both calls report success.
            Assert.Equal(0, CustomerClient.Current.GetShouQuanCount(company));
            Assert.True(CustomerClient.Current.CanWarrant(warranted, true));
            Assert.Equal(1, CustomerClient.Current.GetShouQuanCount(company));
            Assert.True(CustomerClient.Current.CanWarrant(warranted, false));
            Assert.Equal(0, CustomerClient.Current.GetShouQuanCount(company));
        }

        [Fact]
        public void ServicerGroupsAreKeptWithTheirServicers()
        {
            // The group's name is its ID. The name check returns nothing before the add and one
            // match after it.
            string name = Guid.NewGuid().ToString();
            Assert.Empty(ServicerGroupClient.Current.CheckServicerGroupName(new Group { ID = name }));
            Assert.True(ServicerGroupClient.Current.AddServicerGroup(new Group { ID = name }));
            Assert.Single(ServicerGroupClient.Current.CheckServicerGroupName(new Group { ID = name }));
            Assert.Contains(ServicerGroupClient.Current.GetAllServicerGroup(), g => g.ID == name);
            // Updating an existing group succeeds. After the delete below, the same update returns
            // false.
            Assert.True(ServicerGroupClient.Current.UpdateServicerGroup(new Group { ID = name }));
            // The program's remote-help tab lists the same groups.
            Assert.Contains(CustomerServiceClient.Current.GetAllServicerGroup(), g => g.ID == name);

            // Two servicers start in the group and a third starts in none.
            CustomerServicer stays = new CustomerServicer { ID = Guid.NewGuid().ToString(), Name = "李四", GroupID = name };
            CustomerServicer leaves = new CustomerServicer { ID = Guid.NewGuid().ToString(), Name = "王五", GroupID = name };
            CustomerServicer joins = new CustomerServicer { ID = Guid.NewGuid().ToString(), Name = "赵六" };
            Assert.True(CustomerServiceClient.Current.AddCustomerService(stays));
            Assert.True(CustomerServiceClient.Current.AddCustomerService(leaves));
            Assert.True(CustomerServiceClient.Current.AddCustomerService(joins));
            // The servicer client's UpdateServicerGroup sets the membership to the list given.
            // stays is kept, leaves drops out because it is not listed, and joins is added, and
            // the names come back in that order.
            Assert.True(CustomerServiceClient.Current.UpdateServicerGroup(new ServicerGroup { ID = name, Servicers = new[] { stays, joins } }));
            Assert.Equal(new[] { "李四", "赵六" }, CustomerServiceClient.Current.SelectAllCustomerServicerForGroup(name).Select(x => x.Name));

            // A delete through the group client also removes the group from the servicer client's
            // list. A second delete through the servicer client then returns false.
            Assert.True(ServicerGroupClient.Current.DeleServicerGroup(new Group { ID = name }));
            Assert.False(ServicerGroupClient.Current.UpdateServicerGroup(new Group { ID = name }));
            Assert.DoesNotContain(CustomerServiceClient.Current.GetAllServicerGroup(), g => g.ID == name);
            Assert.False(CustomerServiceClient.Current.DeleServicerGroup(new ServicerGroup { ID = name }));
        }

        [Fact]
        public void ServicersAndTheirAccountsAreKept()
        {
            // The group is never created; the servicer only carries its ID, and lookups by group
            // and name still work on that ID.
            string group = Guid.NewGuid().ToString(), account = Guid.NewGuid().ToString();
            CustomerServicer s = new CustomerServicer { ID = Guid.NewGuid().ToString(), Name = "李四", Code = "KF101", GroupID = group };
            // A fresh account is not a servicer yet: it is on the no-customer user list and
            // CheckUserIsService returns 0.
            Assert.True(UserClient.Current.AddUser(new User { UserID = account }));
            Assert.Contains(UserClient.Current.GetAllNoCustomerUser(), u => u.UserID == account);
            Assert.Equal(0, CustomerServiceClient.Current.CheckUserIsService(account));
            Assert.Empty(CustomerServiceClient.Current.CheckCustomerServicerByGroupAndServerName(new CustomerServicer { GroupID = group, Name = "李四" }));
            Assert.True(CustomerServiceClient.Current.AddCustomerService(s));
            Assert.Single(CustomerServiceClient.Current.CheckCustomerServicerByGroupAndServerName(new CustomerServicer { GroupID = group, Name = "李四" }));

            // The account is linked through the servicer's QQ field. Once QQ holds the account's
            // UserID and the servicer is saved, CheckUserIsService returns 1 and the account
            // leaves the no-customer list.
            s.QQ = account;
            Assert.True(CustomerServiceClient.Current.ModiCustomerService(s));
            Assert.Equal(1, CustomerServiceClient.Current.CheckUserIsService(account));
            Assert.Equal("KF101", CustomerServiceClient.Current.GetCuseCodeByCsID(s.ID).Code);
            Assert.DoesNotContain(UserClient.Current.GetAllNoCustomerUser(), u => u.UserID == account);
            // This agency name must already exist, since the test creates none.
            Assert.Contains(CustomerServiceClient.Current.SelectAllAgencys(), a => a.Name == "华东分部");

            Assert.Single(UserClient.Current.UserChecking(new User { UserID = account }));
            Assert.Single(UserClient.Current.CheckUserUsername(new User { UserID = account }));
            // UpdateOnLineState takes only the ID and is expected to set the state to 1. The next
            // two calls write whatever OnLineState the object carries, first 0 and then 2.
            Assert.True(UserClient.Current.UpdateOnLineState(account));
            Assert.Equal(1, Assert.Single(UserClient.Current.GetAllUser(), u => u.UserID == account).OnLineState);
            Assert.True(UserClient.Current.UpdateOnLineStateByUser(new User { UserID = account, OnLineState = 0 }));
            Assert.Equal(0, Assert.Single(UserClient.Current.GetTheUser(new User { UserID = account })).OnLineState);
            Assert.True(UserClient.Current.UpdateUser(new User { UserID = account, OnLineState = 2 }));
            Assert.Equal(2, Assert.Single(UserClient.Current.GetTheUser(new User { UserID = account })).OnLineState);

            // Deleting the servicer unlinks the account, so CheckUserIsService is back to 0, but
            // the account itself stays. After the account is deleted separately, UpdateOnLineState
            // returns false because no user matches.
            Assert.True(CustomerServiceClient.Current.DeleteCustomerService(s));
            Assert.Equal(0, CustomerServiceClient.Current.CheckUserIsService(account));
            Assert.True(UserClient.Current.DeleUser(new User { UserID = account }));
            Assert.Empty(UserClient.Current.GetTheUser(new User { UserID = account }));
            Assert.False(UserClient.Current.UpdateOnLineState(account));
        }

        [Fact]
        public void ProductsTypesModulesAndVersionsAreCheckedUpdatedAndDeleted()
        {
            // code serves both as the product ID and later as the type key searched for.
            string code = Guid.NewGuid().ToString("N"), name = Guid.NewGuid().ToString("N");
            Assert.Empty(ProductClient.Current.CheckProductCode(new Product { ID = code }));
            Assert.True(ProductClient.Current.AddProduct(new Product { ID = code, Name = name }));
            Assert.Single(ProductClient.Current.CheckProductCode(new Product { ID = code }));
            // The update matches on ID and rewrites the name, so the old name no longer checks and
            // the new one does.
            Assert.True(ProductClient.Current.UpdateProduct(new Product { ID = code, Name = name + "2" }));
            Assert.Empty(ProductClient.Current.CheckProductName(new Product { Name = name }));
            Assert.Single(ProductClient.Current.CheckProductName(new Product { Name = name + "2" }));
            // "GS/PS" is expected to yield the products GS and PS in that order. The test adds
            // neither, so both must be in the service's existing data. A type string with no
            // slash, such as code, returns that single product.
            Assert.Equal(new[] { "GS", "PS" }, ProductClient.Current.SelelctProductByType("GS/PS").Select(x => x.ID));
            Assert.Equal(code, Assert.Single(ProductClient.Current.SelelctProductByType(code)).ID);

            // A module is keyed by product and name. RepeatedFunctionalModeClient counts matches:
            // 0 before the save and 1 after, even for a probe that carries no ID.
            FunctionalModules module = new FunctionalModules { ID = Guid.NewGuid().ToString(), ProductID = code, FuncationalModelName = "总账" };
            Assert.Equal(0, ProductClient.Current.RepeatedFunctionalModeClient(module));
            Assert.True(ProductClient.Current.SaveFunctionalModelClient(module, 0));
            Assert.Equal(1, ProductClient.Current.RepeatedFunctionalModeClient(new FunctionalModules { ProductID = code, FuncationalModelName = "总账" }));
            Assert.True(ProductClient.Current.DeleteFunctionalModelClient(module));
            Assert.Empty(ProductClient.Current.SelectFunctionalModelListClient(code));

            // v10 is renamed to V10.1 and v11 is deleted by its version ID, leaving one version
            // with the new name. Deleting by product ID then clears the rest.
            FunctionalVersion v10 = new FunctionalVersion { FunctionalVersionID = Guid.NewGuid().ToString(), ProductID = code, FunctionalVersionName = "V10.0" };
            FunctionalVersion v11 = new FunctionalVersion { FunctionalVersionID = Guid.NewGuid().ToString(), ProductID = code, FunctionalVersionName = "V11.0" };
            Assert.True(FunctionalVersionClient.Current.AddFunctionalVersion(v10));
            Assert.True(FunctionalVersionClient.Current.AddFunctionalVersion(v11));
            v10.FunctionalVersionName = "V10.1";
            Assert.True(FunctionalVersionClient.Current.UpdateFunctionalVersion(v10));
            Assert.True(FunctionalVersionClient.Current.DeleteFunctionalVersion(v11.FunctionalVersionID));
            Assert.Equal("V10.1", Assert.Single(FunctionalVersionClient.Current.SelectFunctionalVersion(new FunctionalVersion { ProductID = code })).FunctionalVersionName);
            Assert.True(FunctionalVersionClient.Current.DeleteFunctionalVersionByProductID(code));
            Assert.Empty(FunctionalVersionClient.Current.SelectFunctionalVersion(new FunctionalVersion { ProductID = code }));
            Assert.True(ProductClient.Current.DeleteProduct(new Product { ID = code }));
            Assert.DoesNotContain(ProductClient.Current.GetAllProduct(), p => p.ID == code);

            // CheckProductTypeName returns the types with this name: none before the add and one
            // after.
            ProductType type = new ProductType { ID = Guid.NewGuid().ToString(), TypeName = name };
            Assert.Empty(ProductTypeClient.Current.CheckProductTypeName(type));
            Assert.True(ProductTypeClient.Current.AddProductType(type));
            Assert.Single(ProductTypeClient.Current.CheckProductTypeName(type));
            // The update matches on ID, and the new name is read back from the full list.
            Assert.True(ProductTypeClient.Current.UpdateProductType(new ProductType { ID = type.ID, TypeName = name + "2" }));
            Assert.Equal(name + "2", Assert.Single(ProductTypeClient.Current.GetAllProductType(), t => t.ID == type.ID).TypeName);
            Assert.True(ProductTypeClient.Current.DeleteProductType(type));
            Assert.DoesNotContain(ProductTypeClient.Current.GetAllProductType(), t => t.ID == type.ID);
        }

        [Fact]
        public void PhrasesAreAddedAndRenamed()
        {
            string one = Guid.NewGuid().ToString(), two = Guid.NewGuid().ToString();
            KeyWord kw = new KeyWord { ID = Guid.NewGuid().ToString(), Content = one };
            // AddKeyWords takes plain strings and makes one phrase for each, so three phrases now
            // equal one or start with two.
            Assert.True(KeyWordClient.Current.AddKeyWord(kw));
            Assert.True(KeyWordClient.Current.AddKeyWords(new[] { two, two + "b" }));
            Assert.Equal(3, KeyWordClient.Current.GetDisplayKeyWord().Count(x => x.Content == one || x.Content.StartsWith(two)));
            kw.Content = one + "x";
            // UpdateKeyWordByContent takes a pair of old content and new content. It renames only
            // the phrase whose whole content is two, so two + "b" is left alone.
            Assert.True(KeyWordClient.Current.UpdateKeyWordByID(kw));
            Assert.True(KeyWordClient.Current.UpdateKeyWordByContent(new[] { two, one + "y" }));
            // Repeating the same rename returns false, because no phrase holds two any more.
            Assert.False(KeyWordClient.Current.UpdateKeyWordByContent(new[] { two, one + "y" }));
            List<string> phrases = KeyWordClient.Current.GetDisplayKeyWord().Select(x => x.Content).ToList();
            Assert.Contains(one + "x", phrases);
            Assert.Contains(one + "y", phrases);
            Assert.DoesNotContain(two, phrases);
        }

        [Fact]
        public void NewBookingsAreLookedUpAndMarkedRead()
        {
            BeSpeak b = new BeSpeak { ID = Guid.NewGuid().ToString(), CustomerID = Guid.NewGuid().ToString(), Content = "无法结账" };
            Assert.True(BeSpeakClient.Current.InsertBeSpeak(b));
            // The stored booking is read back by ID to get its EarlierCode, which the test never
            // sets, and that code is then used as the search key.
            BeSpeak stored = BeSpeakClient.Current.GetTheServeStateInfoByID(b.ID);
            Assert.Equal(b.ID, Assert.Single(BeSpeakClient.Current.SelectBeSpeak(new BeSpeak { EarlierCode = stored.EarlierCode })).ID);
            // The newest booking is expected at index 0 of the new list.
            Assert.Equal(b.ID, BeSpeakClient.Current.GetNewBeSpeak()[0].ID);
            // Marking the stored copy as read takes it off the new list.
            BeSpeakClient.Current.UpdateBeSpeakAreRead(stored);
            Assert.DoesNotContain(BeSpeakClient.Current.GetNewBeSpeak(), x => x.ID == b.ID);

            // UpdateCompanyId saves the company the object carries. The paged listing with Admin 1
            // then filters by that company and returns rows 1 to 10, here only this booking.
            b.CompanyID = Guid.NewGuid().ToString();
            Assert.True(BeSpeakClient.Current.UpdateCompanyId(b));
            Assert.Equal(b.ID, Assert.Single(BeSpeakClient.Current.GetAllServeStatePaging(new BeSpeak { Admin = 1, CompanyID = b.CompanyID, StartNum = 1, EndNum = 10 }, out int count)).ID);
        }

        [Fact]
        public void KnowledgeAttachmentsAreAddedAndDeleted()
        {
            string knowledge = Guid.NewGuid().ToString(), other = Guid.NewGuid().ToString();
            // The big attachment is sent as two one-byte chunks, each with the final argument 2,
            // the combined length of both chunks, and each call must succeed.
            Attachment big = new Attachment { ID = Guid.NewGuid().ToString(), Path = "\\Attachment\\a.rar" };
            Assert.True(AttachmentClient.Current.AddBigAttachment(big, new byte[] { 1 }, 2));
            Assert.True(AttachmentClient.Current.AddBigAttachment(big, new byte[] { 2 }, 2));
            // UpdateAttachmentUseFlag ties the big attachment to knowledge. Together with list[0]
            // that gives knowledge two attachments, while list[1] belongs to other.
            big.KnowledgeID = knowledge;
            Assert.True(AttachmentClient.Current.UpdateAttachmentUseFlag(big));
            Attachment[] list = { new Attachment { ID = Guid.NewGuid().ToString(), KnowledgeID = knowledge }, new Attachment { ID = Guid.NewGuid().ToString(), KnowledgeID = other } };
            Assert.True(AttachmentClient.Current.AddAttachmentList(list));
            Assert.Equal(2, AttachmentClient.Current.GetAttachmentByKnowledgeID(knowledge).Count);

            // Deleting by ID removes only the big attachment. Deleting with a probe that carries
            // only KnowledgeID removes every attachment of that knowledge and leaves other's one
            // in place.
            Assert.True(AttachmentClient.Current.DeleteAttachmentByID(big));
            Assert.Equal(list[0].ID, Assert.Single(AttachmentClient.Current.GetAttachmentByKnowledgeID(knowledge)).ID);
            Assert.True(AttachmentClient.Current.DeleteAttachment(new Attachment { KnowledgeID = knowledge }));
            Assert.Empty(AttachmentClient.Current.GetAttachmentByKnowledgeID(knowledge));
            Assert.Single(AttachmentClient.Current.GetAttachmentByKnowledgeID(other));
        }

        [Fact]
        public void RobotAnswersAreEditedAndRepliesDeletedWithTheirText()
        {
            string talk = Guid.NewGuid().ToString("N");
            Complete c = new Complete { ID = Guid.NewGuid().ToString(), Talk = talk, Reply = "请先结账" };
            Assert.True(CompleteClient.Current.InsertComplete(c));
            // The new reply embeds talk, so a like-search on reply text can find this row and no
            // other.
            c.Reply = "请先反结账" + talk;
            Assert.True(CompleteClient.Current.UpdateCompleteByID(c));
            Assert.Equal(c.Reply, Assert.Single(CompleteClient.Current.SelectCompleteByTalk(talk)).Reply);
            // The like-search matches part of the talk (all but its first four characters) and
            // also part of the reply.
            Assert.Single(CompleteClient.Current.SelectCompleteLikeTalkOrReply(talk.Substring(4)));
            Assert.Single(CompleteClient.Current.SelectCompleteLikeTalkOrReply("反结账" + talk));

            // Exactly one existing chat reply for encode PZ|DY, with content under its RCID, is
            // required. Deleting by ID removes both the reply and its content.
            ChatReply reply = Assert.Single(ChatReplyClient.Current.SelectChatReplyByEncodes("PZ|DY"));
            Assert.NotEmpty(ReplyContentClient.Current.SelectReplyContentByID(reply.RCID));
            Assert.True(ChatReplyClient.Current.DeleteChatReplyAndReplyContent(new ChatReply { ID = reply.ID }));
            Assert.Empty(ChatReplyClient.Current.SelectChatReplyByEncodes("PZ|DY"));
            Assert.Empty(ReplyContentClient.Current.SelectReplyContentByID(reply.RCID));
        }

        [Fact]
        public void ModuleLevelsAreSet()
        {
            // GetAllClientControlX is expected to leave out entries whose ParentID is "0" and to
            // hold exactly one module with this Model.
            List<ClientControl> modules = ClientModelClient.Current.GetAllClientControlX();
            Assert.DoesNotContain(modules, m => m.ParentID == "0");
            ClientControl knowledge = Assert.Single(modules, m => m.Model == "知识库");
            // The level set to 10 is read back through GetAllClientControl, and passing the
            // original object writes its old level back. An unknown ID returns false.
            Assert.True(ClientModelClient.Current.SetClientControlRole(new ClientControl { ID = knowledge.ID, Level = 10 }));
            Assert.Equal(10, Assert.Single(ClientModelClient.Current.GetAllClientControl(), m => m.ID == knowledge.ID).Level);
            Assert.True(ClientModelClient.Current.SetClientControlRole(knowledge));
            Assert.False(ClientModelClient.Current.SetClientControlRole(new ClientControl { ID = Guid.NewGuid().ToString() }));
        }

        [Fact]
        public void ListsTheFormsOfferAreLookedUp()
        {
            // These lookups depend on existing data. An unknown customer ID gives null.
            Assert.Contains(CommonClient.Current.GetAllDataBaseType(), d => d.DataBaseName == "Oracle");
            Assert.Equal("0001", ScoreClient.Current.GetServiceCodeByCustomerId("C0001"));
            Assert.Null(ScoreClient.Current.GetServiceCodeByCustomerId(Guid.NewGuid().ToString()));
            Assert.NotEmpty(UserClient.Current.SelectAllCompany());

            // After an icon is inserted and deleted, selecting by its ID returns nothing.
            ICON icon = new ICON { ID = Guid.NewGuid().ToString(), Type = "2", Icon = new byte[] { 1 } };
            Assert.True(ICONClient.Current.InsertICON(icon));
            Assert.True(ICONClient.Current.DeleICON(icon));
            Assert.Empty(ICONClient.Current.SelectThwIconForID(icon.ID));

            // The count is read just before the add. A knowledge item added with AuthenState "2"
            // raises it by exactly one.
            int count = GlobalSearchClient.Current.GetGlobalSearchCount();
            Assert.True(KnowledgeClient.Current.AddKnowledge(new Knowledge { ID = Guid.NewGuid().ToString(), Title = Guid.NewGuid().ToString(), AuthenState = "2" }));
            Assert.Equal(count + 1, GlobalSearchClient.Current.GetGlobalSearchCount());
        }
    }
}
