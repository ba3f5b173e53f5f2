/*
 * Extends ContactInfo with three strings: a plan ID, a default SMS country and a user time zone.
 */
namespace ZenvaTor.Models.Entity
{
    public class ImportContact : ContactInfo
    {
        public string PlanID { get; set; }
        public string DefaultSMSCountry { get; set; }
        public string UserTimeZone { get; set; }
    }
}
