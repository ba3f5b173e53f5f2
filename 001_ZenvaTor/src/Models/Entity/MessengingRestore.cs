/*
 * A restore request: its Guid, a creation date, an encrypted AES key and an encrypted JSON list of
 * messaging requests.
 */
using System;

namespace ZenvaTor.Models.Entity
{
    public class MessengingRestore
    {
        public Guid RestoreRequestID { get; set; }
        public DateTime CreatedDate { get; set; }
        public string CryptedAESKey { get; set; }
        public string CryptedJSONSerializedMessengingRequestList { get; set; }
    }
}
