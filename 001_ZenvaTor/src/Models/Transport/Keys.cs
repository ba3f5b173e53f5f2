/*
 * Holds a key and IV as Base64 strings and exposes byte-array views of them that JSON
 * serialization skips.
 */
using System;
using Newtonsoft.Json;
namespace ZenvaTor.Models.Transport
{
    public class Keys
    {
        public string Base64Key { get; set; }
        public string Base64IV { get; set; }  
        
        [JsonIgnore]
        public byte[] Key
        {
            get
            {
                // Empty, null or malformed Base64 yields null instead of throwing, because the
                // FormatException is swallowed; each read decodes into a new array.
                try
                {
                    if (!string.IsNullOrEmpty(Base64Key)){
                        return Convert.FromBase64String(Base64Key);
                    }
                       
                }
                catch { }
                return null;
            }
            
        }
       

        [JsonIgnore]
        public byte[] IV
        {
            get
            {
                // Same rule as Key: "AAEC" decodes to bytes {0, 1, 2}, while "@@" returns null.
                try
                {
                    if (!string.IsNullOrEmpty(Base64IV)){
                        return Convert.FromBase64String(Base64IV);
                    }
                      
                }
                catch { }
                return null;
            }
        }

    }
}
