/*
 * Named key list with case-insensitive lookup of an entry, its Base64 key or its Base64 IV.
 */
using System.Collections.Generic;
using System.Xml.Serialization;



namespace ZenvaTor.Models.Transport
{
    public class SEKeys
    {
        public List<SEKey> Keys { get; set; }
        public string GetKeyWithType(string keyName)
        {
            if (string.IsNullOrEmpty(keyName))
                return null;

            // Returns null when the name is empty or matches no entry.
            return this.GetSeKeyWithType(keyName)?.Base64Key;
           
        }
        public string GetIVWithType(string keyName)
        {
            if(string.IsNullOrEmpty(keyName))
                return null;
            return this.GetSeKeyWithType(keyName)?.Base64IV;
            
        }

        public SEKey GetSeKeyWithType(string keyName)
        {
            if (string.IsNullOrEmpty(keyName))
                return null;
            // The first case-insensitive match wins, so "Main" finds "MAIN"; a null Keys list
            // throws.
            return this.Keys.Find(key => string.Compare(key.KeyName, keyName, true) == 0);
        }
    }
}
