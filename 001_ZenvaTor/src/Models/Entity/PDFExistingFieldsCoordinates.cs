namespace ZenvaTor.Models.Entity
{
    /// <summary>
    /// Position and size of a field, with the size of its page.
    /// </summary>
    public class PDFExistingFieldsCoordinates
    {
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public float PageWidth { get; set; }
        public float PageHeight { get; set; }
    }
}
