/*
 * Strips named HTML tags from markup and rewrites anchor tags to open in a new window. Both
 * methods work with regular expressions over the raw string and return the rewritten string.
 */
using System.Text.RegularExpressions;
using System.Web;

namespace ZenvaTor.Helpers
{
    public static class HtmlHelper
    {
        public static string RemoveUnwantedTag(string content, params string[] tags)
        {
            // Input with no literal '<' that decodes to markup is treated as HTML-encoded. It is
            // decoded, stripped, then encoded again, so '&lt;b&gt;x&lt;/b&gt;' with tag "b" yields
            // 'x'.
            bool isEncode = false;
            if (!content.Contains("<") && HttpUtility.HtmlDecode(content).Contains("<"))
            {
                isEncode = true;
            }

            if (isEncode)
                content = HttpUtility.HtmlDecode(content);

            foreach (var item in tags)
            {
                content = Regex.Replace(content, "<" + item + "\\b[^>]*>|</" + item + "\\b[^>]*>", string.Empty, RegexOptions.IgnoreCase | RegexOptions.Multiline);
            }

            if (isEncode)
                content = HttpUtility.HtmlEncode(content);

            return content;
        }

        public static string ReplaceTargetLinkForBlank(string content)
        {
            var matchs = Regex.Matches(content, @"<a\b[^>]*>", RegexOptions.IgnoreCase | RegexOptions.Multiline);

            foreach (Match match in matchs)
            {
                content = content.Replace(match.Value, Regex.Replace(match.Value, "target=(\"[^\"]*\"|'[^']*')", ""));
            }
            
            // Tags are matched again because the first pass changed their text, so the earlier
            // match values no longer occur in content.
            matchs = Regex.Matches(content, @"<a\b[^>]*>", RegexOptions.IgnoreCase | RegexOptions.Multiline);

            foreach (Match match in matchs)
            {
                content = content.Replace(match.Value, Regex.Replace(match.Value, ">", " target='_blank' >"));
            }

            return content;
        }
    }
}
