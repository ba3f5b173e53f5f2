using ZenvaTor.Models.Contract;
using ZenvaTor.JalvaVex;
using System;
using System.Xml.Serialization;


namespace ZenvaTor.Models.Transport
{
    /// <summary>
    /// Describes one file of a message: its hashes, its keys and how signing is handled.
    /// </summary>
    [Serializable]
    public class FileMetaData: ICertificateProperties
    {
        /// <summary>
        /// The number of parts the file is split into for transfer.
        /// </summary>
        public int TotalParts { get; set; }
        public DateTime CreatedTime { get; set; }
        public string RealFileName { get; set; }
        public Guid FileMetaDataID { get; set; }
        public string UniqueName { get; set; }
        public string FileType { get; set; }
        public string FileHash { get; set; }
        /// <summary>
        /// IsToSign and NeedSignature are separate flags, both sent to the service.
        /// </summary>
        public bool IsToSign { get; set; }
        public bool NeedSignature { get; set; }
        /// <summary>
        /// The public key is sent in both XML and PEM form.
        /// </summary>
        public string XMLBase64PublicKey { get; set; }
        public string PEMPublicKey { get; set; }
        public string MD5 { get; set; }
        public string SHA512 { get; set; }
        public Guid ManifestID { get; set; }
        public Guid ManifestRecipientID { get; set; }
        /// <summary>
        /// RootSHA512 is carried alongside the file's own SHA512 hash.
        /// </summary>
        public string RootSHA512 { get; set; }
        public SignedDocumentIntegrity DocumentIntegrity { get; set; }
        /// <summary>
        /// By default, the server appends a certificate to the signed PDF, setting this property to true will prevent this behavior.
        /// </summary>
        public bool DoNotAppendCertificateToFile { get; set; }
        public long FileSize { get; set; }
        /// <summary>
        /// Validation String sent by user
        /// </summary>
        public string RecipientValidationCheck { get; set; }
        /// <summary>
        /// Attribut to tell API to process differently this specific file because it's a PdfA3 Certified by P.K.I.
        /// </summary>
        public bool IsPKIFile { get; set; }
        /// <summary>
        /// If set to true the PDF is not encrypted by the client app.
        /// Do not sign explicitly the PDF file to prevent side effects.
        /// </summary>
        public bool DoNotEncryptPDF { get; set; }
    }
}
