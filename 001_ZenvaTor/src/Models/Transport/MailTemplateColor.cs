/*
 * Three HTML color codes styling a mail template's button, border and button text.
 */
namespace ZenvaTor.Models.Transport
{
    public class MailTemplateColor
    {
        public string HtmlColorCodeMailButton { get; set; }
        public string HtmlColorCodeMailBorder { get; set; }
        public string HtmlColorCodeMailButtonText { get; set; }
    }
}
