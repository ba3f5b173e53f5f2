using System;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Win32;
using ZenvaTor.Models.Contract;
using ZenvaTor.Models.Transport;
using ZenvaTor.JalvaVex;

namespace ZenvaTor.Helpers
{
    /// <summary>
    /// Client side of the ML-KEM handshake with the service, plus AES-256-GCM helpers keyed by the
    /// session key it yields. Every encrypt and decrypt helper here passes null as the third
    /// argument, so data encrypted with one helper decrypts with its matching counterpart under the
    /// same HandShake.
    /// </summary>
    public static class HandShakeHelper
    {
        // Routes relative to the server domain root.
        private const string HandShakeRoute = "api/0325/HandShake";
        private const string HandShakeCraftRoute = "api/0325/HandShake/craft";
        /// <summary>
        /// Prefixed to the session Guid to form CryptedHandShakeID, e.g. "mlkem_" followed by the
        /// 36-character Guid text.
        /// </summary>
        private const string MLKemPrefix = "mlkem_";

        /// <summary>
        /// Blocks the caller until both PUT calls finish, each bounded by the one-minute client
        /// timeout. It never returns null: every failure path in the handshake throws.
        /// </summary>
        public static HandShake GenerateHandShakeKey<T>(IEndPointConfiguration endPointConfig) where T : class
        {
            // The handshake runs on the server domain root, which is resolved from the endpoint configuration.
            var domainUri = EndPointHelper.GetDomainUri<T>(endPointConfig);
            if (string.IsNullOrEmpty(domainUri))
                throw new InvalidOperationException("Unable to resolve the server domain from the endpoint configuration.");

            // The awaits inside use ConfigureAwait(false), so blocking on GetResult here does not
            // wait on the caller's own synchronization context.
            return GenerateMLKemHandShakeAsync(domainUri).GetAwaiter().GetResult();
        }

        /// <summary>
        /// True only when the host name ends in ".localhost.com" and every address DNS returns for
        /// it is a loopback address. Any failure to parse or resolve gives false.
        /// </summary>
        private static bool IsLocalHost(string root)
        {
            if (string.IsNullOrEmpty(root)) return false;
            try
            {
                // Uri throws on a relative or malformed root; the catch below turns that into
                // false.
                var host = new Uri(root).Host;
                // The development path holds only for a host that resolves to this machine alone.
                return host.EndsWith(".localhost.com", StringComparison.OrdinalIgnoreCase)
                    && Array.TrueForAll(Dns.GetHostAddresses(host), IPAddress.IsLoopback);
            }
            catch
            {
                // Also covers DNS lookup failures, so a host that cannot be resolved counts as
                // non-local.
                return false;
            }
        }

