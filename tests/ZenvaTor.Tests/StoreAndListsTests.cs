using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using JalvaVexStandIn;
using Newtonsoft.Json.Linq;
using ZenvaTor.Helpers;
using ZenvaTor.JalvaVex;
using ZenvaTor.Models.Args;
using ZenvaTor.Models.Entity;
using Xunit;

namespace ZenvaTor.Tests
{
    // Jobs 9 to 13 against the stand-in: stored secrets, anti-phishing, chat link, users import, sensitive-text lists.
    [Collection("StandIn")]
    public class StoreAndListsTests
    {
        private readonly StandInFixture standIn;
        private readonly StandInConfig.Account account;

        public StoreAndListsTests(StandInFixture standIn)
        {
            this.standIn = standIn;
            account = standIn.Account;
        }

        /// <summary>
        /// Failed decrypts surface as null through the null-conditional, so tests can assert Null
        /// instead of catching. The files list is built only when a path is given.
        /// </summary>
        private string Decrypt(StoreItem item, string salt, string file = null) => StoreHelper.DecryptStoredText(new DecryptStoredTextArgs(StandInFixture.Endpoint, account.Serial, account.ApiUser, account.ApiPassword, item)
        { SaltPassword = salt, FilesPath = file == null ? null : new List<string> { file } })?.DecryptedText;

        [Fact]
        public void StoresTextAndFileReadsThemBackWithOrWithoutSaltThenDeletes()
        {
            var file = Path.GetTempFileName();
            File.WriteAllText(file, "file secret");
            // A null existing item starts a new reference; the salt and the attached file both
            // take part in this store.
            var salted = StoreHelper.StoreText(new StoreTextArgs(StandInFixture.Endpoint, account.Serial, account.ApiUser, account.ApiPassword, "text secret", null)
            { SaltPassword = "pepper", FilesPath = new List<string> { file } });
            var plain = StoreHelper.StoreText(new StoreTextArgs(StandInFixture.Endpoint, account.Serial, account.ApiUser, account.ApiPassword, "plain secret", null));
            // Storing with a file replaces its content on disk.
            Assert.NotEqual("file secret", File.ReadAllText(file));

            // A wrong salt yields no text.
            Assert.Null(Decrypt(salted, "wrong"));
            // Text that can't be decrypted leaves the files as they are.
            Assert.Null(Decrypt(new StoreItem() { ReferenceID = salted.ReferenceID, Part1 = salted.Part1, Base64CryptedString = Convert.ToBase64String(new byte[5]) }, "pepper", file));
            Assert.NotEqual("file secret", File.ReadAllText(file));
            // The right salt with the file path both returns the text and restores the file,
            // checked on the next line.
            Assert.Equal("text secret", Decrypt(salted, "pepper", file));
            Assert.Equal("file secret", File.ReadAllText(file));
            // An item stored without a salt reads back with a null salt.
            Assert.Equal("plain secret", Decrypt(plain, null));
            // A new text under a salted item's reference.
            var more = StoreHelper.StoreText(new StoreTextArgs(StandInFixture.Endpoint, account.Serial, account.ApiUser, account.ApiPassword, "more secret", salted) { SaltPassword = "pepper" });
            Assert.Equal(salted.ReferenceID, more.ReferenceID);
            Assert.Equal("more secret", Decrypt(more, "pepper"));

            // Deleting the salted item is given the same salt it was stored with.
            Assert.True(StoreHelper.DeleteStoredItem(new CleanupStoreItemArgs(StandInFixture.Endpoint, account.Serial, account.ApiUser, account.ApiPassword, salted) { SaltPassword = "pepper" }));
            Assert.True(StoreHelper.DeleteStoredItem(new CleanupStoreItemArgs(StandInFixture.Endpoint, account.Serial, account.ApiUser, account.ApiPassword, plain)));
            // After deletion, the same decrypt that worked before returns null.
            Assert.Null(Decrypt(salted, "pepper"));
            Assert.Null(Decrypt(plain, null));
            File.Delete(file);
        }

        [Fact]
        public void TaggedBodyIsValidOnlyUnalteredFromTheAccount()
        {
            var body = "<html><body>Your invoice is ready.</body></html>";
            // The returned id becomes the tag embedded in the body.
            var id = PhishingHelper.CreatePhishingRequest(new CreatePhishingRequestArgs()
            { EndPointUri = StandInFixture.Endpoint, Serial = account.Serial, ApiUser = account.ApiUser, ApiPassword = account.ApiPassword, FinalHTMLBody = body });
            // The tag sits right after the opening body element, so the rest of the HTML is
            // unchanged.
            var tagged = body.Replace("<body>", "<body>" + PhishingHelper.GetEmailTag(id));
            // From defaults to the account's own email; endPoint false drops the endpoint to show
            // whether a call is made.
            bool IsValid(string html, string from = null, bool endPoint = true) => PhishingHelper.IsValidPhishingRequest(new IsValidPhishingRequestArgs()
            { EndPointUri = endPoint ? StandInFixture.Endpoint : null, Serial = account.Serial, FinalHTMLBody = html, From = from ?? account.Email });

            Assert.True(IsValid(tagged));
            // Editing any text after tagging makes the body invalid.
            Assert.False(IsValid(tagged.Replace("ready", "overdue")));
            // The untouched tagged body is still invalid from another sender.
            Assert.False(IsValid(tagged, "mallory@example.com"));
            // No tag: false before any call (without an endpoint, a call would throw).
            Assert.False(IsValid(body, endPoint: false));
        }

