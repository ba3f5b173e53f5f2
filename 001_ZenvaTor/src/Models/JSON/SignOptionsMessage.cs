/*
 * Defines a culture-tagged message text and three file upload modes: none, optional or mandatory.
 */
using Newtonsoft.Json;

namespace ZenvaTor.Models.JSON
{
    public class SignOptionsMessage
    {
        public string CultureID { get; set; }
        public string Message { get; set; }
    }

    public enum SignOptionsFileUploadMode
    {
        NoUpload,
        UploadOptional,
        UploadMandatory
    }
}
