/*
 * Wraps one file's bytes, name and MIME type, with its chunk position within a multi-part
 * transfer.
 */
using ZenvaTor.Resources;



namespace ZenvaTor.Models
{
    public class FileArgs
    {
        public string FileName { get; set; }
        public byte[] Binary { get; set; }
        public string MimeType { get; set; }
        public long ChunckPart { get; set; }
        public long TotalPart { get; set; }

        /// <summary>
        /// Treats the whole file as a single chunk, part 1 of 1.
        /// </summary>
        public FileArgs(byte[] binary, string fileName, string mimeType) : this(binary, fileName, mimeType, 1, 1) { }

        /// <summary>
        /// Takes the chunk number before the total count and stores both as given.
        /// </summary>
        public FileArgs(byte[] binary, string fileName, string mimeType, long chuckPart,long totalPart)
        {
            Binary = binary;
            FileName = fileName;
            MimeType = mimeType;
            TotalPart = totalPart;
            ChunckPart = chuckPart;
        }

    }
}
