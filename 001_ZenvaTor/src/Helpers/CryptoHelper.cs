using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using ZenvaTor.Models.Transport;

namespace ZenvaTor.Helpers
{
    /// <summary>
    /// Hashes, AES-CBC, RSA and the small byte tools used by the other helpers.
    /// Strings are always read and written as UTF-8, and hash strings are lowercase hex.
    /// </summary>
    public static class CryptoHelper
    {
        #region Hashes

        public static string GetSHA512HashOfString(string value)
        {
            return GetSHA512HashOfBytes(Encoding.UTF8.GetBytes(value));
        }

        public static string GetSHA512HashOfBytes(byte[] data)
        {
            using (var sha = SHA512.Create())
            {
                return ToHex(sha.ComputeHash(data));
            }
        }

        public static byte[] GetSHA512Bytes(string value)
        {
            using (var sha = SHA512.Create())
            {
                return sha.ComputeHash(Encoding.UTF8.GetBytes(value));
            }
        }

        /// <summary>
        /// SHA512 of the file content as hex, lowercase when lowerCase is true, uppercase otherwise.
        /// A missing or unreadable file throws.
        /// </summary>
        public static string GetSHA512OfFile(string path, bool lowerCase)
        {
            using (var sha = SHA512.Create())
            using (var stream = File.OpenRead(path))
            {
                var hash = ToHex(sha.ComputeHash(stream));
                return lowerCase ? hash : hash.ToUpperInvariant();
            }
        }

        public static string GetMD5HashOfString(string value)
        {
            return ToHex(GetMD5Bytes(value));
        }

        public static byte[] GetMD5Bytes(string value)
        {
            using (var md5 = MD5.Create())
            {
                return md5.ComputeHash(Encoding.UTF8.GetBytes(value));
            }
        }

        private static string ToHex(byte[] data)
        {
            var builder = new StringBuilder(data.Length * 2);
            foreach (var b in data)
            {
                builder.Append(b.ToString("x2"));
            }
            return builder.ToString();
        }

        #endregion

        #region Random and bytes

        public static byte[] GenerateSecureRandomByteArray(int length)
        {
            var data = new byte[length];
            using (var rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(data);
            }
            return data;
        }

        /// <summary>
        /// A fresh AES-256 key (32 bytes) and IV (16 bytes).
        /// </summary>
        public static Keys GenerateAESKeys()
        {
            return new Keys()
            {
                Base64Key = Convert.ToBase64String(GenerateSecureRandomByteArray(32)),
                Base64IV = Convert.ToBase64String(GenerateSecureRandomByteArray(16))
            };
        }

        public static byte[] ConcatByteArray(byte[] first, byte[] second)
        {
            var result = new byte[first.Length + second.Length];
            Buffer.BlockCopy(first, 0, result, 0, first.Length);
            Buffer.BlockCopy(second, 0, result, first.Length, second.Length);
            return result;
        }

        /// <summary>
        /// XOR of two arrays of the same length.
        /// </summary>
        public static byte[] BytesXor(byte[] first, byte[] second)
        {
            var result = new byte[first.Length];
            for (int i = 0; i < first.Length; i++)
            {
                result[i] = (byte)(first[i] ^ second[i]);
            }
            return result;
        }

        /// <summary>
        /// XORs data with a keystream of length bytes derived from the secret with PBKDF2
        /// (iterations rounds, salt = SHA512 of the secret). The keystream repeats when data is
        /// longer than length. The result has the length of data, and the same call on the result
        /// gives data back.
        /// </summary>
        public static byte[] AlterBinary(string secret, byte[] data, int iterations, int length)
        {
            byte[] keystream;
            using (var pbkdf2 = new Rfc2898DeriveBytes(secret, GetSHA512Bytes(secret), iterations))
            {
                keystream = pbkdf2.GetBytes(length);
            }

            var result = new byte[data.Length];
            for (int i = 0; i < data.Length; i++)
            {
                result[i] = (byte)(data[i] ^ keystream[i % length]);
            }
            return result;
        }

