// Part of the stand-in for the remote JalvaVex service: the SESAR messenging operations. A pending
// configuration request of an account's config registers its agent's public key; what the stand-in
// hands to the agent (restore requests, signature resends, messenging callbacks) is for that key.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using ZenvaTor.CallBack.Models;
using ZenvaTor.Helpers;
using ZenvaTor.JalvaVex;
using ZenvaTor.Models.Messenging;
using ZenvaTor.Models.Transport;

namespace JalvaVexStandIn
{
    public partial class Service0217
    {
        private readonly ConcurrentDictionary<Guid, Agent> agents = new ConcurrentDictionary<Guid, Agent>();
        private readonly ConcurrentDictionary<Guid, Agent> issuedMessengings = new ConcurrentDictionary<Guid, Agent>();
        private readonly ConcurrentDictionary<string, ConcurrentQueue<SEMessenging>> messengings = new ConcurrentDictionary<string, ConcurrentQueue<SEMessenging>>();
        private readonly ConcurrentDictionary<Guid, RestoreRequest> restores = new ConcurrentDictionary<Guid, RestoreRequest>();
        private readonly ConcurrentDictionary<Guid, ResendSignatureManifestRequest> executedResends = new ConcurrentDictionary<Guid, ResendSignatureManifestRequest>();

        /// <summary>
        /// Log and exception notifications reported by the agents, in order.
        /// </summary>
        public ConcurrentQueue<string> SesarLog { get; } = new ConcurrentQueue<string>();

        private class Agent
        {
            public string XmlPublicKey, HashKey, Version;
            public JArray Monitoring;
        }

        private class RestoreRequest
        {
            public Guid ID = Guid.NewGuid(), Serial;
            public DateTime CreatedDate = DateTime.Now;
            public List<Guid> TrackingIDs;
            public string Status;
            public List<RestoreRequestTrackingIDStatus> TrackingStatus;
        }

        /// <summary>
        /// The agent registered for the account whose public key hashes to the decrypted hash key.
        /// </summary>
        private Agent AgentOf(StandInConfig.Account account, HandShake handShake, string cryptedHashKey)
        {
            if (agents.TryGetValue(account.Serial, out var agent) && agent.HashKey == Decrypt(handShake, cryptedHashKey))
                return agent;
            throw new KeyNotFoundException("No agent for this key");
        }

        /// <summary>
        /// Wraps a payload for an agent: a fresh AES key and IV, RSA-OAEP encrypted to its public key,
        /// and the JSON payload AES-CBC encrypted under them.
        /// </summary>
        private static Tuple<string, string> Seal(Agent agent, object payload)
        {
            var keys = CryptoHelper.GenerateAESKeys();
            return Tuple.Create(Convert.ToBase64String(CryptoHelper.EncryptRSAContent(agent.XmlPublicKey, SerializationHelper.SerializeToJson(keys))),
                Convert.ToBase64String(CryptoHelper.EncryptStringToBytes(SerializationHelper.SerializeToJson(payload), keys.Key, keys.IV)));
        }

        /// <summary>
        /// Confirms the pending configuration request of an account (once): registers the agent's
        /// public key and hands back, AES encrypted, the account's credentials and messenging address.
        /// </summary>
        public CompleteNewSESARConfigConfirmedAnswer CompleteNewSESARConfigConfirmed(CompleteNewSESARConfigConfirmedArgs args)
        {
            var account = config.Accounts.FirstOrDefault(a => a.Sesar != null && a.Sesar.RequestId == args.RequestId && a.Sesar.InstanceHash == args.InstanceHash);
            var xmlKey = SerializationHelper.DeserializeFromJson<RSAKeys>(args.PubKey ?? "null")?.XmlKey;
            if (account == null || string.IsNullOrEmpty(xmlKey))
                throw new UnauthorizedAccessException("No such pending request");
            using (var rsa = new System.Security.Cryptography.RSACryptoServiceProvider())
                rsa.FromXmlString(xmlKey);
            if (!agents.TryAdd(account.Serial, new Agent() { XmlPublicKey = xmlKey, HashKey = CryptoHelper.GetSHA512HashOfString(xmlKey) }))
                throw new UnauthorizedAccessException("Request already confirmed");
            var keys = CryptoHelper.GenerateAESKeys();
            var data = new RestOfNewSESARConfig() { Serial = account.Serial, APIUser = account.ApiUser, APIPswd = account.ApiPassword, SESAREmail = account.Sesar.MessengingAddress };
            return new CompleteNewSESARConfigConfirmedAnswer()
            {
                Status = 200,
                Key = CryptoHelper.ConcatByteArray(keys.Key, keys.IV),
                IsAESEncryptionEnable = true,
                SESARData = Convert.ToBase64String(CryptoHelper.EncryptStringToBytes(SerializationHelper.SerializeToJson(data), keys.Key, keys.IV))
            };
        }

