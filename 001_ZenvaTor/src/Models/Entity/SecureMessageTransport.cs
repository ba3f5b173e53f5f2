/*
 * Carries a HASH_PCKS value, an encrypted AES key, a cipher and the cipher's data type, each as a
 * string.
 */
namespace ZenvaTor.Models.Entity
{
    public class SecureMessageTransport
    {
        public string HASH_PCKS { get; set; }
        public string CryptedAESKey { get; set; }
        public string Cipher { get; set; }
        public string CipherDataType { get; set; }
    }
}
