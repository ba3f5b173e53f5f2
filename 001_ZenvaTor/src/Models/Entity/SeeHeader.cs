namespace ZenvaTor.Models.Entity
{
    /// <summary>
    /// Header of a see file; key and metadata are stored encrypted.
    /// </summary>
    public class SeeHeader
    {
        public string PublicKeyHash { get; set; } //Binder X509/SHA-2/256 -> Base64
        public string EncryptedKey { get; set; } //Tableau AES:{ Value: Base64, EncodingType: UTF8 }
        public string EncryptedMetaData { get; set; } //ZenvaTor.Models.Entity.SeeMetaData en JSON SerializedXml
    }
}