        /// <summary>
        /// Post-quantum handshake (ML-KEM-1024, FIPS 203). The client encapsulates a ciphertext against the
        /// server's ML-KEM public key; the service decapsulates it and HKDF-derives the AES-256 session key.
        /// The KEM shared secret and the AES key are never transmitted.
        /// </summary>
        private static async Task<HandShake> GenerateMLKemHandShakeAsync(string root)
        {
            // One client serves both PUT calls. It is disposed before the HandShake is returned,
            // so the key does not depend on the connection.
            using (var client = CreateClient())
            {
                // 1) Init the ML-KEM session, get the service public key + HKDF salt.
                var init = await PutJsonAsync<InitHandShakeAnswer>(client, root + HandShakeRoute, "{}").ConfigureAwait(false);
                // Status is a field in the JSON body, checked on top of the HTTP status that
                // PutJsonAsync has already checked.
                if (init == null || init.Status != 200)
                    throw new InvalidOperationException($"Post-quantum handshake init failed (status {(init == null ? "null" : init.Status.ToString())}).");
                // Empty values are rejected here because FromBase64String would turn them into
                // empty arrays instead of failing.
                if (string.IsNullOrEmpty(init.publickey) || string.IsNullOrEmpty(init.signature) || string.IsNullOrEmpty(init.hkdfSalt))
                    throw new InvalidOperationException("Post-quantum handshake init response is missing publickey, signature or hkdfSalt.");

                var publicKey = Convert.FromBase64String(init.publickey);   // ML-KEM-1024 public key (1568)
                var signature = Convert.FromBase64String(init.signature);   // Signature over the public key (ML-DSA-87: 4627)
                var hkdfSalt = Convert.FromBase64String(init.hkdfSalt);

                // Lengths are checked before signature verification, so a truncated or oversized
                // value fails with a message that names the expected size.
                if (publicKey.Length != PostQuantumCryptoHelper.MLKem1024PublicKeySize)
                    throw new InvalidOperationException($"Server ML-KEM-1024 public key has wrong length: expected {PostQuantumCryptoHelper.MLKem1024PublicKeySize}, got {publicKey.Length}.");

                if (signature.Length != PostQuantumCryptoHelper.MLDsa87SignatureSize)
                    throw new InvalidOperationException($"Server ML-DSA-87 signature has wrong length: expected {PostQuantumCryptoHelper.MLDsa87SignatureSize}, got {signature.Length}.");

                // Verify the pinned master public key signature against the dynamic server key (public-key certificate pinning).
                if (!IsLocalHost(root) && !PostQuantumCryptoHelper.VerifyMLDsa87Signature(publicKey, signature, MLKemPinnedKey.GetPublicKey()))
                    throw new CryptographicException("Invalid ML-DSA-87 signature on server ML-KEM public key. Certificate pinning failed (MITM or outdated pinned master key).");

                // 2) Encapsulate against the public key (FIPS 203) and derive the AES key locally.
                var cipherText = PostQuantumCryptoHelper.MLKemEncapsulate(publicKey, out var sharedSecret);
                // HKDF uses the server-supplied salt. The service must apply the same salt and
                // derivation to reach the same AES key.
                var aesKey = PostQuantumCryptoHelper.DeriveAes256KeyFromMLKemSecret(sharedSecret, hkdfSalt);

                // 3) Send the ciphertext; the service replies with the crafted marker only.
                var cipherJson = SerializationHelper.SerializeToJson(new CraftKeyHandShakeArgs()
                {
                    MLKemID = init.MLKemID,
                    Base64MLKemCipherText = Convert.ToBase64String(cipherText)
                });

                // The ciphertext is tied to this session by MLKemID from the init answer, so the
                // craft call must follow the init in the same handshake.
                var craft = await PutJsonAsync<CraftKeyHandShakeAnswer>(client, root + HandShakeCraftRoute, cipherJson).ConfigureAwait(false);
                // A 200 status with IsKeyCrafted false still counts as a failure.
                if (craft == null || craft.Status != 200 || !craft.IsKeyCrafted)
                    throw new InvalidOperationException($"Post-quantum key craft failed (status {(craft == null ? "null" : craft.Status.ToString())}, IsKeyCrafted {(craft == null ? "null" : craft.IsKeyCrafted.ToString())}).");

                // 4) Both sides hold an identical AES-256-GCM key.
                return new HandShake()
                {
                    HandShakeID = init.MLKemID,
                    Key = aesKey,
                    CryptedHandShakeID = MLKemPrefix + init.MLKemID.ToString(),
                    FilesAndBodyKey = CryptoHelper.GenerateSecureRandomByteArray(32),
                    FilesAndBodyIV = CryptoHelper.GenerateSecureRandomByteArray(16)
                };
            }
        }

        // Handshake REST payload shapes.
        private class InitHandShakeAnswer
        {
            public Guid MLKemID { get; set; }
            public string publickey { get; set; }
            public string signature { get; set; }
            public string hkdfSalt { get; set; }
            public int Status { get; set; }
        }

        /// <summary>
        /// Serialized as the body of the craft PUT, alongside the init session ID.
        /// </summary>
        private class CraftKeyHandShakeArgs
        {
            public Guid MLKemID { get; set; }
            public string Base64MLKemCipherText { get; set; }
        }

        private class CraftKeyHandShakeAnswer
        {
            public bool IsKeyCrafted { get; set; }
            public int Status { get; set; }
        }

        /// <summary>
        /// Builds an HttpClient on the system proxy settings with TLS 1.2 enforced.
        /// </summary>
        private static HttpClient CreateClient()
        {
            // This is a process-wide static, so it limits every ServicePointManager-based
            // connection in the process to TLS 1.2, not only this client.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            var handler = new HttpClientHandler();
            try
            {
                // Uses the proxy from the OS settings and sends the default credentials to it, for
                // proxies that require authentication.
                var proxy = WebRequest.GetSystemWebProxy();
                if (proxy != null)
                {
                    handler.Proxy = proxy;
                    handler.UseProxy = true;
                    handler.UseDefaultCredentials = true;
                }
            }
            catch
            {
                // Keep the default system proxy behaviour when the system proxy resolution is not available.
            }

            // The timeout applies to each request. When it expires, PutAsync throws
            // TaskCanceledException.
            return new HttpClient(handler)
            {
                Timeout = TimeSpan.FromMinutes(1)
            };
        }

