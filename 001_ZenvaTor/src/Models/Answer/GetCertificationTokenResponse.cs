namespace ZenvaTor.Models.Answer
{
    using ZenvaTor.Models.Transport;

    /// <summary>
    ///  Represents the result of <see cref="GetMyCertificationToken(GetMyCertificationTokenArgs)"/>
    /// </summary>
    public class GetCertificationTokenResponse : BaseAnswer
    {
        #region Properties

        /// <summary>
        /// Gets the response content
        /// </summary>
        public CertificationData CertificationData { get; set; }

        #endregion
    }
}
