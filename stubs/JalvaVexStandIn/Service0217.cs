// Stand-in for the remote JalvaVex service: the 0217 SOAP operations the library calls (sign-in, file
// upload, send and open; the licence operations always refuse). State is kept in memory.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using Newtonsoft.Json.Linq;
using ZenvaTor.Helpers;
using ZenvaTor.JalvaVex;
using ZenvaTor.Models.Transport;

namespace JalvaVexStandIn
{
    public partial class Service0217
    {
        private readonly StandInConfig config;
        private readonly HandShakes handShakes;
        private readonly ConcurrentDictionary<Guid, Grant> grants = new ConcurrentDictionary<Guid, Grant>();
        private readonly ConcurrentDictionary<string, FilePart> uploads = new ConcurrentDictionary<string, FilePart>();
        // The reply id an upload was made with, by unique name.
        private readonly ConcurrentDictionary<string, Guid> uploadReplies = new ConcurrentDictionary<string, Guid>();

        /// <summary>
        /// One sent message per recipient, by message id.
        /// </summary>
        public ConcurrentDictionary<Guid, StoredMessage> Messages { get; } = new ConcurrentDictionary<Guid, StoredMessage>();

        public Service0217(StandInConfig config, HandShakes handShakes)
        {
            this.config = config;
            this.handShakes = handShakes;
        }

        private class Grant
        {
            public string HandShakeID;
            public StandInConfig.Account Account;
        }

        public class StoredMessage
        {
            public Guid MsgGuid = Guid.NewGuid(), TrackingID = Guid.NewGuid(), DeleteRef = Guid.NewGuid(), Part1 = Guid.NewGuid(), P2 = Guid.NewGuid(), NIv = Guid.NewGuid(), SEMSID = Guid.NewGuid();
            public string MsgId = Guid.NewGuid().ToString("N"), Cpart = Guid.NewGuid().ToString();
            public Guid Serial, ReplyID;
            public string Email, Phone, Subject, CryptedMessage, ValidationKeyHash, HandShakeID, CryptedUrl, RsaPrivateKey, A42B;
            public DateTime CreatedDate, ExpireOn;
            public int OpensLeft;
            public List<FileMetaData> Files;
            public List<DateTime> Opens = new List<DateTime>();
        }

        internal static string Decrypt(HandShake handShake, string b64) => HandShakeHelper.DecryptStringFromBase64(handShake, b64);
        internal static Guid DecryptGuid(HandShake handShake, string b64) => new Guid(HandShakeHelper.DecryptBinaryFromBytes(handShake, Convert.FromBase64String(b64)));
        internal static string Encrypt(HandShake handShake, string value) => HandShakeHelper.EncryptStringToB64(handShake, value);
        internal static string EncryptGuid(HandShake handShake, Guid value) => HandShakeHelper.EncryptBinaryToB64(handShake, value.ToByteArray());

        public GranttKeyAnswer GetRequestToken(GetRequestTokenArgs args)
        {
            var handShake = handShakes.Get(args.CryptedHandShakeID);
            var user = DecryptGuid(handShake, args.User);
            var password = DecryptGuid(handShake, args.Password);
            var account = config.Accounts.FirstOrDefault(a => a.Serial == args.Serial && a.ApiUser == user && a.ApiPassword == password);
            if (account == null)
                return new GranttKeyAnswer() { Status = 401, Data = "Unknown account" };
            var accessKey = Guid.NewGuid();
            grants[accessKey] = new Grant() { HandShakeID = args.CryptedHandShakeID, Account = account };
            return new GranttKeyAnswer() { Status = 200, GranttAccessKey = accessKey };
        }

        /// <summary>
        /// The access key must have been granted on this handshake for this serial, and User must
        /// decrypt to the granted user.
        /// </summary>
        internal StandInConfig.Account Authorize(string cryptedHandShakeID, Guid accessKey, Guid serial, string user, out HandShake handShake)
        {
            handShake = handShakes.Get(cryptedHandShakeID);
            if (grants.TryGetValue(accessKey, out var grant) && grant.HandShakeID == cryptedHandShakeID
                && grant.Account.Serial == serial && DecryptGuid(handShake, user) == grant.Account.ApiUser)
                return grant.Account;
            throw new UnauthorizedAccessException("Access refused");
        }

