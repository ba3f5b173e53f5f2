/*
 * Serializable pair of an encrypted handshake ID and a serial Guid.
 */
using System;

namespace ZenvaTor.Models.Transport
{
    [Serializable]
    public class HandShakeCookie
    {
        public string CryptedHandShakeID { get; set; }
        public Guid Serial { get; set; }
    }
}
