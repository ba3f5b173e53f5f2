/*
 * The payload for a named-pipe signing request. It holds recipients as plain strings,
 * per-recipient zone definitions, sign templates, the file path, a culture ID, a debug flag and
 * the signing resources.
 */
using ZenvaTor.Models.Transport;
using ZenvaTor.JalvaVex;
using System.Collections.Generic;

namespace ZenvaTor.Models.JSON
{
    public class SignNamedPipeObj
    {
        public List<string> Recipients { get; set; }
        public List<RecipientZoneDefinition> RecipientZoneFile { get; set; }
        public List<SignTemplate> Models { get; set; }
        public string FilePath { get; set; }
        public string CultureID { get; set; }
        public bool IsDebug { get; set; }
        /// <summary>
        /// Gets or sets the resources used for the signing action
        /// </summary>
        public SigningResources SigningResources { get; set; }

    }
}
