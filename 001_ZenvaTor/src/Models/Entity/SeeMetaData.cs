/*
 * Describes a file split into blocks: its name, extension, size, SHA512 hash, block count and the
 * position of each block.
 */
using System.Collections.Generic;

namespace ZenvaTor.Models.Entity
{
    public class SeeMetaData
    {
        public SeeMetaData()
        {
            // The list is created here, so callers can add block references without checking for
            // null; TotalOfBlocs is a separate value the code does not derive from this list.
            SeeBloc = new List<SeeFileBlocReference>();
        }
        public string FileName { get; set; }
        public long Size { get; set; }
        public int TotalOfBlocs { get; set; }
        public string FileExtension { get; set; }
        public string SHA512 { get; set; }
        public List<SeeFileBlocReference> SeeBloc { get; set; }
    }
}
