/*
 * Describes one file: its name, hash, absolute and full paths, and whether it has been downloaded.
 */
namespace ZenvaTor.Models.Messenging
{
    public class FileLocation
    {
        public string FileName { get; set; }
        public string FileHash { get; set; }
        public string AbsolutePath { get; set; }
        public string FullPath { get; set; }
        public bool IsDownloaded { get; set; }  
    }
}