        /// <summary>
        /// AlterBinary over the 16 bytes of the Guid with a fixed count of 1000; applying it again
        /// with the same secret gives the original Guid back.
        /// </summary>
        public static Guid AlterGuid(string secret, Guid value)
        {
            return new Guid(AlterBinary(secret, value.ToByteArray(), 1000, 16));
        }

        #endregion

        #region AES

        public static byte[] EncryptBinary(byte[] data, byte[] key, byte[] iv, PaddingMode padding)
        {
            using (var aes = CreateAes(key, iv, padding))
            using (var encryptor = aes.CreateEncryptor())
            {
                return encryptor.TransformFinalBlock(data, 0, data.Length);
            }
        }

        public static byte[] DecryptBinaryFromBytes(byte[] data, byte[] key, byte[] iv, PaddingMode padding)
        {
            using (var aes = CreateAes(key, iv, padding))
            using (var decryptor = aes.CreateDecryptor())
            {
                return decryptor.TransformFinalBlock(data, 0, data.Length);
            }
        }

        public static byte[] EncryptStringToBytes(string value, byte[] key, byte[] iv)
        {
            return EncryptBinary(Encoding.UTF8.GetBytes(value), key, iv, PaddingMode.PKCS7);
        }

        public static string DecryptStringFromBytes(byte[] data, byte[] key, byte[] iv)
        {
            return Encoding.UTF8.GetString(DecryptBinaryFromBytes(data, key, iv, PaddingMode.PKCS7));
        }

        public static string DecryptStringFromBase64(string base64, byte[] key, byte[] iv)
        {
            return DecryptStringFromBytes(Convert.FromBase64String(base64), key, iv);
        }

        private static Aes CreateAes(byte[] key, byte[] iv, PaddingMode padding)
        {
            var aes = Aes.Create();
            aes.Mode = CipherMode.CBC;
            aes.Padding = padding;
            aes.Key = key;
            aes.IV = iv;
            return aes;
        }

        #endregion

        #region RSA

        /// <summary>
        /// Encrypts the UTF-8 text with OAEP padding.
        /// </summary>
        public static byte[] EncryptRSAContent(string xmlPublicKey, string content)
        {
            using (var rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(xmlPublicKey);
                return rsa.Encrypt(Encoding.UTF8.GetBytes(content), true);
            }
        }

        public static string DecryptRSAContentToString(string xmlPrivateKey, byte[] data, bool oaep)
        {
            using (var rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(xmlPrivateKey);
                return Encoding.UTF8.GetString(rsa.Decrypt(data, oaep));
            }
        }

        public static string GetPublicKeyFromPrivateKey(string xmlPrivateKey)
        {
            using (var rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(xmlPrivateKey);
                return rsa.ToXmlString(false);
            }
        }

        /// <summary>
        /// True only when an RSA key container of that name already exists in the machine key store.
        /// </summary>
        public static bool KeyAlreadyExistInMachineKeys(string container)
        {
            try
            {
                using (new RSACryptoServiceProvider(GetMachineKeyStoreParameters(container)))
                {
                    return true;
                }
            }
            catch (CryptographicException)
            {
                return false;
            }
        }

        /// <summary>
        /// Encrypts the UTF-8 value (OAEP) with the key of an existing machine key store container.
        /// </summary>
        public static string RSAEncryptWhitKeyContainerMachineKeyStoreToBase64(string value, string container)
        {
            using (var rsa = new RSACryptoServiceProvider(GetMachineKeyStoreParameters(container)))
            {
                return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(value), true));
            }
        }

        private static CspParameters GetMachineKeyStoreParameters(string container)
        {
            // UseExistingKey makes the provider throw instead of creating a new container.
            return new CspParameters()
            {
                KeyContainerName = container,
                Flags = CspProviderFlags.UseMachineKeyStore | CspProviderFlags.UseExistingKey
            };
        }

        #endregion
    }
}
