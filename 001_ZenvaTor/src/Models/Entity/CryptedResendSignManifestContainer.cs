namespace ZenvaTor.Models.Entity
{
    /// <summary>
    /// An internal container used internally by the SDK to store the current recipient's internet unlock key.
    /// </summary>
    internal class CryptedResendSignManifestContainer
    {
        /// <summary>
        /// Both values are kept crypted; the key crypts the manifest.
        /// </summary>
        public string CryptedAESManifestKey { get; set; }
        public string CryptedResendSignatureManifest { get; set; }
    }
}