        [Fact]
        public void SharesAChatLinkAndRefusesAnEmptySerial()
        {
            // Only the serial varies between calls; the other fields are fixed.
            ShareChatLinkArgs Args(Guid serial) => new ShareChatLinkArgs(StandInFixture.Endpoint, serial, account.ApiUser, account.ApiPassword)
            { Coordonate = "carol@example.com", ShareMode = ShareChatMode.Email, CultureID = "en-ca", MyName = "Alice & Bob", SessionName = "Budget" };

            Assert.Equal(200, ChatHelper.ShareChatLink(Args(account.Serial), out var myLink));
            var shared = standIn.Server.Service.SharedChats.Last();
            Assert.Equal("carol@example.com", shared.Coordonate);
            Assert.StartsWith("https://www.sharing-portal.example/secure-chat.aspx?partyToken=", shared.Link);
            // "Alice & Bob" must come back whole from the title parameter, so the ampersand has to
            // be encoded in the link.
            Assert.Equal("Alice & Bob", HttpUtility.ParseQueryString(new Uri(shared.Link).Query)["title"]);
            // Each token is base64-encoded UTF-8 JSON carried in a query parameter.
            JObject Token(string link, string name) => JObject.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(HttpUtility.ParseQueryString(new Uri(link).Query)[name])));
            // Sender and recipient links pair up: my token's From equals the party token's To.
            Assert.Equal((string)Token(myLink, "myToken")["From"], (string)Token(shared.Link, "partyToken")["To"]);

            // An empty serial is refused with 403.
            Assert.Equal(403, ChatHelper.ShareChatLink(Args(Guid.Empty), out _));
        }

        [Fact]
        public void ImportsUsersAndRefusesAnEmptyList()
        {
            ImportUsersArgs Args(List<ImportContact> users) => new ImportUsersArgs(StandInFixture.Endpoint, account.Serial, account.ApiUser, account.ApiPassword) { UserList = users };

            var answer = ContactHelper.ImportUsers(Args(new List<ImportContact>
            {
                new ImportContact() { PlanID = "plan-a", DefaultSMSCountry = "CA", UserTimeZone = "Eastern Standard Time" },
                new ImportContact() { PlanID = "plan-b", DefaultSMSCountry = "FR" }
            }));
            Assert.Equal(200, answer.Status);
            // Contacts are stored under the account serial in the order sent.
            Assert.Equal(new[] { "plan-a", "plan-b" }, standIn.Server.Service.Contacts[account.Serial].Select(u => u.PlanID));

            // An empty user list is refused with 400.
            Assert.Equal(400, ContactHelper.ImportUsers(Args(new List<ImportContact>())).Status);
        }

        [Fact]
        public void FetchesWordAndPatternListsAndDetectsThemInText()
        {
            var text = "The salary is low. This is confidential data. Call 514-555-123 for the Password";
            var words = ThesaurusHelper.RefreshThesaurusList(new BaseEndPointConfiguration(StandInFixture.Endpoint));
            Assert.Equal(new[] { "confidential", "salary" }, words.Select(w => w.Word));
            var detected = ThesaurusHelper.DetectSensitiveWordsInContent(text, words);
            // Keys follow where the words first appear in the text, not the list order.
            Assert.Equal(new[] { "salary", "confidential" }, detected.Keys);
            // Sentences keep the leading space after the previous period.
            Assert.Equal(new[] { "The salary is low.", " This is confidential data." }, detected.Values.SelectMany(w => w.Sentences));
            // A term counts under one key wherever it stands, and is matched as literal text.
            detected = ThesaurusHelper.DetectSensitiveWordsInContent("salary is low. We use C++ daily. The salary is high.", words.Concat(new[] { new Thesaurus() { Word = "C++" } }));
            Assert.Equal(new[] { "salary", "C++" }, detected.Keys);
            // Both sentences containing "salary" are gathered under a single key.
            Assert.Equal(2, detected["salary"].Count);
            // The pattern list returns the same IDs as the word list.
            Assert.Equal(words.Select(w => w.ID), SensitiveTextPatternsHelper.RefreshSensitiveTextPatternsList(new BaseEndPointConfiguration(StandInFixture.Endpoint)).Select(p => p.ID));

            var patterns = SensitiveTextPatternsHelper.GetSEAndBusinessSensitiveTextPatternsList(new Models.Args.GetSEAndBusinessSensitiveTextPatternsListArgs()
            { EndPointUri = StandInFixture.Endpoint, Serial = account.Serial, ApiUser = account.ApiUser, ApiPassword = account.ApiPassword });
            Assert.Equal(200, patterns.Status);
            // "Password" comes back first even though the number appears earlier in the text.
            Assert.Equal(new[] { "Password", "514-555-123" }, SensitiveTextPatternsHelper.DetectSensitiveWordsInContent(text, patterns.SEAndBusinessSensitiveTextPatternsList).Select(m => m.Value));
        }
    }
}
