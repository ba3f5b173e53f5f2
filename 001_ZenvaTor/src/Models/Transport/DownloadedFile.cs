/*
 * Result of a file download: success flag, local path and name, encryption status, unique name and
 * state.
 */
namespace ZenvaTor.Models.Transport
{
    public class DownloadedFile
    {
        public bool Success { get; set; }
        public string FilePath { get; set; }
        public string FileName { get; set; }  
        public bool Uncrypted { get; set; }
        public string UniqueName { get; set; }
        public State FileState {get;set;}
    }

}
