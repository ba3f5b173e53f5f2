/*
 * Exercises MessageHelper and LogsHelper calls that act on a message after it has been sent:
 * extending its lifetime, deleting it, issuing reply envelopes, sending a trace and reading logs.
 * Each test sends and opens messages through the internal helpers of MessageTests, which is built
 * over the same StandInFixture and so reaches the same server and account. Results are checked in
 * two ways: through the helper answers, and by reading the server's in-memory Service state, such
 * as Envelopes and Traces. Tests find their own entries by RepID, tracking id or a GUID suffix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenvaTor.Helpers;
using ZenvaTor.Models.Args;
using ZenvaTor.Models.Entity;
using Xunit;

namespace ZenvaTor.Tests
{
    // Jobs 3 to 7 against the stand-in: extend, delete, envelopes, trace and logs.
    [Collection("StandIn")]
    public class MessageJobsTests
    {
        /// <summary>
        /// Shared collection fixture. Its Server exposes the service state and config that the
        /// assertions read.
        /// </summary>
        private readonly StandInFixture standIn;
        private readonly MessageTests messages;

        public MessageJobsTests(StandInFixture standIn)
        {
            this.standIn = standIn;
            // Built over the same fixture so that its Send, SendTo and Open helpers use the same
            // server and account. Only those helpers are used here.
            messages = new MessageTests(standIn);
        }

        /// <summary>
        /// Returns new log arguments for the first account on each call, because callers set
        /// MessageID or TrackingID on the result and one test changes an instance after using it.
        /// </summary>
        private GetLogArgs LogArgs() => new GetLogArgs(StandInFixture.Endpoint, standIn.Account.Serial, standIn.Account.ApiUser, standIn.Account.ApiPassword);

        [Fact]
        public void ExtendsAnOpenedMessageWithItsToken()
        {
            // The extend token is only returned by opening the message, so the message has to be
            // sent and opened before it can be extended.
            var link = messages.Send("carol@example.com");
            var opened = messages.Open(link);
            var token = opened.ExtendMessageToken.Value;

            // The right message id with a random token must be refused, and so must the right
            // token with an empty message id. Only the matching pair extends the message.
            Assert.False(MessageHelper.ExtenMessageLive(new ExtenMessageLiveArgs(StandInFixture.Endpoint, opened.MessageId, Guid.NewGuid())));
            Assert.False(MessageHelper.ExtenMessageLive(new ExtenMessageLiveArgs(StandInFixture.Endpoint, Guid.Empty, token)));
            Assert.True(MessageHelper.ExtenMessageLive(new ExtenMessageLiveArgs(StandInFixture.Endpoint, opened.MessageId, token)));
            // Reopening after the extend must show ExpireOn moved forward by 60 minutes. The
            // difference is rounded so that small timing differences between the two opens don't
            // matter.
            Assert.Equal(60, Math.Round((messages.Open(link).ExpireOn - opened.ExpireOn).TotalMinutes));
        }

        [Fact]
        public void DeletesAMessageByItsTrackingId()
        {
            var sent = messages.SendTo("dave@example.com");
            // CultureId matches the en-ca culture that SendArgs uses for the send.
            var delete = new DeleteMessageByTrackingIdArgs()
            {
                EndPointUri = StandInFixture.Endpoint,
                Serial = standIn.Account.Serial,
                ApiUser = standIn.Account.ApiUser,
                ApiPassword = standIn.Account.ApiPassword,
                TrackingId = sent.TrackingID,
                CultureId = "en-ca"
            };

            // The first delete succeeds. After it, opening the link no longer returns 200, and a
            // second delete of the same tracking id returns false.
            Assert.True(MessageHelper.DeleteMessageByTrackingId(delete));
            Assert.NotEqual(200, messages.Open(sent.URL).Status);
            Assert.False(MessageHelper.DeleteMessageByTrackingId(delete));
        }

        [Fact]
        public void GetsAReplyEnvelopePerRecipient()
        {
            var account = standIn.Account;
            // GetEnvelopes takes a recipient list and returns one answer per recipient in Answers.
            // GetEnveloppe issues a single envelope for one address.
            var envelopes = MessageHelper.GetEnvelopes(new GetEnvelopesArgs(StandInFixture.Endpoint, account.Serial, account.ApiUser, account.ApiPassword, "Your reply",
                new List<JalvaVex.Recipient> { new JalvaVex.Recipient() { Email = "erin@example.com" }, new JalvaVex.Recipient() { Email = "frank@example.org" } }, "en-ca"));
            var envelope = MessageHelper.GetEnveloppe(new GetEnveloppeArgs(StandInFixture.Endpoint, account.Serial, account.ApiUser, account.ApiPassword, "Your reply", "grace@example.com", "en-ca"));

            // Envelopes is the server's map keyed by RepID. Each returned RepID is looked up
            // there, and its recorded Destination must follow the order erin, frank, grace.
            var issued = standIn.Server.Service.Envelopes;
            Assert.Equal(new[] { "erin@example.com", "frank@example.org", "grace@example.com" },
                envelopes.Answers.Concat(new[] { envelope }).Select(answer => issued[answer.RepID].Destination));
        }

        [Fact]
        public void ASendWithAReplyIdOpensToItAndRegistersIt()
        {
            var account = standIn.Account;
            // An envelope is issued for one address, and its RepID is then set as the ReplyID of a
            // send to a different recipient.
            var envelope = MessageHelper.GetEnveloppe(new GetEnveloppeArgs(StandInFixture.Endpoint, account.Serial, account.ApiUser, account.ApiPassword, "Your reply", "ivan@example.com", "en-ca"));
            var reply = messages.SendArgs(new List<RecipientInfo> { new RecipientInfo() { Email = "judy@example.com" } }, null);
            reply.ReplyID = envelope.RepID;

            // Opening the link of the reply send returns the envelope's RepID.
            Assert.Equal(envelope.RepID, messages.Open(MessageHelper.MultiRecipientMessage(reply).RecipientsAnswer[0].Answer.URL).RepID);
            // Making the send is enough for the server to mark the envelope Registered.
            Assert.True(standIn.Server.Service.Envelopes[envelope.RepID].Registered);
            // A plain send with no ReplyID opens with an empty RepID.
            Assert.Equal(Guid.Empty, messages.Open(messages.Send("judy@example.com")).RepID);
        }

        [Fact]
        public void SendsATrace()
        {
            // The GUID suffix lets Contains find this trace among the traces the server has
            // collected.
            var trace = "trace " + Guid.NewGuid();
            Assert.True(MessageHelper.SendTrace(new SendTraceArgs() { EndPointUri = StandInFixture.Endpoint, Trace = trace }));
            Assert.Contains(trace, standIn.Server.Service.Traces);
        }

        [Fact]
        public void ReadsTheLogsOfSentMessages()
        {
            // from is captured before the send so that the GetLogs window from..now includes this
            // message.
            var from = DateTime.Now;
            var sent = messages.SendTo("heidi@example.com");
            var opened = messages.Open(sent.URL);

            var byId = LogArgs();
            byId.MessageID = opened.MessageId;
            var byTracking = LogArgs();
            byTracking.TrackingID = sent.TrackingID;
            // The log is fetched once by message id and once by tracking id. Both must describe
            // the same send, and OpenTime must count the single open made above.
            foreach (var log in new[] { LogsHelper.GetLog(byId).Log, LogsHelper.GetLog(byTracking).Log })
            {
                Assert.Equal(sent.TrackingID, log.TrackingId);
                Assert.Equal("heidi@example.com", log.Recipient);
                Assert.Equal(1, log.OpenTime);
            }
            // byId now has both MessageID and TrackingID set, and fresh arguments have neither.
            // Both cases are rejected with 400.
            byId.TrackingID = sent.TrackingID;
            Assert.Equal(400, LogsHelper.GetLog(byId).Status);
            Assert.Equal(400, LogsHelper.GetLog(LogArgs()).Status);

            var account = standIn.Account;
            // The window from the capture to now must hold exactly one log, the one for this send.
            // Single fails if any other log falls inside it.
            Assert.Equal(sent.TrackingID, LogsHelper.GetLogs(new GetLogsArgs(StandInFixture.Endpoint, account.Serial, account.ApiUser, account.ApiPassword, from, DateTime.Now)).Logs.Single().TrackingId);
            // A window that ends at from, before the send, must not include it.
            Assert.DoesNotContain(LogsHelper.GetLogs(new GetLogsArgs(StandInFixture.Endpoint, account.Serial, account.ApiUser, account.ApiPassword, from.AddDays(-1), from)).Logs, log => log.TrackingId == sent.TrackingID);
        }
    }
}
