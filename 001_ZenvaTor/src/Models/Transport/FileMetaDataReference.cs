/*
 * Serializable pointer to a file's metadata: its ID, real file name and file hash.
 */
using System;
using System.Xml.Serialization;

namespace ZenvaTor.Models.Transport
{
    [Serializable]
    public class FileMetaDataReference
    {
        public Guid FileMetaDataID { get; set; }
        public string RealFileName { get; set; }
        public string HashFile { get; set; }

    }
}
