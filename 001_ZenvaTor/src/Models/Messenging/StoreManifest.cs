using ZenvaTor.Models.Entity;
using ZenvaTor.Models.Transport;
using System.Collections.Generic;

namespace ZenvaTor.Models.Messenging
{
    /// <summary>
    /// Sesar Manifest
    /// </summary>
    public class StoreManifest : SesarManifest
    {
        /// <summary>
        /// Meta data of transferred files
        /// </summary>
        public List<FileMetaData> FilesMetaData { get; set; }

        /// <summary>
        /// Base64 encoded call back parameter
        /// </summary>
        public string CallBackParameter { get; set; }

        /// <summary>
        /// Indicates if the message is about documents containing final version signed files
        /// </summary>
        public bool ContainsFinalVersionSignedFiles { get; set; }

        /// <summary>
        /// Indicates if the message is about documents for signature
        /// </summary>
        public bool ContainsSignsFiles { get; set; }

        /// <summary>
        /// List of messaging recipients (just if the sent documents are for seal signature process)
        /// </summary>
        public List<ManifestRecipientReturn> SignRecipientsList { get; set; }

        /// <summary>
        /// Recipient list from the tracking recipient service point
        /// </summary>
        public List<TrackingRecipient> TrackingRecipientList { get; set; }

        /// <summary>
        /// Base64 encoded email subject
        /// </summary>
        public string Base64Subject { get; set; }

        /// <summary>
        /// Directory path on the file system
        /// </summary>
        public string DirectoryPath { get; set; }

        /// <summary>
        /// Is a reply of a message (MUST be set only after the last reply)
        /// </summary>
        public bool IsReply { get; set; }

        /// <summary>
        /// Gets or sets the definition of the recipient, part of the manifest who is currently signing the documents
        /// </summary>
        public ManifestRecipient SignCurrentRecipient { get; set; }

        /// <summary>
        /// Gets or sets the messaging original recipient manifest (when documents are intended to signature)
        /// </summary>
        public MessageRecipientInfo OriginalRecipientInfo { get; set; }
    }
}
