// Part of the stand-in for the remote JalvaVex service: the 0217 operations on sent messages (extend,
// delete, reply envelopes and their registration, traces and message logs). State is kept in memory.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using ZenvaTor.Helpers;
using ZenvaTor.JalvaVex;
using ZenvaTor.Models.Entity;

namespace JalvaVexStandIn
{
    public partial class Service0217
    {
        // Extend token -> message id; a token is issued at each open and extends that message once.
        private readonly ConcurrentDictionary<Guid, Guid> extendTokens = new ConcurrentDictionary<Guid, Guid>();
        // The life a message had when sent: each extension adds it again.
        private readonly ConcurrentDictionary<Guid, TimeSpan> lives = new ConcurrentDictionary<Guid, TimeSpan>();

        /// <summary>
        /// The traces received, decrypted.
        /// </summary>
        public List<string> Traces { get; } = new List<string>();

        /// <summary>
        /// The reply envelopes issued, by reply id.
        /// </summary>
        public ConcurrentDictionary<Guid, Envelope> Envelopes { get; } = new ConcurrentDictionary<Guid, Envelope>();

        public class Envelope
        {
            public Guid RepId = Guid.NewGuid();
            public Guid Serial;
            public string Destination, Subject, CultureID, CallBackParameters, TFAContact;
            public int MaxOpenTime, ExpirationHours;
            public bool ReplyToAPI, NotifyWhenRead, Registered;
            public TFAMode TFA;
            public string[] AutorizedExtensions;
        }

        internal Guid IssueExtendToken(StoredMessage message)
        {
            var token = Guid.NewGuid();
            extendTokens[token] = message.MsgGuid;
            return token;
        }

        public ExtendMessageLiveAnswer ExtendMessageLive(ExtendMessageLiveTimeArgs args)
        {
            var handShake = handShakes.Get(args.CryptedHandShakeID);
            var id = DecryptGuid(handShake, args.CryptedMessageId);
            var token = DecryptGuid(handShake, args.CryptedExtendMessageToken);
            if (!((ICollection<KeyValuePair<Guid, Guid>>)extendTokens).Remove(new KeyValuePair<Guid, Guid>(token, id)))
                throw new UnauthorizedAccessException("Unknown extend token");
            var message = Messages[id];
            lock (message)
                message.ExpireOn += lives.GetOrAdd(id, message.ExpireOn - message.CreatedDate);
            return new ExtendMessageLiveAnswer() { Status = 200 };
        }

        public DeleteMessageAnswer DeleteMessage(DeleteMessageArgs args)
        {
            var account = Authorize(args.CryptedHandShakeID, args.AccessKey, args.Serial, args.User, out var handShake);
            var trackingId = DecryptGuid(handShake, args.CryptedTrackingId);
            var message = Messages.Values.FirstOrDefault(m => m.Serial == account.Serial && m.TrackingID == trackingId) ?? throw new KeyNotFoundException("Unknown tracking id");
            Messages.TryRemove(message.MsgGuid, out _);
            return new DeleteMessageAnswer() { Status = 200 };
        }

        /// <summary>
        /// Keeps a reply envelope and hands back its link: a random key and IV, and the reply id encrypted with them.
        /// </summary>
        public GetEnveloppeAnswer GetEnveloppe(GetEnveloppeArgs args)
        {
            var account = Authorize(args.CryptedHandShakeID, args.AccessKey, args.Serial, args.User, out var handShake);
            var envelope = new Envelope()
            {
                Serial = account.Serial,
                Destination = Decrypt(handShake, args.Destination),
                Subject = Decrypt(handShake, args.Subject),
                CultureID = Decrypt(handShake, args.CultureID),
                MaxOpenTime = int.Parse(Decrypt(handShake, args.MaxOpenTime)),
                ExpirationHours = int.Parse(Decrypt(handShake, args.MaxExpirationDelais)),
                CallBackParameters = args.CallBackParameters == null ? null : Decrypt(handShake, args.CallBackParameters),
                AutorizedExtensions = args.AutorizedExtension?.Select(e => Decrypt(handShake, e)).ToArray(),
                TFA = args.TFA,
                TFAContact = args.CryptedTFAContact == null ? null : Decrypt(handShake, args.CryptedTFAContact),
                ReplyToAPI = args.ReplyToAPI,
                NotifyWhenRead = args.NotifyWhenRead
            };
            Envelopes[envelope.RepId] = envelope;
            var key = CryptoHelper.GenerateSecureRandomByteArray(32);
            var iv = CryptoHelper.GenerateSecureRandomByteArray(16);
            var repEmail = CryptoHelper.EncryptBinary(envelope.RepId.ToByteArray(), key, iv, PaddingMode.PKCS7);
            var url = string.Format("{0}/reply?k={1}&riv={2}&repemail={3}", new Uri(config.ReadUrl).GetLeftPart(UriPartial.Authority),
                Uri.EscapeDataString(Convert.ToBase64String(key)), Uri.EscapeDataString(Convert.ToBase64String(iv)), Uri.EscapeDataString(Convert.ToBase64String(repEmail)));
            return new GetEnveloppeAnswer() { Status = 200, URL = Encrypt(handShake, url) };
        }

