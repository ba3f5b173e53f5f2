/*
 * Recipient information extended with signing zone definitions for each file.
 */
using ZenvaTor.Models.Entity;


namespace ZenvaTor.Models.Transport
{
    public class RecipientZoneDefinition : RecipientInfo
    {
        public FileZoneDefinition[] ZonesDefByFile { get; set; }
    }
}
