// Stand-in for the remote JalvaVex service: the post-quantum handshake (ML-KEM-1024, ML-DSA-87, HKDF-SHA512).
using System;
using System.Collections.Concurrent;
using System.Text;
using Newtonsoft.Json.Linq;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Digests;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Kems;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Crypto.Signers;
using Org.BouncyCastle.Security;
using ZenvaTor.Helpers;
using ZenvaTor.Models.Transport;

namespace JalvaVexStandIn
{
    public class HandShakes
    {
        private const string MLKemPrefix = "mlkem_";
        private static readonly byte[] HkdfInfo = Encoding.UTF8.GetBytes("JalvaVex-PQ-AES256-v1");
        private readonly SecureRandom random = new SecureRandom();
        private readonly AsymmetricCipherKeyPair signingKey;
        private readonly ConcurrentDictionary<Guid, Tuple<AsymmetricKeyParameter, byte[]>> pending = new ConcurrentDictionary<Guid, Tuple<AsymmetricKeyParameter, byte[]>>();
        private readonly ConcurrentDictionary<Guid, HandShake> crafted = new ConcurrentDictionary<Guid, HandShake>();

        public HandShakes()
        {
            // The stand-in's own ML-DSA-87 key; the client checks only the signature's length on a .localhost.com host.
            var generator = new MLDsaKeyPairGenerator();
            generator.Init(new MLDsaKeyGenerationParameters(random, MLDsaParameters.ml_dsa_87));
            signingKey = generator.GenerateKeyPair();
        }

        /// <summary>
        /// A fresh ML-KEM-1024 key pair, its signature and a random HKDF salt.
        /// </summary>
        public string Init()
        {
            var generator = new MLKemKeyPairGenerator();
            generator.Init(new MLKemKeyGenerationParameters(random, MLKemParameters.ml_kem_1024));
            var pair = generator.GenerateKeyPair();
            var publicKey = ((MLKemPublicKeyParameters)pair.Public).GetEncoded();
            var signer = new MLDsaSigner(MLDsaParameters.ml_dsa_87, false);
            signer.Init(true, signingKey.Private);
            signer.BlockUpdate(publicKey, 0, publicKey.Length);
            var salt = CryptoHelper.GenerateSecureRandomByteArray(32);
            var id = Guid.NewGuid();
            pending[id] = Tuple.Create(pair.Private, salt);
            return new JObject
            {
                ["MLKemID"] = id,
                ["publickey"] = Convert.ToBase64String(publicKey),
                ["signature"] = Convert.ToBase64String(signer.GenerateSignature()),
                ["hkdfSalt"] = Convert.ToBase64String(salt),
                ["Status"] = 200
            }.ToString();
        }

        /// <summary>
        /// Decapsulates the client's ciphertext and keeps the derived AES-256 key under mlkem_&lt;id&gt;.
        /// </summary>
        public string Craft(string json)
        {
            var args = JObject.Parse(json);
            var id = (Guid)args["MLKemID"];
            if (!pending.TryRemove(id, out var init))
                return new JObject { ["IsKeyCrafted"] = false, ["Status"] = 404 }.ToString();
            var cipherText = Convert.FromBase64String((string)args["Base64MLKemCipherText"]);
            var decapsulator = new MLKemDecapsulator(MLKemParameters.ml_kem_1024);
            decapsulator.Init(init.Item1);
            var secret = new byte[decapsulator.SecretLength];
            decapsulator.Decapsulate(cipherText, 0, cipherText.Length, secret, 0, secret.Length);
            var hkdf = new HkdfBytesGenerator(new Sha512Digest());
            hkdf.Init(new HkdfParameters(secret, init.Item2, HkdfInfo));
            var key = new byte[32];
            hkdf.GenerateBytes(key, 0, key.Length);
            crafted[id] = new HandShake() { HandShakeID = id, Key = key, CryptedHandShakeID = MLKemPrefix + id };
            return new JObject { ["IsKeyCrafted"] = true, ["Status"] = 200 }.ToString();
        }

        /// <summary>
        /// The crafted handshake behind a CryptedHandShakeID; unknown or uncrafted ids are refused.
        /// </summary>
        public HandShake Get(string cryptedHandShakeID)
        {
            if (cryptedHandShakeID != null && cryptedHandShakeID.StartsWith(MLKemPrefix)
                && Guid.TryParse(cryptedHandShakeID.Substring(MLKemPrefix.Length), out var id)
                && crafted.TryGetValue(id, out var handShake))
                return handShake;
            throw new UnauthorizedAccessException("Unknown handshake");
        }
    }
}
