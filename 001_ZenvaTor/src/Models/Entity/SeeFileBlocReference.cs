/*
 * Locates one block in a file by its index, starting byte and length.
 */
namespace ZenvaTor.Models.Entity
{
    public class SeeFileBlocReference
    {
        public int Index { get; set; }
        /// <summary>
        /// The start offset is a long while Length is an int, so offsets can go past 2 GB but no
        /// single block can exceed int.MaxValue bytes.
        /// </summary>
        public long ByteStartPoint { get; set; } = 0;
        public int Length { get; set; }
    }
}
