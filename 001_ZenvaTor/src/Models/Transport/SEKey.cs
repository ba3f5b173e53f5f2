/*
 * A Base64 key and IV, as in Keys, labeled by name.
 */
namespace ZenvaTor.Models.Transport
{
    public class SEKey : Keys
    {
        public string KeyName { get; set; }
    }
}