        /// <summary>
        /// Marks a reply envelope registered, as the reader does when it opens a message sent with its id.
        /// </summary>
        public RegisterReplyAnswer RegisterReply(RegisterReplyArgs args)
        {
            if (!Envelopes.TryGetValue(args.ReplyID, out var envelope))
                return new RegisterReplyAnswer() { Status = 404, Data = "Unknown reply id" };
            envelope.Registered = true;
            return new RegisterReplyAnswer() { Status = 200 };
        }

        public TraceAnswerResponse Trace(TraceArgs args)
        {
            var text = Decrypt(handShakes.Get(args.CryptedHandShakeID), args.Content);
            lock (Traces)
                Traces.Add(text);
            return new TraceAnswerResponse() { Status = 200 };
        }

        /// <summary>
        /// The log of one of the account's messages, found by its id or else by its tracking id.
        /// </summary>
        public GetMessageLogAnswer GetMessageLog(GetMessageLogArgs args)
        {
            var account = Authorize(args.CryptedHandShakeID, args.AccessKey, args.Serial, args.User, out var handShake);
            var id = DecryptGuid(handShake, args.MessageID);
            var trackingId = DecryptGuid(handShake, args.TrackingID);
            var message = Messages.Values.FirstOrDefault(m => m.Serial == account.Serial && (id != Guid.Empty ? m.MsgGuid == id : m.TrackingID == trackingId))
                ?? throw new KeyNotFoundException("Unknown message");
            return new GetMessageLogAnswer() { Status = 200, CryptedLog = Encrypt(handShake, SerializationHelper.SerializeToJson(new List<MessageLog> { Log(message, account) })) };
        }

        /// <summary>
        /// The logs of the account's messages sent between From and To.
        /// </summary>
        public GetLogsAnswer GetLogs(GetLogsArgs args)
        {
            var account = Authorize(args.CryptedHandShakeID, args.AccessKey, args.Serial, args.User, out var handShake);
            var logs = Messages.Values.Where(m => m.Serial == account.Serial && m.CreatedDate >= args.From && m.CreatedDate <= args.To)
                .OrderBy(m => m.CreatedDate).Select(m => Log(m, account)).ToList();
            return new GetLogsAnswer() { Status = 200, CryptedLogs = Encrypt(handShake, SerializationHelper.SerializeToJson(logs)) };
        }

        private static MessageLog Log(StoredMessage message, StandInConfig.Account account)
        {
            List<DateTime> opens;
            lock (message)
                opens = message.Opens.ToList();
            return new MessageLog(message.CreatedDate, opens.Count > 0 ? opens.Last() : message.CreatedDate, message.Email ?? message.Phone, message.Subject, default(LogOpenStatus))
            {
                OpenTime = opens.Count,
                FromEmailAddress = account.Email,
                TrackingId = message.TrackingID,
                LogFiles = message.Files.Select(f => new MessageLogFile() { FileName = f.RealFileName, CreatedDate = f.CreatedTime, LastUpdate = f.CreatedTime, Hash = f.SHA512, FileSize = f.FileSize, TotalPart = f.TotalParts }).ToList(),
                Activities = opens.Select(date => new MessageLogActivity() { Date = date }).ToList()
            };
        }
    }
}
