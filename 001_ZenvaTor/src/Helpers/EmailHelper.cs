/*
 * Validates email address syntax and, depending on options, rejects addresses whose domain is on
 * the disposable or reserved lists. The domain is first converted to its ASCII IDN form. The whole
 * address is then checked against a simple one-'@' pattern. Regex timeouts turn slow input into
 * false.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;


namespace ZenvaTor.Helpers
{
    public static class EmailHelper
    {
        private static bool IsValidEmail(string email)
        {
            // Runs on the text after the first '@'. GetAscii throws ArgumentException on an
            // invalid IDN, and a domain that can't form an https URI throws a general Exception;
            // both are caught below and give false.
            string DomainMapper(Match match)
            {
                // IdnMapping class with default property values.
                IdnMapping idn = new IdnMapping();

                var domainName = idn.GetAscii(match.Groups[2].Value);
                if (!Uri.TryCreate("https://" + domainName, UriKind.Absolute, out _))
                {
                    throw new Exception("Domain error " + domainName);
                }
                return match.Groups[1].Value + domainName;
            }

            if (string.IsNullOrWhiteSpace(email))
                return false;

            try
            {
                // Normalize the domain
                email = Regex.Replace(email, @"(@)(.+)$", DomainMapper,
                                      RegexOptions.None, TimeSpan.FromMilliseconds(200));
            }
            catch (RegexMatchTimeoutException)
            {
                return false;
            }
            catch (ArgumentException)
            {
                return false;
            }
            catch (Exception)
            {
                return false;
            }

            try
            {
                return Regex.IsMatch(email,
                    @"^[^@\s]+@[^@\s]+\.[^@\s]+$",
                    RegexOptions.IgnoreCase, TimeSpan.FromMilliseconds(250));
            }
            catch (RegexMatchTimeoutException)
            {
                return false;
            }
        }

        /// <summary>
        /// With the default arguments, disposable domains are rejected and the reserved list is
        /// never consulted.
        /// </summary>
        public static bool IsValidEmailAddress(string emailAddress, bool ignoreDisposableDomains = false, bool ignoreSEReservedDomains = true)
        {
            try
            {
                if (string.IsNullOrEmpty(emailAddress))
                {
                    return false;
                }
                if (IsValidEmail(emailAddress) == false)
                {
                    return false;
                }
                // Takes the original text after "@", not the IDN-normalized form, lowercased and
                // trimmed as the domain lists are.
                var domain = emailAddress.Split('@')[1].ToLower().Trim();

                if (ignoreDisposableDomains==false && DomainHelper.IsNotDisposableDomain(domain) == false)
                {
                    return false;
                }
                if (ignoreSEReservedDomains == false && DomainHelper.IsNotSEReservedDomain(domain) == false)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any error, including a failure to load the domain lists, ends as false instead
                // of propagating.
                ExceptionHelper.Log($"Error in email address validation: {emailAddress}",ex);
                return false;
            }
        }

    }
}
