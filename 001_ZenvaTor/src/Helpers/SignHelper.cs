using System;
using System.Collections.Generic;
using System.Linq;
using ZenvaTor.Models.JSON;
using ZenvaTor.Models.Transport;

namespace ZenvaTor.Helpers
{
    /// <summary>
    /// Helpers for the recipients' sign zones.
    /// </summary>
    public static class SignHelper
    {
        /// <summary>
        /// A new list with the items of the first list followed by those of the second one. A null
        /// second list adds nothing.
        /// </summary>
        public static List<RecipientZoneDefinition> ConcatRecipientZoneDefinitionLists(List<RecipientZoneDefinition> first, List<RecipientZoneDefinition> second)
        {
            var result = new List<RecipientZoneDefinition>(first);
            if (second != null)
            {
                result.AddRange(second);
            }
            return result;
        }

        /// <summary>
        /// True when every recipient of the manifest has a zone on every file to sign. A recipient
        /// may have several zone definitions (one per certified PDF), so all of its file zones are
        /// counted; a file zone counts when its ZonesDef is set. Recipients are matched by e-mail
        /// (ignoring case), or by phone when they have no e-mail.
        /// </summary>
        public static bool ValidateAllRecipientsHaveZones(List<SignFilesRequired> filesToSign, WebFileJsonSignManifest manifest)
        {
            var definitions = manifest.RecipientsZoneDef ?? new List<RecipientZoneDefinition>();

            foreach (var recipient in manifest.Recipients)
            {
                var fileZones = definitions
                    .Where(definition => !string.IsNullOrEmpty(recipient.Email)
                        ? string.Equals(recipient.Email, definition.Email, StringComparison.OrdinalIgnoreCase)
                        : recipient.Phone == definition.Phone)
                    .Where(definition => definition.ZonesDefByFile != null)
                    .SelectMany(definition => definition.ZonesDefByFile)
                    .Count(fileZone => fileZone != null && fileZone.ZonesDef != null);

                if (fileZones < filesToSign.Count)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
