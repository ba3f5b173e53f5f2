/*
 * Checks email domains against three lists loaded once from an embedded JSON resource. It also
 * extracts and validates the domain part of an address, and hashes a normalized domain. The lists
 * load on the first use of any list check.
 */
using ZenvaTor.Models.Transport;
using System;

using System.Text.RegularExpressions;
using ZenvaTor.Resources;

namespace ZenvaTor.Helpers
{
    public static class DomainHelper
    {

        private static EmailDomains _emailDomains;
        public static EmailDomains EmailDomains
        {
            get
            {
                // If loading fails, the field stays null and the exception is rethrown after
                // logging, so the next access tries again.
                if (_emailDomains == null)
                {
                    try
                    {
                        _emailDomains = SerializationHelper.DeserializeFromJson<EmailDomains>(DomainsResx.DomainsJson);
                    }
                    catch (Exception ex)
                    {
                        ExceptionHelper.Log("Can't read email domains json file", ex);
                        throw;
                    }
                }
                return _emailDomains;
            }
        }

        public static bool IsPublicDomain(string domain)
        {
          return EmailDomains.PublicDomainsList.Contains(domain);
        }
        public static bool IsNotDisposableDomain(string domain)
        {
          return !EmailDomains.DisposableDomainsList.Contains(domain);
        }
        public static bool IsNotSEReservedDomain(string domain)
        {
          return !EmailDomains.SEReservedDomainsList.Contains(domain);
        }

        public static string GetSHADomain(string domain)
        {
            // Normalizing first makes ' Example.COM' and 'example.com' produce the same hash.
            domain = domain.ToLower().Trim();
            return CryptoHelper.GetSHA512HashOfString(domain);
        }

        public static string GetEmailDomain(string emailAddress)
        {
            if (string.IsNullOrEmpty(emailAddress))
            {
                return string.Empty;
            }
            emailAddress = emailAddress.ToLower().Trim();
            // With no '@', IndexOf gives -1 and Substring(0) keeps the whole string. With several,
            // everything after the first counts as the domain.
            string domain = emailAddress.Substring(emailAddress.IndexOf("@") + 1);
            if (IsValidDomain(domain))
            {
                return domain;
            }
            return string.Empty;
        }
        public static bool IsValidDomain(string domain)
        {
            // The pattern is unanchored and needs at least one dot. So 'localhost' fails, while
            // any string that contains a dotted sequence of labels, such as 'my site.org', passes.
            Regex regex = new Regex(@"(?:[a-z0-9](?:[a-z0-9-]{0,61}[a-z0-9])?\.)+[a-z0-9][a-z0-9-]{0,61}[a-z0-9]", RegexOptions.IgnoreCase);

            Match match = regex.Match(domain);

            return match != null && match.Success;
        }
    }
}
