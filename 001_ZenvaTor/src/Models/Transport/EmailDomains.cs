/*
 * Three case-insensitive domain sets (public, disposable and reserved), each mapped to a
 * hyphenated JSON key.
 */
using System.Collections.Generic;
using Newtonsoft.Json;


namespace ZenvaTor.Models.Transport
{
    public class EmailDomains
    {
        /// <summary>
        /// Lookups ignore case, so "Example.COM" matches an entry "example.com".
        /// </summary>
        [JsonProperty("public-domains")]
        public HashSet<string> PublicDomainsList { get; set; } = new HashSet<string>(System.StringComparer.OrdinalIgnoreCase);

        [JsonProperty("disposable-domains")]
        public HashSet<string> DisposableDomainsList { get; set; } = new HashSet<string>(System.StringComparer.OrdinalIgnoreCase);

        [JsonProperty("se-reserved-domains")]
        public HashSet<string> SEReservedDomainsList { get; set; } = new HashSet<string>(System.StringComparer.OrdinalIgnoreCase);
    }
}
