/*
 * Drives the MessengingHelper calls an agent makes. The agent's pending configuration request is
 * confirmed with the public half of a freshly generated RSA key, and later calls identify the
 * agent by the SHA-512 hash of that public key or by the private key itself. The confirmation is
 * stored in a static field behind a lock, so every test instance reuses the first answer instead
 * of confirming again. Auth fills the endpoint and account credentials on any authenticated args
 * type. Tests then check messengings, restore and resend-signature requests, notification mail and
 * version reporting against the fixture server's state and Outbox.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using ZenvaTor.CallBack.Models;
using ZenvaTor.Helpers;
using ZenvaTor.JalvaVex;
using ZenvaTor.Models.Answer;
using ZenvaTor.Models.Args;
using ZenvaTor.Models.Contract;
using ZenvaTor.Models.Entity;
using ZenvaTor.Models.Enum;
using ZenvaTor.Models.Messenging;
using ZenvaTor.Models.Transport;
using Xunit;

namespace ZenvaTor.Tests
{
    // Job 14: a SESAR agent confirms the account's pending configuration request once, then works with its key.
    [Collection("StandIn")]
    public class MessengingTests
    {
        /// <summary>
        /// A 2048-bit RSA key pair generated once per test run and exported with its private part.
        /// PublicKey and HashKey are derived from it so that all three stay consistent.
        /// </summary>
        private static readonly string AgentKey = new RSACryptoServiceProvider(2048).ToXmlString(true);
        private static readonly string PublicKey = CryptoHelper.GetPublicKeyFromPrivateKey(AgentKey);
        private static readonly string HashKey = CryptoHelper.GetSHA512HashOfString(PublicKey);
        /// <summary>
        /// Static because xUnit builds a new instance for each test, and the confirmation must be
        /// made only once and then shared.
        /// </summary>
        private static CompleteNewSESARConfigRequestConfirmedAnswer confirmed;
        private readonly StandInFixture standIn;

        public MessengingTests(StandInFixture standIn)
        {
            this.standIn = standIn;
            // Locking on the static key string serializes the first confirmation. The ?? makes
            // later constructors skip the call once confirmed is set.
            lock (AgentKey)
                confirmed = confirmed ?? MessengingHelper.CompleteNewSESARConfigRequestConfirmed(new CompleteNewSESARConfigRequestConfirmedArgs()
                {
                    EndPointUri = StandInFixture.Endpoint,
                    RequestId = standIn.Account.Sesar.RequestId,
                    InstanceHash = standIn.Account.Sesar.InstanceHash,
                    PubComKey = new RSAKeys() { XmlKey = PublicKey }
                });
        }

        /// <summary>
        /// Generic, so one helper fills credentials on every args type that is both an endpoint
        /// configuration and needs authentication. It returns the same object so it can be used
        /// inline.
        /// </summary>
        private T Auth<T>(T args) where T : BaseEndPointConfiguration, IAuthenticationNeeded
        {
            args.EndPointUri = StandInFixture.Endpoint;
            args.Serial = standIn.Account.Serial;
            args.ApiUser = standIn.Account.ApiUser;
            args.ApiPassword = standIn.Account.ApiPassword;
            return args;
        }

        /// <summary>
        /// Defaults to the registered agent's hash key. Passing another hash lets a test query as
        /// an unregistered agent.
        /// </summary>
        private GetMessengingResponse Messengings(string hashKey = null) => MessengingHelper.GetMessenging(Auth(new Models.Args.GetMessengingArgs() { HashKey = hashKey ?? HashKey }));

        /// <summary>
        /// Restore requests are looked up with the agent's private key. Passing a different key
        /// queries as an unregistered agent.
        /// </summary>
        private GetRestoreRequestAnswer Restores(string key = null) => MessengingHelper.GetRestoreRequest(Auth(new GetRestoreRequestArgs() { XmlPrivateCOMKey = key ?? AgentKey }));

        private GetResendSignatureRequestAnswer Resends() => MessengingHelper.GetResendSignatureRequest(Auth(new GetSESARResendSignatureRequestArgs() { XmlPrivateCOMKey = AgentKey }));

        [Fact]
        public void TheConfirmedConfigurationRegistersTheAgentKey()
        {
            Assert.Equal(200, confirmed.Status);
            Assert.True(confirmed.IsAESEncryptionEnable);
            // SESARData is AES-encrypted. aesKeys holds the key followed by the IV, split at 32
            // bytes, and the decrypted JSON carries the account's configuration.
            var data = SerializationHelper.DeserializeFromJson<RestOfNewSESARConfig>(CryptoHelper.DecryptStringFromBase64(confirmed.SESARData, confirmed.aesKeys.Take(32).ToArray(), confirmed.aesKeys.Skip(32).ToArray()));
            Assert.Equal(standIn.Account.ApiPassword, data.APIPswd);
            Assert.Equal(standIn.Account.Sesar.MessengingAddress, data.SESAREmail);

            // Uses the serial and credentials read from the decrypted data, and checks that the
            // registered public messaging key is the one sent in the confirmation.
            var keys = MessengingHelper.GetBusinessMessenginKeys(new GetBusinessMessenginKeysArgs(StandInFixture.Endpoint, data.Serial, data.APIUser, data.APIPswd));
            Assert.Equal(PublicKey, keys.XmlPublicMessengingComKey);
        }

        [Fact]
        public void CreatedMessengingsAreListedForTheirHashKey()
        {
            // A new GUID as CallBackObject makes the Message string unique, so it can be found in
            // the listing.
            var messenging = new SEMessenging() { CryptedAESKeyWithPublicKeyComMessenging = "key", Message = SerializationHelper.SerializeToJson(new CallBackCryptedObject() { CallBackObject = Guid.NewGuid().ToString(), HashKey = HashKey }) };
            Assert.Equal(200, MessengingHelper.CreateMessenging(Auth(new Models.Args.CreateMessengingArgs() { Messenging = messenging })).Status);
            Assert.Contains(Messengings().Messengings, m => m.Message == messenging.Message);
        }

        [Fact]
        public void ASendToTheMessengingAddressIsConfirmedToTheAgent()
        {
            var messages = new MessageTests(standIn);
            var sent = MessageHelper.MultiRecipientMessage(messages.SendArgs(new List<RecipientInfo>
            {
                new RecipientInfo() { Email = "bob@example.org" },
                new RecipientInfo() { Email = standIn.Account.Sesar.MessengingAddress }
            }, "s3cret"));
            // Sending to the messaging address removes it from the answer, so only bob is
            // reported.
            Assert.Equal(200, sent.Status);
            Assert.Equal("bob@example.org", sent.RecipientsAnswer.Single().Recipient.Email);

            // The confirmation is taken to be the last messenging listed for the agent's hash key.
            var confirmation = Messengings().Messengings.Last();
            // The AES key and IV are RSA-decrypted with the agent's private key. They are then
            // used to decrypt the callback object carried inside the Message JSON.
            var keys = SerializationHelper.DeserializeFromJson<Keys>(CryptoHelper.DecryptRSAContentToString(AgentKey, Convert.FromBase64String(confirmation.CryptedAESKeyWithPublicKeyComMessenging), true));
            var crypted = SerializationHelper.DeserializeFromJson<CallBackCryptedObject>(confirmation.Message);
            var callBack = SerializationHelper.DeserializeFromJson<CallBackObject>(CryptoHelper.DecryptStringFromBase64(crypted.CallBackObject, keys.Key, keys.IV));
            Assert.Equal(HashKey, crypted.HashKey);
            Assert.Equal("s3cret", callBack.Password);
            // CallBackParameters is itself JSON for a manifest that lists only the real recipient.
            Assert.Equal("bob@example.org", SerializationHelper.DeserializeFromJson<SesarManifest>(callBack.CallBackParameters).Recipients.Single().Email);
            // The link in the callback opens the original message when given the send's password.
            Assert.Equal("Hello secure world", messages.Open(callBack.JalvaVexURL, "s3cret").Message);
        }

        [Fact]
        public void RestoreRequestsReachTheAgentAndTheirStatusIsUpdated()
        {
            var sent = MessageHelper.MultiRecipientMessage(new MessageTests(standIn).SendArgs(new List<RecipientInfo> { new RecipientInfo() { Email = "carol@example.com" } }, null));
            var trackingID = sent.RecipientsAnswer.Single().Answer.TrackingID;
            // A restore request is created for the tracking id of the send just made.
            Assert.Equal(200, MessengingHelper.CreateRestoreRequest(Auth(new CreateRestoreRequestArgs() { TrackingIDList = new List<Guid> { trackingID } })).Status);

            // The request is found by tracking id among those the agent receives, and it carries
            // the recipient and subject of the send.
            var request = Restores().MessengingRequests.Single(r => r.TrackingID == trackingID);
            Assert.Equal("carol@example.com", request.Recipient.Email);
            Assert.Equal("Quarterly figures", request.MessageSubject);
            // Updates the status with the request's id and one status entry for the tracking id.
            // Afterwards the request must no longer be listed for the agent.
            Assert.Equal(200, MessengingHelper.UpdateRestoreRequestStatus(Auth(new UpdateRestoreRequestStatusArgs()
            {
                XmlPrivateCOMKey = AgentKey,
                RestoreRequestID = request.RestoreRequestID,
                RestoreRequestTrackingIDStatusList = new List<RestoreRequestTrackingIDStatus> { new RestoreRequestTrackingIDStatus() { TrackingID = trackingID } }
            })).Status);
            Assert.DoesNotContain(Restores().MessengingRequests, r => r.RestoreRequestID == request.RestoreRequestID);
        }

        [Fact]
        public void ResendSignatureRequestsReachTheAgentAndAreSetExecuted()
        {
            // Exactly one resend-signature request must be pending, and it must match the first
            // one configured on the account.
            var request = Resends().ResendSignatureManifestRequests.Single();
            Assert.Equal(standIn.Account.Sesar.ResendSignatures[0].TrackingID, request.TrackingID);
            // Marking it executed must leave the agent's pending list empty.
            Assert.Equal(200, MessengingHelper.SetResendSignatureAsExecutedRequest(Auth(new SetResendSignatureAsExecutedRequestArgs() { XmlPrivateCOMKey = AgentKey, ResendSignatureManifest = request })).Status);
            Assert.Empty(Resends().ResendSignatureManifestRequests);
        }

        [Fact]
        public void InitializesAndNotifiesTheContactsOfALog()
        {
            // InitializeSesar returns the contacts to notify on exceptions, and the account has
            // exactly one.
            var init = MessengingHelper.InitializeSesar(Auth(new InitSesarArgs()));
            Assert.Equal(200, init.Status);
            Assert.Equal("ops@example.com", init.ExceptionNotificationBags.Contacts.Single().Recipient.Email);

            var text = "Disk full " + Guid.NewGuid();
            // Logging an exception with those contacts sends mail. The GUID in the text picks out
            // this test's mail among the Outbox files, and that mail must start with the contact's
            // To header.
            Assert.Equal(200, MessengingHelper.LogMessengingRequests(text, MessengingLogRequestType.Exception, init.ExceptionNotificationBags, Auth(new InitSesarArgs()), true).Status);
            Assert.Contains(Directory.GetFiles(standIn.Server.Config.Outbox), mail => File.ReadAllText(mail).Contains(text) && File.ReadAllText(mail).StartsWith("To: ops@example.com"));
        }

        [Fact]
        public void ReportsTheVersionAndGetsTheLatest()
        {
            // Monitoring holds one running stopwatch keyed by the enum value 1.
            var version = MessengingHelper.GetSESARLatestVersion(Auth(new GetSESARLatestVersionArgs()
            {
                version = "2.3.0",
                HashKey = HashKey,
                Monitoring = new Dictionary<SESARProcessExecution, Stopwatch> { [(SESARProcessExecution)1] = Stopwatch.StartNew() }
            }));
            Assert.Equal(200, version.Status);
            Assert.Equal("2.3.0", version.CurrentVersion);
            // NewVersion comes from the server config, while CurrentVersion echoes the version
            // that was reported.
            Assert.Equal(standIn.Server.Config.SesarVersion, version.NewVersion);
            Assert.True(version.IsAutoUpdate);
        }

        [Fact]
        public void RefusesAnEmptySerialAndAHashKeyNoAgentRegistered()
        {
            var args = Auth(new Models.Args.GetMessengingArgs() { HashKey = HashKey });
            // An empty serial makes the call fail, with Data starting Invalid user.
            args.Serial = Guid.Empty;
            Assert.StartsWith("Invalid user", MessengingHelper.GetMessenging(args).Data);

            // The hash of a string no agent registered with gives 404 and null Messengings.
            var unknown = Messengings(CryptoHelper.GetSHA512HashOfString("no agent"));
            Assert.Equal(404, unknown.Status);
            Assert.Null(unknown.Messengings);
            // A new 1024-bit key that was never registered gives 404 for restores, with an empty
            // list rather than null.
            var restores = Restores(new RSACryptoServiceProvider(1024).ToXmlString(true));
            Assert.Equal(404, restores.Status);
            Assert.Empty(restores.MessengingRequests);
        }
    }
}