        public GetBusinessMessengingKeysAnswer GetBusinessMessengingKeys(GetBusinessMessengingKeysArgs args)
        {
            var account = Authorize(args.CryptedHandShakeID, args.AccessKey, args.Serial, args.User, out var handShake);
            if (!agents.TryGetValue(account.Serial, out var agent))
                throw new KeyNotFoundException("No agent registered");
            return new GetBusinessMessengingKeysAnswer() { Status = 200, CryptedBase64ComPublicKey = Encrypt(handShake, SerializationHelper.SerializeStringToBase64(agent.XmlPublicKey)) };
        }

        /// <summary>
        /// Marks a send to the account's messenging address as a messenging to its agent, under a
        /// new messenging id that ConfirmMessenging then accepts once.
        /// </summary>
        private MultiRecipient IssueMessenging(StandInConfig.Account account, string email, MultiRecipient recipient)
        {
            if (account.Sesar != null && string.Equals(email, account.Sesar.MessengingAddress, StringComparison.OrdinalIgnoreCase) && agents.TryGetValue(account.Serial, out var agent))
            {
                recipient.IsMessenging = true;
                recipient.MessengingID = Guid.NewGuid();
                recipient.HashKey = agent.HashKey;
                recipient.MessengingBase64PublicPCKSComKey = SerializationHelper.SerializeStringToBase64(agent.XmlPublicKey);
                issuedMessengings[recipient.MessengingID] = agent;
            }
            return recipient;
        }

        public CreateMessengingAnswer ConfirmMessenging(ConfirmMessengingArgs args)
        {
            if (args.Messenging == null || !issuedMessengings.TryRemove(args.MessengingID, out var agent))
                throw new KeyNotFoundException("Unknown messenging");
            messengings.GetOrAdd(agent.HashKey, _ => new ConcurrentQueue<SEMessenging>()).Enqueue(args.Messenging);
            return new CreateMessengingAnswer() { Status = 200 };
        }

        /// <summary>
        /// Keeps a messenging for the registered agent named by the hash key of its message.
        /// </summary>
        public CreateMessengingAnswer CreateMessenging(ZenvaTor.JalvaVex.CreateMessengingArgs args)
        {
            Authorize(args.CryptedHandShakeID, args.AccessKey, args.Serial, args.User, out var handShake);
            var messenging = SerializationHelper.DeserializeFromJson<SEMessenging>(Decrypt(handShake, args.crypteSEMessenging));
            var hashKey = SerializationHelper.DeserializeFromJson<CallBackCryptedObject>(messenging.Message).HashKey;
            if (!agents.Values.Any(a => a.HashKey == hashKey))
                throw new KeyNotFoundException("No agent for this key");
            messengings.GetOrAdd(hashKey, _ => new ConcurrentQueue<SEMessenging>()).Enqueue(messenging);
            return new CreateMessengingAnswer() { Status = 200 };
        }

        public GetMessengingAnswer GetMessenging(ZenvaTor.JalvaVex.GetMessengingArgs args)
        {
            var agent = AgentOf(Authorize(args.CryptedHandShakeID, args.AccessKey, args.Serial, args.User, out var handShake), handShake, args.CryptedHashKey);
            var list = messengings.TryGetValue(agent.HashKey, out var queue) ? queue.ToList() : new List<SEMessenging>();
            return new GetMessengingAnswer() { Status = 200, CryptedMessages = Encrypt(handShake, SerializationHelper.SerializeToJson(list)) };
        }

