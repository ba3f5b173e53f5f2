/*
 * Text fields describing a certification: creator, location, name, reason and contact information.
 */
namespace ZenvaTor.Models.Transport
{
    public class CertificationMetadata
    {
        public string CreatedBy { get; set; }
        public string Location { get; set; }
        public string Name { get; set; }
        public string Reason { get; set; }
        public string ContactInfo { get; set; }
    }
}
