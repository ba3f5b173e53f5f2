/*
 * Holds a PDF page's width and height as floats, both set through the constructor.
 */
namespace ZenvaTor.Models.Entity
{
    public class PdfPageDimensions
    {
        public float Width { get; set; }
        public float Height { get; set; }

        public PdfPageDimensions(float width, float height)
        {
            Width = width;
            Height = height;
        }
    }
}
