/*
 * Extends certificate properties with a read-only unique file id, a settable previous file id and
 * two flags.
 */
namespace ZenvaTor.Models.Contract
{
    public interface ISignFile : ICertificateProperties
    {
        string UniqueFileID { get; }
        string PreviousFileID { get; set; }
        bool DoNotAppendCertificateToFile { get; set; }
        bool IsPKIFile { get; set; }
    }
}
