namespace ZenvaTor.Models.Answer
{
    /// <summary>
    /// Does not derive from BaseAnswer, so it carries no Status or Data.
    /// </summary>
    public class GetBusinessMessenginKeysAnswer
    {
        #region properties

        /// <summary>
        /// Gets or sets the XML USer Key.
        /// </summary>
        public string XmlPublicMessengingComKey { get; set; }

        /// <summary>
        ///  Gets or sets the XML Servie base key.
        /// </summary>
        public string XmlPublicMessengingFileKey { get; set; }
        #endregion
    }
}
