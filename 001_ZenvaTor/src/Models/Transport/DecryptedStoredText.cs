/*
 * Decrypted text together with the key and IV bytes that accompany it.
 */
namespace ZenvaTor.Models.Transport
{
    public class DecryptedStoredText
    {
        public string DecryptedText { get; set; }
        public byte[] Key { get; set; }
        public byte[] IV { get; set; }
    }
}