        /// <summary>
        /// A restore request for messages the account sent, by their tracking ids.
        /// </summary>
        public SESARRestoreAnswer SESARRestore(SESARRestoreArgs args)
        {
            var account = Authorize(args.CryptedHandShakeID, args.AccessKey, args.Serial, args.User, out var handShake);
            var trackingIDs = SerializationHelper.DeserializeFromJson<List<Guid>>(Decrypt(handShake, args.CryptedTrackingIDList));
            if (trackingIDs == null || trackingIDs.Count == 0 || trackingIDs.Any(id => !Messages.Values.Any(m => m.Serial == account.Serial && m.TrackingID == id)))
                throw new KeyNotFoundException("Unknown tracking id");
            var restore = new RestoreRequest() { Serial = account.Serial, TrackingIDs = trackingIDs };
            restores[restore.ID] = restore;
            return new SESARRestoreAnswer() { Status = 200 };
        }

        /// <summary>
        /// The account's restore requests whose status was not reported yet, each sealed for the agent.
        /// The client decrypts the list before it reads Status, so a refusal carries an empty one.
        /// </summary>
        public GetSESARRestoreAnswer GetSESARRestore(GetSESARRestoreArgs args)
        {
            var account = Authorize(args.CryptedHandShakeID, args.AccessKey, args.Serial, args.User, out var handShake);
            var agent = AgentOf(account, handShake, args.CryptedHashKey);
            var list = restores.Values.Where(r => r.Serial == account.Serial && r.Status == null).Select(r =>
            {
                var sealedRequests = Seal(agent, Messages.Values.Where(m => m.Serial == r.Serial && r.TrackingIDs.Contains(m.TrackingID)).Select(m => new MessengingRequest()
                {
                    Recipient = new Recipient() { Email = m.Email, Phone = m.Phone },
                    TrackingID = m.TrackingID,
                    DelRefID = m.DeleteRef,
                    SentTimeUTC = m.CreatedDate.ToUniversalTime(),
                    MessageSubject = m.Subject,
                    FilesHash = m.Files.Select(f => f.SHA512).ToList()
                }).ToList());
                return new ZenvaTor.Models.Entity.MessengingRestore() { RestoreRequestID = r.ID, CreatedDate = r.CreatedDate, CryptedAESKey = sealedRequests.Item1, CryptedJSONSerializedMessengingRequestList = sealedRequests.Item2 };
            }).ToList();
            return new GetSESARRestoreAnswer() { Status = 200, CryptedRestoreList = Encrypt(handShake, SerializationHelper.SerializeToJson(list)) };
        }

        public ChangeSESARRestoreRequestStatusAnswer ChangeSESARRestoreRequestStatus(ChangeSESARRestoreRequestStatusArgs args)
        {
            var account = Authorize(args.CryptedHandShakeID, args.AccessKey, args.Serial, args.User, out var handShake);
            AgentOf(account, handShake, args.CryptedHashKey);
            if (!restores.TryGetValue(Guid.Parse(Decrypt(handShake, args.CryptedRequestRestoreID)), out var restore) || restore.Serial != account.Serial)
                throw new KeyNotFoundException("Unknown restore request");
            restore.TrackingStatus = SerializationHelper.DeserializeFromJson<List<RestoreRequestTrackingIDStatus>>(Decrypt(handShake, args.CryptedRequestRestoreTrackingIDList));
            restore.Status = Decrypt(handShake, args.CryptedStatus);
            return new ChangeSESARRestoreRequestStatusAnswer() { Status = 200 };
        }

        /// <summary>
        /// The signature resends asked of the account's agent (from its config) not executed yet,
        /// each sealed for the agent.
        /// </summary>
        public GetSESARResendSignatureAnswer GetSESARResendSignature(GetSESARResendSignatureArgs args)
        {
            var account = Authorize(args.CryptedHandShakeID, args.AccessKey, args.Serial, args.User, out var handShake);
            var agent = AgentOf(account, handShake, args.CryptedHashKey);
            var list = (account.Sesar.ResendSignatures ?? new List<ResendSignatureManifestRequest>()).Where(r => !executedResends.ContainsKey(r.MessengingSignResendID)).Select(r =>
            {
                var sealedManifest = Seal(agent, r);
                return new { CryptedAESManifestKey = sealedManifest.Item1, CryptedResendSignatureManifest = sealedManifest.Item2 };
            }).ToList();
            return new GetSESARResendSignatureAnswer() { Status = 200, CryptedResendSignManifestList = Encrypt(handShake, SerializationHelper.SerializeToJson(list)) };
        }

