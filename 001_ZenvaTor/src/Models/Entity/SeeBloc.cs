/*
 * One block of file data: its index and its raw bytes.
 */
namespace ZenvaTor.Models.Entity
{
    public class SeeBloc
    {
        public int Index { get; set; }
        public byte[] Bloc { get; set; }
    }
}
