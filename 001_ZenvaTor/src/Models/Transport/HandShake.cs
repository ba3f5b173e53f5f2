/*
 * Holds a handshake Guid, a key, an encrypted form of the handshake ID, and a key and IV pair for
 * files and body.
 */
using ZenvaTor.Helpers;
using System;

namespace ZenvaTor.Models.Transport
{
    public class HandShake
    {
        public Guid HandShakeID { get; set; }
        public byte[] Key { get; set; }
        public string CryptedHandShakeID { get; set; }
        public byte[] FilesAndBodyKey { get; set; }
        public byte[] FilesAndBodyIV { get; set; }
	}
}
