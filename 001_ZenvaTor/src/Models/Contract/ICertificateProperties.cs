/*
 * Holds MD5 and SHA512 strings and two flags, NeedSignature and DoNotEncryptPDF, for a file.
 */
namespace ZenvaTor.Models.Contract
{
    public interface ICertificateProperties
    {
        string MD5 { get; set; }
        string SHA512 { get; set; }
        bool NeedSignature { get; set; }
        bool DoNotEncryptPDF { get; set; }
    }
}