        /// <summary>
        /// PUT a JSON body to the service and deserialize the answer.
        /// The init call sends an empty JSON object; the craft call sends the ciphertext only.
        /// </summary>
        private static async Task<TResult> PutJsonAsync<TResult>(HttpClient client, string url, string jsonBody)
        {
            using (var content = new StringContent(jsonBody, Encoding.UTF8, "application/json"))
            {
                // Force the JSON charset for both the init call and the craft body.
                content.Headers.ContentType.CharSet = "UTF-8";

                using (var response = await client.PutAsync(url, content).ConfigureAwait(false))
                {
                    // The body is read before the status check so that the service's error text
                    // ends up in the exception message.
                    var payload = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    if (!response.IsSuccessStatusCode)
                        throw new InvalidOperationException($"Handshake request to {url} failed: HTTP {(int)response.StatusCode}. {payload}");

                    return SerializationHelper.DeserializeFromJson<TResult>(payload);
                }
            }
        }

        /// <summary>
        /// Encrypts a string AND Crypt it in Base64 => Use it to crypt a value before sending to server with the PQ AES-256-GCM key
        /// </summary>
        /// <param name="hand">Hand shake object</param>
        /// <param name="plainText">The string you want to encrypt</param>
        /// <returns>A B64 string of the value.</returns>
        public static string EncryptStringToB64(HandShake hand, string plainText)
        {
            // A null plainText throws ArgumentNullException from GetBytes before any encryption
            // takes place.
            return Convert.ToBase64String(PostQuantumCryptoHelper.EncryptAesGcm(Encoding.UTF8.GetBytes(plainText), hand.Key, null));
        }

        /// <summary>
        /// Encrypt a binary value with the PQ AES-256-GCM key.
        /// </summary>
        /// <param name="hand">Hand shake object</param>
        /// <param name="binary">The binary value to crypt</param>
        /// <returns>Crypted binary</returns>
        public static byte[] EncryptBinary(HandShake hand, byte[] binary)
        {
            // The output is the envelope that DecryptBinaryFromBytes accepts back with the same
            // key.
            return PostQuantumCryptoHelper.EncryptAesGcm(binary, hand.Key, null);
        }

        /// <summary>
        /// Encrypt a string with the PQ AES-256-GCM key.
        /// </summary>
        /// <param name="hand">Hand shake object</param>
        /// <param name="plainText">The string to crypt</param>
        /// <returns>Crypted string byte array</returns>
        public static byte[] EncryptStringToBytes(HandShake hand, string plainText)
        {
            return PostQuantumCryptoHelper.EncryptAesGcm(Encoding.UTF8.GetBytes(plainText), hand.Key, null);
        }

        /// <summary>
        /// Encrypt a binary value AND convert the binary to a B64 string.
        /// </summary>
        /// <param name="hand">Hand shake object</param>
        /// <param name="binary">Binary array to crypt</param>
        /// <returns>Crypted B64 value</returns>
        public static string EncryptBinaryToB64(HandShake hand, byte[] binary)
        {
            return Convert.ToBase64String(PostQuantumCryptoHelper.EncryptAesGcm(binary, hand.Key, null));
        }

        /// <summary>
        /// Decrypt an AES-256-GCM envelope saved as a base64 string.
        /// </summary>
        /// <param name="hand">Hand shake object</param>
        /// <param name="b64">The base64 string to decrypt</param>
        /// <returns>Decrypted string</returns>
        public static string DecryptStringFromBase64(HandShake hand, string b64)
        {
            // Bad base64 throws FormatException. Decryption errors are not caught here.
            return Encoding.UTF8.GetString(PostQuantumCryptoHelper.DecryptAesGcm(Convert.FromBase64String(b64), hand.Key, null));
        }

        /// <summary>
        /// Decrypt an AES-256-GCM envelope saved as bytes.
        /// </summary>
        /// <param name="hand">Hand shake object</param>
        /// <param name="cipher">Bytes Array of the crypted value</param>
        /// <returns>String decrypted</returns>
        public static string DecryptStringFromBytes(HandShake hand, byte[] cipher)
        {
            return Encoding.UTF8.GetString(PostQuantumCryptoHelper.DecryptAesGcm(cipher, hand.Key, null));
        }

        /// <summary>
        /// Decrypt an AES-256-GCM envelope saved as bytes.
        /// </summary>
        /// <param name="hand">Hand shake object</param>
        /// <param name="cipher">Bytes Array of the crypted value</param>
        /// <returns>Decrypted binary</returns>
        public static byte[] DecryptBinaryFromBytes(HandShake hand, byte[] cipher)
        {
            return PostQuantumCryptoHelper.DecryptAesGcm(cipher, hand.Key, null);
        }
    }
}
