using System.Text.RegularExpressions;

namespace ZenvaTor.Helpers
{
    /// <summary>
    /// Checks on file extensions.
    /// </summary>
    public static class MimeHelper
    {
        /// <summary>
        /// True for a single file extension written with its dot, such as ".pdf" or ".DOCX": a dot
        /// followed by letters and digits only, in any case.
        /// </summary>
        public static bool IsValidExtension(string extension)
        {
            return !string.IsNullOrEmpty(extension) && Regex.IsMatch(extension, @"^\.[A-Za-z0-9]+$");
        }
    }
}
