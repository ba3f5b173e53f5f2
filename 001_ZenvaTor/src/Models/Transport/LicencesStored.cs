/*
 * List of stored licences, each pairing an email hash with an encrypted licence.
 */
using System.Collections.Generic;

namespace ZenvaTor.Models.Transport
{
    public class LicencesStored
    {
        public List<LicenceStored> Licences { get; set; }

        /// <summary>
        /// Starts empty, never null, until it is reassigned.
        /// </summary>
        public LicencesStored()
        {
            this.Licences = new List<LicenceStored>();
        }
    }

    public class LicenceStored
    {
        public string EmailHash { get; set; }
        public string CryptedLicence { get; set; }
    }
}
