/*
 * Recipient types for a manifest: one with per-file signing zones and an identifier, and a
 * returned form that adds completion status and dates.
 */
using ZenvaTor.Models.Entity;
using System;



namespace ZenvaTor.Models.Transport
{
    public class ManifestRecipient : RecipientInfo
    {
        public FileZoneDefinition[] ZonesDefByFile { get; set; }
        public Guid RecipientIdentifier { get; set; }
    }

    public class ManifestRecipientReturn : ManifestRecipient
    {
        public bool NoSignNeeded { get; set; }
        public bool IsCompleted { get; set; }
        public DateTime CompletedDate { get; set; }
        public DateTime LastEmailSentOn { get; set; }
    }
}
