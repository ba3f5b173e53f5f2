/*
 * One numbered chunk of a file as Base64 text, with its SHA-512 hash.
 */
using System;

namespace ZenvaTor.Models.Transport
{
    [Serializable]
    public class FilePart
    {
        public int part { get; set; }
        public string b64 { get; set; }
        public string sha512 { get; set; }
    }
}
