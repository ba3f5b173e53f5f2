namespace ZenvaTor.Models.Answer
{
    /// <summary>
    /// Represents the answer received when calling the ApplyPKISdk method.
    /// </summary>
    public class AplyPKISDKAnswer : BaseAnswer
    {
        #region propertied

        /// <summary>
        /// Gets or sets the SHA512 of the document signed by ApplyPKISdk
        /// </summary>
        public string SHA512 { get; set; }

        /// <summary>
        /// Gets or sets the byte array of the PDF signed.
        /// </summary>
        public byte[] SignedPDF { get; set; }
        #endregion
    }
}
