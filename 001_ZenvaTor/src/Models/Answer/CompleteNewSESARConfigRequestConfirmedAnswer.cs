/*
 * Extends the base status and data answer with a byte array of keys, a SESAR data string and an
 * AES flag.
 */
namespace ZenvaTor.Models.Answer
{
    public class CompleteNewSESARConfigRequestConfirmedAnswer : BaseAnswer
    {
        public byte[] aesKeys
        {
            get;
            set;
        }

        public string SESARData
        {
            get;
            set;
        }

        public bool IsAESEncryptionEnable
        {
            get;
            set;
        }
    }
}
