/*
 * Serializable bundle of a key, IV and message ID, with file metadata and a
 * keep-encrypted-local-copy flag.
 */
using System;
using System.Collections.Generic;

namespace ZenvaTor.Models.Transport
{
    [Serializable]
    public class SecureFiles
    {
        public byte[] Key { get; set; }
        public byte[] IV { get; set; }

        public Guid msgID { get; set; }

        public List<FileMetaData> Files { get; set; }

        public bool KeepLocalCopyCrypted { get; set; }
    }
}
