/*
 * A signing manifest sent as JSON. It holds the manifest and recipient IDs, the To, CC and BCC
 * lists, zone definitions and signature options.
 */
using ZenvaTor.JalvaVex;
using ZenvaTor.Models.Transport;
using System.Collections.Generic;

namespace ZenvaTor.Models.JSON
{
    public class WebFileJsonSignManifest
    {
        public string ManifestID { get; set; }
        public string ManifestRecipientID { get; set; }
        public List<Recipient> Recipients { get; set; }
        public List<Recipient> CCRecipients { get; set; }
        public List<Recipient> BCCRecipients { get; set; }
        public List<RecipientZoneDefinition> RecipientsZoneDef { get; set; }
        public SignOptions SignatureOptions { get; set; }

        public WebFileJsonSignManifest()
        {
			// Only Recipients is created here; the CC and BCC lists, the zone definitions and
			// SignatureOptions stay null until a caller sets them.
			Recipients = new List<Recipient>();
        }
    }
}
