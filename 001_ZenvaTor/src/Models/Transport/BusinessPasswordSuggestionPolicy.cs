/*
 * Describes rules for suggested passwords: a length, and which character classes (special, upper,
 * lower, numeric) must appear.
 */
namespace ZenvaTor.Models.Transport
{

    public class BusinessPasswordSuggestionPolicy
    {
        public int PasswordLength { get; set; }
        public bool IsNeedSpecialChars { get; set; }
        public bool IsNeedUpperCase { get; set; }
        public bool IsNeedLowerCase { get; set; }
        public bool IsNeedNumeric { get; set; }
    }
}
