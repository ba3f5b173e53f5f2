/*
 * Versioned encrypted payload with its creation time, mirroring the service-side CookieStoreInfo
 * type.
 */
using System;



namespace ZenvaTor.Models.Transport
{
    public class CookieStoreInfo
    {
        public int Version { get; set; }
        public string CryptedObject { get; set; }
        public System.DateTime CreatedDate { get; set; }

        public CookieStoreInfo()
        { 
        }
        /// <summary>
        /// Copies the three fields from the service proxy object; a null obj throws
        /// NullReferenceException.
        /// </summary>
        public CookieStoreInfo(JalvaVex.CookieStoreInfo obj)
        {
            this.Version = obj.Version;
            this.CryptedObject = obj.CryptedObject;
            this.CreatedDate = obj.CreatedDate;
        }
    }
}