        /// <summary>
        /// Keeps an encrypted file part under its unique name once its hash checks out, with the reply id it came with.
        /// </summary>
        public string Upload(string cryptedHandShakeID, string uniqueName, Guid replyID, string json)
        {
            handShakes.Get(cryptedHandShakeID);
            var part = SerializationHelper.DeserializeFromJson<FilePart>(json);
            if (CryptoHelper.GetSHA512HashOfBytes(Convert.FromBase64String(part.b64)) != part.sha512)
                throw new InvalidOperationException("Corrupted part");
            uploads[uniqueName] = part;
            uploadReplies[uniqueName] = replyID;
            return "{\"Status\":200}";
        }

        public SendMultiRecipientAnswer SendMultiRecipient(SendMultiRecipientArgs args)
        {
            var account = Authorize(args.CryptedHandShakeID, args.AccessKey, args.Serial, args.User, out var handShake);
            var subject = Decrypt(handShake, args.Subject);
            var name = Decrypt(handShake, args.Name);
            var files = (string.IsNullOrEmpty(args.Files) ? new JArray() : JArray.Parse(Decrypt(handShake, args.Files))).Select(file => new FileMetaData()
            {
                FileMetaDataID = Guid.NewGuid(),
                UniqueName = uploads.ContainsKey((string)file["UniqueName"]) ? (string)file["UniqueName"] : throw new KeyNotFoundException("Unknown upload"),
                RealFileName = (string)file["RealFileName"],
                SHA512 = (string)file["SHA512"],
                FileSize = (long)file["BytesLenght"],
                TotalParts = 1,
                CreatedTime = DateTime.Now
            }).ToList();
            var replyID = files.Select(file => uploadReplies[file.UniqueName]).FirstOrDefault(id => id != Guid.Empty);

            var answers = new List<MultiRecipient>();
            foreach (var recipient in args.Recipients)
            {
                var message = new StoredMessage()
                {
                    Serial = account.Serial,
                    ReplyID = replyID,
                    Email = recipient.Email == null ? null : Decrypt(handShake, recipient.Email),
                    Phone = recipient.Phone == null ? null : Decrypt(handShake, recipient.Phone),
                    Subject = subject,
                    CryptedMessage = args.Message,
                    ValidationKeyHash = Decrypt(handShake, args.CryptedValidationKeyHash),
                    HandShakeID = args.CryptedHandShakeID,
                    CreatedDate = DateTime.Now,
                    ExpireOn = DateTime.Now.AddMinutes(int.Parse(Decrypt(handShake, args.MinutesExpiration))),
                    OpensLeft = int.Parse(Decrypt(handShake, args.MaximumOpenTime)),
                    Files = files
                };
                string publicKey;
                using (var rsa = new RSACryptoServiceProvider(2048))
                {
                    message.RsaPrivateKey = rsa.ToXmlString(true);
                    publicKey = rsa.ToXmlString(false);
                }
                // The mail body carries the encrypted URL as the placeholder the library replaces with the final link.
                message.CryptedUrl = Encrypt(handShake, string.Format("{0}?sems={1}&msgid={2}&cpart={3}&niv={4}&p2={5}&psw=[pw]", config.ReadUrl, message.SEMSID, message.MsgId, message.Cpart, message.NIv, message.P2));
                var mail = new SEMail()
                {
                    Email = message.Email,
                    Phone = message.Phone,
                    Subject = subject,
                    CultureID = args.CultureID,
                    SendMode = args.SendMethod,
                    URL = message.CryptedUrl,
                    Body = Encrypt(handShake, string.Format("<p>{0} sent you a secure message: <a href=\"{1}\">{1}</a></p>", name, message.CryptedUrl))
                };
                Messages[message.MsgGuid] = message;
                // A send to the agent's messenging address comes back as a messenging (Service0217.Messenging.cs).
                answers.Add(IssueMessenging(account, message.Email, new MultiRecipient()
                {
                    Email = recipient.Email == null ? null : Encrypt(handShake, message.Email),
                    Phone = recipient.Phone == null ? null : Encrypt(handShake, message.Phone),
                    CreatedDate = message.CreatedDate,
                    Answer = new SendMessageAnswer()
                    {
                        Status = 200,
                        MSGID = message.MsgId,
                        Guid = EncryptGuid(handShake, message.MsgGuid),
                        TrackingID = EncryptGuid(handShake, message.TrackingID),
                        DeleteRef = EncryptGuid(handShake, message.DeleteRef),
                        SEMSPKCS = publicKey,
                        SEMSEndpoint = config.SemsEndpoint,
                        SEMSID = message.SEMSID,
                        Mail = SerializationHelper.SerializeToJson(mail),
                        Files = files.Select(file => new ZenvaTor.JalvaVex.FileMetaDataReference()
                        {
                            FileMetaDataID = EncryptGuid(handShake, file.FileMetaDataID),
                            RealFileName = Encrypt(handShake, file.RealFileName)
                        }).ToArray()
                    }
                }));
            }
            return new SendMultiRecipientAnswer() { Status = 200, RecipientAnswer = answers.ToArray() };
        }

