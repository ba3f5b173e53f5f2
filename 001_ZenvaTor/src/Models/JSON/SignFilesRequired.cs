using ZenvaTor.Models.Contract;
using System;

namespace ZenvaTor.Models.JSON
{
    /// <summary>
    /// JSON file attachment structure used by JalvaVex Signature (Web, File and SOAP API)
    /// </summary>
    /// <remarks>
	/// The marked deprecated properties were only used by outdated V1 API
	/// </remarks>
    public class SignFilesRequired : ISignFile, ICertificateProperties
    {
        /// <summary>
        /// DEPRECATED
        /// </summary>
        [Obsolete("Ne plus utilisé le MD5")]
        public string MD5 { get; set; }
        /// <summary>
        /// SHA512 replaces the obsolete MD5 checksum above.
        /// </summary>
        public string SHA512 { get; set; }
        public string UniqueFileID { get; internal set; }

 		public string PreviousFileID { get; set; }

        /// <summary>
        /// NeedSignature is always true: the setter ignores the assigned value, so serializers
        /// setting false have no effect.
        /// </summary>
        public bool NeedSignature
        {
            get
            {
                return _needSignature;
            }
            set
            {
                _needSignature = true; //this can not be updated
            }
        }

        private bool _needSignature = true;
		public SignFilesRequired()
		{
			// Every instance gets a fresh unique ID; the setter is internal, so outside callers
			// cannot override it.
			UniqueFileID = Guid.NewGuid().ToString();
			// An empty Guid string marks a file with no previous version.
			PreviousFileID = Guid.Empty.ToString();
		}
        /// <summary>
        /// [FOR INTERNAL USE ONLY]
        /// </summary>
        public bool DoNotEncryptPDF { get; set; }
        public bool DoNotAppendCertificateToFile { get; set; }
        public bool IsPKIFile { get; set; }
    }
}
