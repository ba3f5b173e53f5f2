/*
 * Two integer settings for authorized extensions of minutes and of open time.
 */
namespace ZenvaTor.Models.Transport
{
    public class ExtensionConfiguration
    {
        public int AutorizedMinutesExtension { get; set; }
        public int AutorizedOpenTimeExtension { get; set; }
    }
}