        /// <summary>
        /// Opens a message when the reader's validation hash matches the sender's, counting the open.
        /// </summary>
        public GetMessageAnswer GetMessage(GetMessageArgs args)
        {
            var handShake = handShakes.Get(args.CryptedHandShakeID);
            var message = Messages[DecryptGuid(handShake, args.MessageID)];
            if (message.ExpireOn < DateTime.Now || message.OpensLeft <= 0)
                throw new UnauthorizedAccessException("Message no longer available");
            if (!string.Equals(args.ValidationKeyHash, message.ValidationKeyHash, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("Invalid key");
            lock (message)
            {
                message.OpensLeft--;
                message.Opens.Add(DateTime.Now);
            }
            var salt = CryptoHelper.ConcatByteArray(message.Part1.ToByteArray(), message.P2.ToByteArray());
            return new GetMessageAnswer()
            {
                Status = 200,
                Part1 = EncryptGuid(handShake, message.Part1),
                FileAndbodyHalfKey = Convert.ToBase64String(CryptoHelper.EncryptBinary(CryptoHelper.GenerateSecureRandomByteArray(16), salt, message.NIv.ToByteArray(), PaddingMode.PKCS7)),
                CryptedSubject = Convert.ToBase64String(CryptoHelper.EncryptStringToBytes(message.Subject, salt, message.NIv.ToByteArray())),
                CryptedMessage = message.CryptedMessage,
                CryptedMaxOpenTime = Encrypt(handShake, message.OpensLeft.ToString()),
                MessageCreatedDate = Encrypt(handShake, message.CreatedDate.ToString("yyyy-MM-dd HH:mm:ss")),
                CryptedExpireOn = Encrypt(handShake, message.ExpireOn.ToString("yyyy-MM-dd HH:mm:ss")),
                CryptedFiles = Encrypt(handShake, SerializationHelper.SerializeToJson(message.Files)),
                CrypteExtendTokenId = EncryptGuid(handShake, IssueExtendToken(message)),
                ReplyID = message.ReplyID == Guid.Empty ? null : EncryptGuid(handShake, message.ReplyID)
            };
        }

        // The licence operations always refuse: the licence checks stay in force. IsValidLicence
        // counts its calls, since the client answers false on an error as well.
        public int LicenceChecks;
        public IsValidLicenceAnswer IsValidLicence(IsValidLicenceArgs args)
        {
            System.Threading.Interlocked.Increment(ref LicenceChecks);
            return new IsValidLicenceAnswer() { Status = 403, Data = "Licence refused" };
        }
        public LoadLicenceAnswer LoadLicence(LoadLicenceArgs args) => new LoadLicenceAnswer() { Status = 403, Data = "Licence refused" };
        public GetTrialResponse GetTrial(GetTrialArgs args) => new GetTrialResponse() { Status = 403, Reason = "Licence refused" };
        public GetBackLicenceResponse GetBackLicence(GetBackLicenceResponseArgs args) => new GetBackLicenceResponse() { Status = 403, Data = "Licence refused" };
        public CoinsBalanceAnswer GetSerialInfo(string user, Guid accessKey, string cryptedHandShakeID, Guid serial) => null;
        public GetPermissionAnswer GetPermission(GetPermissionArgs args) => new GetPermissionAnswer() { Status = 403, Permission = SerialTypePermission.None };
    }
}
