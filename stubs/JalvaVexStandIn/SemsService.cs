// Stand-in for the remote SEMS service: keeps a key half of each message, hands the key halves back
// for a link and writes each mail it is asked to send into the outbox folder.
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using ZenvaTor.SEMS.JalvaVex;

namespace JalvaVexStandIn
{
    public class SemsService
    {
        private readonly StandInConfig config;
        private readonly HandShakes handShakes;
        private readonly Service0217 service;

        public SemsService(StandInConfig config, HandShakes handShakes, Service0217 service)
        {
            this.config = config;
            this.handShakes = handShakes;
            this.service = service;
        }

        private Service0217.StoredMessage BySems(Guid sems)
        {
            return service.Messages.Values.FirstOrDefault(m => m.SEMSID == sems) ?? throw new System.Collections.Generic.KeyNotFoundException("Unknown SEMS id");
        }

        public Answer SetAB42(SetAB42Args args)
        {
            var handShake = handShakes.Get(args.CryptedHandShakeID);
            BySems(args.SEMSID).A42B = Service0217.Decrypt(handShake, args.CryptedA42B);
            return new Answer() { Status = 200 };
        }

        /// <summary>
        /// Puts the final link, encrypted with the send's own handshake, in place of the placeholder and writes the mail.
        /// </summary>
        public Answer SEND(SENDArgs args)
        {
            handShakes.Get(args.CryptedHandShakeID);
            var message = BySems(args.SEMS);
            var sendHandShake = handShakes.Get(message.HandShakeID);
            var mail = ZenvaTor.Helpers.SerializationHelper.DeserializeFromJson<SEMail>(args.Mail);
            var url = Service0217.Decrypt(sendHandShake, mail.URL);
            var body = Service0217.Decrypt(sendHandShake, mail.Body).Replace(message.CryptedUrl, url);
            Directory.CreateDirectory(config.Outbox);
            File.WriteAllText(Path.Combine(config.Outbox, args.SEMS + ".html"), "To: " + mail.Email + "\nSubject: " + mail.Subject + "\n\n" + body);
            return new Answer() { Status = 200 };
        }

        /// <summary>
        /// Hands back the message id, cpart and both key halves when the link's values are the ones issued.
        /// </summary>
        public GetKeysAnswer GetKeys(GetKeysArgs args)
        {
            var handShake = handShakes.Get(args.CryptedHandShakeID);
            var message = BySems(args.SEMS);
            if (message.MsgId != args.MsgId || message.Cpart != args.Cpart || !Guid.TryParse(args.P2, out var p2) || p2 != message.P2 || !Guid.TryParse(args.Niv, out var niv) || niv != message.NIv)
                throw new UnauthorizedAccessException("Link refused");
            byte[] a1;
            using (var rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(message.RsaPrivateKey);
                try { a1 = rsa.Decrypt(Convert.FromBase64String(args.A41RSA), true); }
                catch (Exception) { throw new UnauthorizedAccessException("Link refused"); }
            }
            return new GetKeysAnswer()
            {
                Status = 200,
                MsgId = ZenvaTor.Helpers.HandShakeHelper.EncryptBinaryToB64(handShake, message.MsgGuid.ToByteArray()),
                Cpart = ZenvaTor.Helpers.HandShakeHelper.EncryptBinaryToB64(handShake, Guid.Parse(message.Cpart).ToByteArray()),
                CA42B = Service0217.Encrypt(handShake, message.A42B),
                CA41 = Service0217.Encrypt(handShake, Convert.ToBase64String(a1))
            };
        }
    }
}
