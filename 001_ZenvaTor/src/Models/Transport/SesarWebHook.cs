/*
 * Webhook payload: an encrypted object string and a hash key.
 */
namespace ZenvaTor.Models.Transport
{
    public class SesarWebHook
    {
        public string CryptedObject { get; set; }
        public string HashKey { get; set; }
    }
}
