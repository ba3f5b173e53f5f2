using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Kems;
using Org.BouncyCastle.Crypto.Modes;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Crypto.Signers;
using Org.BouncyCastle.Security;
using System;
using System.Text;

namespace ZenvaTor.Helpers
{
    /// <summary>
    /// ML-DSA-87 verification, ML-KEM-1024 encapsulation, HKDF key derivation and AES-256-GCM, all
    /// built on BouncyCastle.
    /// </summary>
    internal static class PostQuantumCryptoHelper
    {
        #region Constants

        // Fixed sizes for ML-DSA-87 / ML-KEM-1024 and AES-256-GCM (from BouncyCastle encodings)
        public const int MLDsa87PublicKeySize = 2592;
        public const int MLDsa87SignatureSize = 4627;

        public const int MLKem1024PublicKeySize = 1568;
        public const int MLKem1024CipherTextSize = 1568;
        /// <summary>
        /// Also the length of the HKDF-derived AES key, so the shared secret and the AES key are
        /// both 32 bytes.
        /// </summary>
        public const int MLKemSharedSecretSize = 32; // AES-256 master key length

        private const int NonceSize = 12;
        private const int TagSize = 16;

        // Domain-separation info for HKDF derivation of the AES key
        private const string MLKemHkdfInfo = "JalvaVex-PQ-AES256-v1";

        /// <summary>
        /// Both sides must use the same label, since any change to this text changes every derived
        /// key.
        /// </summary>
        private static readonly byte[] _mlKemHkdfInfo = Encoding.UTF8.GetBytes(MLKemHkdfInfo);
        /// <summary>
        /// One shared generator supplies every GCM nonce.
        /// </summary>
        private static readonly SecureRandom _secureRandom = new SecureRandom();

        #endregion Constants

        #region ML-DSA-87 signature verification

        /// <summary>
        /// Verifies an ML-DSA-87 signature over data using the supplied public key.
        /// </summary>
        /// <param name="data">Canonical digest bytes (the signed content)</param>
        /// <param name="signature">Raw ML-DSA-87 signature bytes (4627)</param>
        /// <param name="publicKey">Raw ML-DSA-87 public key bytes (2592)</param>
        /// <returns>True if the signature is valid against that public key</returns>
        public static bool VerifyMLDsa87Signature(byte[] data, byte[] signature, byte[] publicKey)
        {
            // Any exception, such as a malformed key, a null argument or a bad signature length,
            // yields false. A bad key therefore cannot be told apart from a bad signature.
            try
            {
                var pubKey = MLDsaPublicKeyParameters.FromEncoding(MLDsaParameters.ml_dsa_87, publicKey);

                var verifier = new MLDsaSigner(MLDsaParameters.ml_dsa_87, false);
                // false puts the signer in verification mode.
                verifier.Init(false, pubKey);
                // The whole data array is the signed content. It must be exactly the bytes the
                // signer used.
                verifier.BlockUpdate(data, 0, data.Length);

                return verifier.VerifySignature(signature);
            }
            catch
            {
                return false;
            }
        }

        #endregion ML-DSA-87 signature verification

        #region ML-KEM-1024 encapsulation

        /// <summary>
        /// ML-KEM-1024 encapsulation: produces a ciphertext and a shared secret that only the
        /// receiver (holder of the ML-KEM private key) can recover.
        /// </summary>
        /// <param name="mlKemPublicKey">Raw ML-KEM-1024 public key bytes (1568)</param>
        /// <param name="sharedSecret">Output 32-byte shared secret (RAM-only material)</param>
        /// <returns>Raw ML-KEM-1024 ciphertext bytes (1568)</returns>
        public static byte[] MLKemEncapsulate(byte[] mlKemPublicKey, out byte[] sharedSecret)
        {
            // Unlike verification, a malformed public key throws to the caller here.
            var pubKey = MLKemPublicKeyParameters.FromEncoding(MLKemParameters.ml_kem_1024, mlKemPublicKey);

            var encapsulator = new MLKemEncapsulator(MLKemParameters.ml_kem_1024);
            encapsulator.Init(pubKey);

            // The lengths come from the encapsulator, 1568 and 32 bytes for ML-KEM-1024, matching
            // the constants above.
            var cipherText = new byte[encapsulator.EncapsulationLength];
            sharedSecret = new byte[encapsulator.SecretLength];

            encapsulator.Encapsulate(cipherText, 0, cipherText.Length, sharedSecret, 0, sharedSecret.Length);

            return cipherText;
        }

        #endregion ML-KEM-1024 encapsulation

        #region HKDF key derivation

