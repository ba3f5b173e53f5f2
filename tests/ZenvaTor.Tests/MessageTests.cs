/*
 * Sends messages with MessageHelper.MultiRecipientMessage to the fixture's server and reopens them
 * from the returned link, checking password, body, subject, attachment and remaining opens.
 * SendArgs, Send, SendTo and Open are internal so that MessageJobsTests and MessengingTests can
 * reuse them against the same fixture. SendArgs fixes the body, the subject, one text attachment
 * and mail-only delivery, while callers choose the recipients and the password. Open turns a link
 * into message arguments with GetJalvaVexMessageFromLink and then calls GetMessage.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using ZenvaTor.Helpers;
using ZenvaTor.JalvaVex;
using ZenvaTor.Models;
using ZenvaTor.Models.Answer;
using ZenvaTor.Models.Args;
using ZenvaTor.Models.Entity;
using Xunit;

namespace ZenvaTor.Tests
{
    // Jobs 1 and 2: send a message through the stand-in, then open it from the link the SEMS mailed.
    [Collection("StandIn")]
    public class MessageTests
    {
        private readonly StandInFixture standIn;

        public MessageTests(StandInFixture standIn) => this.standIn = standIn;

        /// <summary>
        /// Returns a mutable args object, so callers can set fields such as ReplyID before sending.
        /// A null password sends without one.
        /// </summary>
        internal MutliRecipientArgs SendArgs(List<RecipientInfo> recipients, string password)
        {
            var account = standIn.Account;
            return new MutliRecipientArgs(StandInFixture.Endpoint, account.Serial, account.ApiUser, account.ApiPassword, recipients,
                "Hello secure world", "Quarterly figures", password,
                new List<FileArgs> { new FileArgs(Encoding.UTF8.GetBytes("figures"), "figures.txt", "text/plain") },
                SendMethodEnum.msgMailOnly, false, true, false, "en-ca", 5, 60);
        }

        /// <summary>
        /// Parses the link into message arguments, then calls GetMessage with the optional
        /// password. Callers judge success by the answer's Status.
        /// </summary>
        internal GetMessageResponse Open(string link, string password = null)
        {
            var account = standIn.Account;
            return MessageHelper.GetMessage(new Models.Args.GetMessageArgs(StandInFixture.Endpoint, account.Serial, account.ApiUser, account.ApiPassword, MessageHelper.GetJalvaVexMessageFromLink(link), password));
        }

        internal string Send(string email, string password = null) => SendTo(email, password).URL;

        /// <summary>
        /// Sends to one recipient, asserts that the overall status is 200, and returns that
        /// recipient's answer, which carries URL and TrackingID.
        /// </summary>
        internal Models.Answer.SendMessageAnswer SendTo(string email, string password = null)
        {
            var answer = MessageHelper.MultiRecipientMessage(SendArgs(new List<RecipientInfo> { new RecipientInfo() { Email = email } }, password));
            Assert.Equal(200, answer.Status);
            return answer.RecipientsAnswer[0].Answer;
        }

        [Fact]
        public void SendsToTwoRecipientsAndOpensTheMailedLinkWithThePassword()
        {
            var answer = MessageHelper.MultiRecipientMessage(SendArgs(new List<RecipientInfo>
            {
                new RecipientInfo() { Email = "alice@example.com" },
                new RecipientInfo() { Email = "bob@example.org" }
            }, "s3cret"));

            // answer.Data is the assertion message, so a failure shows the server's reason.
            Assert.True(answer.Status == 200, answer.Data);
            Assert.Equal(new[] { "alice@example.com", "bob@example.org" }, answer.RecipientsAnswer.Select(r => r.Recipient.Email));
            var link = answer.RecipientsAnswer[1].Answer.URL;
            // The second recipient's link must appear in one of the mail files written to the
            // configured Outbox directory.
            Assert.Contains(Directory.GetFiles(standIn.Server.Config.Outbox), mail => File.ReadAllText(mail).Contains(link));

            var message = Open(link, "s3cret");
            Assert.Equal(200, message.Status);
            Assert.Equal("Hello secure world", message.Message);
            Assert.Equal("Quarterly figures", message.Subject);
            Assert.Equal("figures.txt", message.FilesMetaData.Files.Single().RealFileName);
            // After this one open the server reports 4 opens left.
            Assert.Equal(4, message.RemainingOpenTime);

            Assert.NotEqual(200, Open(link, "wrong").Status);
            // a4 is the index of the first character of the A4 parameter's value. That character
            // is swapped between A and B, so the link differs in exactly one character, and the
            // open must fail even with the right password.
            var a4 = link.IndexOf("&A4=") + 4;
            Assert.NotEqual(200, Open(link.Substring(0, a4) + (link[a4] == 'A' ? 'B' : 'A') + link.Substring(a4 + 1), "s3cret").Status);

            // A body that can't be decrypted fails the open with 500 and the reason.
            var first = answer.RecipientsAnswer[0].Answer;
            // Finds the first recipient's server record by tracking id and overwrites its stored
            // CryptedMessage directly with base64 of five bytes.
            standIn.Server.Service.Messages.Values.Single(m => m.TrackingID == first.TrackingID).CryptedMessage = Convert.ToBase64String(new byte[5]);
            var broken = Open(first.URL, "s3cret");
            Assert.Equal(500, broken.Status);
            Assert.NotNull(broken.Data);
        }

        [Fact]
        public void RefusesAnEmptyRecipientListAndAnInvalidEmail()
        {
            // An empty recipient list is rejected with 400.
            Assert.Equal(400, MessageHelper.MultiRecipientMessage(SendArgs(new List<RecipientInfo>(), null)).Status);
            // An address with no dot after the @ is rejected with 400, and Data must start with
            // Invalid email.
            var invalid = MessageHelper.MultiRecipientMessage(SendArgs(new List<RecipientInfo> { new RecipientInfo() { Email = "alice@example" } }, null));
            Assert.Equal(400, invalid.Status);
            Assert.StartsWith("Invalid email", invalid.Data);
        }
    }
}
