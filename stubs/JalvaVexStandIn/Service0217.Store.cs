// Part of the stand-in for the remote JalvaVex service: the 0217 operations for stored secrets (a key half and
// an IV kept per reference id), anti-phishing requests, shared chat links and user imports. State is kept in memory.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using ZenvaTor.Helpers;
using ZenvaTor.JalvaVex;
using ZenvaTor.Models.Entity;
using ZenvaTor.Models.Transport;

namespace JalvaVexStandIn
{
    public partial class Service0217
    {
        private readonly ConcurrentDictionary<Guid, StoredKey> storedKeys = new ConcurrentDictionary<Guid, StoredKey>();
        private readonly ConcurrentDictionary<Guid, Tuple<Guid, string>> phishingRequests = new ConcurrentDictionary<Guid, Tuple<Guid, string>>();

        /// <summary>
        /// Each chat link shared, decrypted, in the order received.
        /// </summary>
        public ConcurrentQueue<SharedChat> SharedChats { get; } = new ConcurrentQueue<SharedChat>();

        /// <summary>
        /// The users imported, decrypted, by serial.
        /// </summary>
        public ConcurrentDictionary<Guid, List<ImportContact>> Contacts { get; } = new ConcurrentDictionary<Guid, List<ImportContact>>();

        private class StoredKey
        {
            public Guid Serial, Part2;
            public byte[] Iv;
        }

        public class SharedChat
        {
            public Guid Serial;
            public string Coordonate, Link, CultureID;
            public ShareChatMode Mode;
        }

        private static StoreCryptoKeyAnswer KeyAnswer(HandShake handShake, Guid referenceID, StoredKey key) => new StoreCryptoKeyAnswer()
        {
            Status = 200,
            CryptedPart2Key = EncryptGuid(handShake, key.Part2),
            CryptedIv = HandShakeHelper.EncryptBinaryToB64(handShake, key.Iv),
            CryptedReferenceID = EncryptGuid(handShake, referenceID)
        };

        private StoredKey KeyOf(StandInConfig.Account account, HandShake handShake, string cryptedReferenceID, out Guid referenceID)
        {
            referenceID = DecryptGuid(handShake, cryptedReferenceID);
            return storedKeys.TryGetValue(referenceID, out var key) && key.Serial == account.Serial ? key : throw new KeyNotFoundException("Unknown reference");
        }

        /// <summary>
        /// A new key half and IV under a new reference id, kept for the caller's serial.
        /// </summary>
        public StoreCryptoKeyAnswer StoreCryptoKey(StoreCryptoKeyArgs args)
        {
            var account = Authorize(args.CryptedHandShakeID, args.AccessKey, args.Serial, args.User, out var handShake);
            var key = new StoredKey() { Serial = account.Serial, Part2 = new Guid(CryptoHelper.GenerateSecureRandomByteArray(16)), Iv = CryptoHelper.GenerateSecureRandomByteArray(16) };
            var referenceID = Guid.NewGuid();
            storedKeys[referenceID] = key;
            return KeyAnswer(handShake, referenceID, key);
        }

        public StoreCryptoKeyAnswer GetStoreCryptoKey(GetStoreCryptoKeyArgs args)
        {
            var account = Authorize(args.CryptedHandShakeID, args.AccessKey, args.Serial, args.User, out var handShake);
            var key = KeyOf(account, handShake, args.CryptedReferenceID, out var referenceID);
            return KeyAnswer(handShake, referenceID, key);
        }

        /// <summary>
        /// Deletes a stored key when the caller sends back its key half and IV.
        /// </summary>
        public CleanupKeyAnswer CleanupKey(CleanupKeyArgs args)
        {
            var account = Authorize(args.CryptedHandShakeID, args.AccessKey, args.Serial, args.User, out var handShake);
            var key = KeyOf(account, handShake, args.CryptedReferenceID, out var referenceID);
            if (DecryptGuid(handShake, args.CryptedPart2) != key.Part2 || !HandShakeHelper.DecryptBinaryFromBytes(handShake, Convert.FromBase64String(args.CryptedIV)).SequenceEqual(key.Iv))
                throw new UnauthorizedAccessException("Key refused");
            storedKeys.TryRemove(referenceID, out _);
            return new CleanupKeyAnswer() { Status = 200 };
        }

        /// <summary>
        /// Registers the MD5 of an e-mail body for the caller's serial under a new anti-phishing id.
        /// </summary>
        public CreateAntiPhishingRequestAnswer CreateAntiPhishingRequest(CreateAntiPhishingRequestArgs args)
        {
            var account = Authorize(args.CryptedHandShakeID, args.AccessKey, args.Serial, args.User, out var handShake);
            var id = Guid.NewGuid();
            phishingRequests[id] = Tuple.Create(account.Serial, Decrypt(handShake, args.MD5Content));
            return new CreateAntiPhishingRequestAnswer() { Status = 200, AntiPhishingID = EncryptGuid(handShake, id) };
        }

        /// <summary>
        /// Valid when the id was registered for this serial with the same body MD5, and the sender's MD5 is
        /// that of the serial's account e-mail.
        /// </summary>
        public bool IsRequestAntiPhishingIsValid(IsRequestAntiPhishingIsValidArgs args)
        {
            var handShake = handShakes.Get(args.CryptedHandShakeID);
            var account = config.Accounts.FirstOrDefault(a => a.Serial == args.Serial);
            return account != null && phishingRequests.TryGetValue(DecryptGuid(handShake, args.SEAPID), out var request) && request.Item1 == account.Serial
                && string.Equals(request.Item2, Decrypt(handShake, args.MD5Content), StringComparison.OrdinalIgnoreCase)
                && string.Equals(CryptoHelper.GetMD5HashOfString(account.Email), Decrypt(handShake, args.MD5From), StringComparison.OrdinalIgnoreCase);
        }

        public ShareChatAnswer ShareChat(ShareChatArgs args)
        {
            var account = Authorize(args.CryptedHandShakeID, args.AccessKey, args.Serial, args.User, out var handShake);
            SharedChats.Enqueue(new SharedChat()
            {
                Serial = account.Serial,
                Coordonate = Decrypt(handShake, args.CryptedCoordonate),
                Link = Decrypt(handShake, args.CryptedLink),
                Mode = args.ShareChatMode,
                CultureID = args.CultureID
            });
            return new ShareChatAnswer() { Status = 200 };
        }

        public SyncUsersAnswer SyncUsers(SyncUsersArgs args)
        {
            var account = Authorize(args.CryptedHandShakeID, args.AccessKey, args.Serial, args.User, out var handShake);
            var users = SerializationHelper.DeserializeFromJson<List<ImportContact>>(Decrypt(handShake, args.UserList));
            Contacts.AddOrUpdate(account.Serial, users, (serial, known) => known.Concat(users).ToList());
            return new SyncUsersAnswer() { Status = 200, Data = users.Count + " users imported" };
        }
    }
}
