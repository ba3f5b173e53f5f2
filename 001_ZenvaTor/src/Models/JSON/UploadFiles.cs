using ZenvaTor.Models.Contract;
using System;

namespace ZenvaTor.Models.JSON
{
    /// <summary>
    /// Serializable so upload descriptors can be copied across boundaries.
    /// </summary>
    [Serializable]
    public class UploadFiles
    {
        public string UniqueName { get; internal set; }
        public string RealFileName { get; internal set; }
        /// <summary>
        /// Byte length of this part; set only inside the assembly.
        /// </summary>
        public long BytesLenght { get; internal set; }
        public string CryptedHandShakeID { get; internal set; }
        public long OrderPart { get; internal set; }
        public long TotalPart { get; internal set; }
        public string Hash { get; internal set; }

        /// <summary>
        /// SHA512 Checksum required by JalvaVex
        /// </summary>
        public string SHA512 { get; set; }
        
        /// <summary>
        /// Manifest attached file identifier
        /// </summary>
        /// <remarks>
        /// The signature process requires file reference to be unique if the signature is done online
        /// Refer to the online signature samples to have more information about how this property is used
        /// </remarks>
        public Guid FileIdentifier { get; set; }

        /// <summary>
        /// Defaults describe a single-part upload, part 1 of 1; multi-part uploads must set both.
        /// </summary>
        public UploadFiles()
        {
            OrderPart = 1;
            TotalPart = 1;
        }
	}
}
