/*
 * Extends a download result with metadata: part count, metadata ID, creation date, MIME type,
 * SHA-512 hash and untyped extra parameters.
 */
using System;

namespace ZenvaTor.Models.Transport
{
    public class DownloadedFileWithMetaData : DownloadedFile
    {
        public int TotalParts { get; set; }
        public Guid FileMetaDataID { get; set; } 
        public DateTime CreationDate { get; set; }
        public string MimeType { get; set; }
        public object ExternalParams { get; set; }
        public string SHA512 { get; set; }

    }

}
