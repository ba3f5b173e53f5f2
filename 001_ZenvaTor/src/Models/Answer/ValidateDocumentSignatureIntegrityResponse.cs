namespace ZenvaTor.Models.Answer
{
    using ZenvaTor.JalvaVex;

    /// <summary>
    /// Represents the result of <see cref="ValidateDocumentSignatureIntegrity(ValidateDocumentSignatureIntegrityArgs)"/>
    /// </summary>
    public class ValidateDocumentSignatureIntegrityResponse : BaseAnswer
    {
        /// <summary>
        /// Null unless filled by the caller.
        /// </summary>
        public SignedDocumentIntegrity DocumentIntegrity { get; set; }
    }
}
