/*
 * A manifest that lists where its files are and who its recipients are.
 */
using System.Collections.Generic;

namespace ZenvaTor.Models.Messenging
{
    public class SesarManifest
    {
        public List<FileLocation> FilesLocation { get; set; }
        public List<RecipientManifest> Recipients { get; set; }
    }
}