        public SetResendSignatureAsExecutedAnswer SetResendSignatureAsExecuted(SetResendSignatureAsExecutedArgs args)
        {
            var account = Authorize(args.CryptedHandShakeID, args.AccessKey, args.Serial, args.User, out var handShake);
            AgentOf(account, handShake, args.CryptedHashKey);
            var manifest = SerializationHelper.DeserializeFromJson<ResendSignatureManifestRequest>(Decrypt(handShake, args.CryptedResendSignatureManifest));
            if (account.Sesar.ResendSignatures?.Any(r => r.MessengingSignResendID == manifest.MessengingSignResendID && r.ManifestID == manifest.ManifestID) != true)
                throw new KeyNotFoundException("Unknown resend request");
            executedResends[manifest.MessengingSignResendID] = manifest;
            return new SetResendSignatureAsExecutedAnswer() { Status = 200 };
        }

        /// <summary>
        /// The account's notification contacts and parameters, from its config.
        /// </summary>
        public InitializeSesarAnswer InitializeSesar(InitializeSesarArgs args)
        {
            var account = Authorize(args.CryptedHandShakeID, args.AccessKey, args.Serial, args.User, out var handShake);
            if (account.Sesar == null)
                throw new KeyNotFoundException("No SESAR agent for this account");
            return new InitializeSesarAnswer()
            {
                Status = 200,
                CryptedNotificationContacts = account.Sesar.NotificationContacts == null ? null : Encrypt(handShake, SerializationHelper.SerializeToJson(account.Sesar.NotificationContacts)),
                CryptedNotificationParameter = account.Sesar.NotificationParameters == null ? null : Encrypt(handShake, SerializationHelper.SerializeToJson(account.Sesar.NotificationParameters))
            };
        }

        /// <summary>
        /// Logs an agent's report under the account's notification record; when asked, writes it
        /// to the outbox for each notification contact.
        /// </summary>
        public SesarNotificationAnswer SesarNotification(SesarNotificationArgs args)
        {
            var account = Authorize(args.CryptedHandShakeID, args.AccessKey, args.Serial, args.User, out var handShake);
            if (account.Sesar?.NotificationParameters == null || DecryptGuid(handShake, args.CryptedNotificationRecordID) != account.Sesar.NotificationParameters.NotificationRecordID)
                throw new KeyNotFoundException("Unknown notification record");
            var entry = string.Format("{0} {1}: {2}", DateTime.Now.ToString("s"), args.MessageType, Decrypt(handShake, args.CryptedException));
            SesarLog.Enqueue(entry);
            if (args.SendNotification)
            {
                Directory.CreateDirectory(config.Outbox);
                foreach (var contact in account.Sesar.NotificationContacts ?? new List<ExceptionNotificationContact>())
                    File.WriteAllText(Path.Combine(config.Outbox, "sesar-" + Guid.NewGuid() + ".txt"), "To: " + (contact.Recipient.Email ?? contact.Recipient.Phone) + "\nSubject: SESAR " + args.MessageType + "\n\n" + entry);
            }
            return new SesarNotificationAnswer() { Status = 200 };
        }

        /// <summary>
        /// Records the version and timings the agent reports and answers the latest version.
        /// </summary>
        public GetSESARVersionAnswer GetSESARVersion(GetSESARArgs args)
        {
            var agent = AgentOf(Authorize(args.CryptedHandShakeID, args.AccessKey, args.Serial, args.User, out var handShake), handShake, args.CryptedHashKey);
            agent.Version = Decrypt(handShake, args.CryptedSESARVersion);
            agent.Monitoring = string.IsNullOrEmpty(args.CryptedSESARMonitoring) ? null : JArray.Parse(Decrypt(handShake, args.CryptedSESARMonitoring));
            var isLatest = agent.Version == config.SesarVersion;
            return new GetSESARVersionAnswer()
            {
                Status = 200,
                CurrentVersion = agent.Version,
                CurrentVersionID = isLatest ? config.SesarVersionID : Guid.Empty,
                NewVersion = config.SesarVersion,
                NewVersionID = config.SesarVersionID,
                IsAutoUpdate = Version.TryParse(agent.Version, out var current) && current < Version.Parse(config.SesarVersion)
            };
        }
    }
}
