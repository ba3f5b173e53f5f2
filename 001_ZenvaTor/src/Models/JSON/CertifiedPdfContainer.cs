/*
 * Bundles a file's bytes with its signing definition and the zone definitions for each recipient.
 * The constructor wraps the bytes in a FileArgs object and passes the file name to
 * FileHelper.GetMimeType to get the MIME type.
 */
using ZenvaTor.Helpers;
using ZenvaTor.Models.Transport;
using System.Collections.Generic;

namespace ZenvaTor.Models.JSON
{
    public class CertifiedPdfContainer
    {
        /// <summary>
        /// Returns an empty string, never null, when File or its FileName is null.
        /// </summary>
        public string FileName { get { return File?.FileName ?? string.Empty; } }
        internal FileArgs File { get; set; }
        internal SignFilesRequired SignFileDef { get; set; }
        internal List<RecipientZoneDefinition> RecipientZoneDefinitions { get; set; }

        public CertifiedPdfContainer(byte[] bytes, string filename, SignFilesRequired signFileDef, List<RecipientZoneDefinition> recipientZoneDefinitions)
        {
            File = new FileArgs(bytes, filename, FileHelper.GetMimeType(filename));
            SignFileDef = signFileDef;
            RecipientZoneDefinitions = recipientZoneDefinitions;
        }
    }
}