        /// <summary>
        /// Derives the 32-byte AES-256 key from the ML-KEM shared secret using HKDF
        /// (SHA-512) with a domain-separation info label and the per-envelope salt.
        /// Key material stays RAM-only — never persisted.
        /// </summary>
        /// <param name="sharedSecret">32-byte ML-KEM shared secret</param>
        /// <param name="salt">Per-envelope random salt</param>
        /// <returns>32-byte AES-256 key</returns>
        public static byte[] DeriveAes256KeyFromMLKemSecret(byte[] sharedSecret, byte[] salt)
        {
            // The input must be exactly 32 bytes, so a truncated or padded secret is rejected
            // before derivation.
            if (sharedSecret == null || sharedSecret.Length != MLKemSharedSecretSize)
                throw new ArgumentException("The ML-KEM shared secret must be 32 bytes", nameof(sharedSecret));

            if (salt == null || salt.Length == 0)
                throw new ArgumentException("The HKDF salt is required", nameof(salt));

            // HKDF extracts with the salt, then expands with the info label. 32 bytes of output is
            // well within the SHA-512 expand limit of 255 × 64 bytes.
            var hkdf = new HkdfBytesGenerator(new Org.BouncyCastle.Crypto.Digests.Sha512Digest());
            hkdf.Init(new HkdfParameters(sharedSecret, salt, _mlKemHkdfInfo));

            var derivedKey = new byte[MLKemSharedSecretSize];
            hkdf.GenerateBytes(derivedKey, 0, derivedKey.Length);

            return derivedKey;
        }

        #endregion HKDF key derivation

        #region AES-256-GCM

        /// <summary>
        /// Encrypts a payload with AES-256-GCM using the supplied master key.
        /// The key material stays RAM-only — never persisted.
        /// The output buffer carries the nonce followed by the ciphertext + auth tag:
        /// buffer = nonce (12) || ciphertext || tag (16).
        /// </summary>
        /// <param name="plaintext">Data to encrypt</param>
        /// <param name="key">AES master key (32 bytes = AES-256)</param>
        /// <param name="associatedData">Optional AAD (authenticated but not encrypted)</param>
        /// <returns>nonce || ciphertext || tag</returns>
        public static byte[] EncryptAesGcm(byte[] plaintext, byte[] key, byte[] associatedData = null)
        {
            // Each call draws a fresh random 12-byte nonce. Reusing a nonce under the same key
            // breaks both GCM confidentiality and authenticity.
            var nonce = new byte[NonceSize];
            _secureRandom.NextBytes(nonce);

            var cipher = new GcmBlockCipher(new AesEngine());
            // The tag length is given in bits: 16 × 8 = 128. A null associatedData means no AAD.
            var parameters = new AeadParameters(new KeyParameter(key), TagSize * 8, nonce, associatedData);
            cipher.Init(true, parameters);

            // The output is the plaintext length plus the 16-byte tag. For example, 100 bytes
            // gives 116, and the final result is 128 bytes with the nonce.
            var outputSize = cipher.GetOutputSize(plaintext.Length);
            var outputBuffer = new byte[outputSize];
            var processed = cipher.ProcessBytes(plaintext, 0, plaintext.Length, outputBuffer, 0);
            cipher.DoFinal(outputBuffer, processed);

            var result = new byte[NonceSize + outputBuffer.Length];
            Buffer.BlockCopy(nonce, 0, result, 0, NonceSize);
            Buffer.BlockCopy(outputBuffer, 0, result, NonceSize, outputBuffer.Length);

            return result;
        }

        /// <summary>
        /// Decrypts a payload produced by <see cref="EncryptAesGcm"/>.
        /// Expects buffer = nonce (12) || ciphertext || tag (16).
        /// </summary>
        /// <param name="ciphertextWithNonce">nonce || ciphertext || tag buffer</param>
        /// <param name="key">AES master key (32 bytes = AES-256)</param>
        /// <param name="associatedData">Optional AAD used during encryption</param>
        /// <returns>Decrypted plaintext</returns>
        public static byte[] DecryptAesGcm(byte[] ciphertextWithNonce, byte[] key, byte[] associatedData = null)
        {
            // A buffer shorter than 12 bytes throws here.
            var nonce = new byte[NonceSize];
            Buffer.BlockCopy(ciphertextWithNonce, 0, nonce, 0, NonceSize);

            var cipherLength = ciphertextWithNonce.Length - NonceSize;
            var cipherBytes = new byte[cipherLength];
            Buffer.BlockCopy(ciphertextWithNonce, NonceSize, cipherBytes, 0, cipherLength);

            var cipher = new GcmBlockCipher(new AesEngine());
            var parameters = new AeadParameters(new KeyParameter(key), TagSize * 8, nonce, associatedData);
            cipher.Init(false, parameters);

            // The output is the ciphertext length minus the 16-byte tag.
            var outputSize = cipher.GetOutputSize(cipherBytes.Length);
            var outputBuffer = new byte[outputSize];
            var processed = cipher.ProcessBytes(cipherBytes, 0, cipherBytes.Length, outputBuffer, 0);
            // DoFinal checks the tag. A wrong key, nonce or AAD, or any altered byte, throws
            // InvalidCipherTextException, and no plaintext is returned.
            cipher.DoFinal(outputBuffer, processed);

            return outputBuffer;
        }

        #endregion AES-256-GCM
    }
}
