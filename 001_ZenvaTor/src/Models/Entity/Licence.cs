/*
 * A serializable licence that adds an expiration date and a CookieStoreInfo to the serial and API
 * credentials it inherits.
 */
using ZenvaTor.Models.Transport;
using System;

namespace ZenvaTor.Models.Entity
{
    [Serializable]
    public class Licence : BaseLicence
    {
        public DateTime Expiration { get; set; }
        /// <summary>
        /// Used for azure function
        /// </summary>
        public CookieStoreInfo CookieStoreInfo { get; set; }
    }
}
